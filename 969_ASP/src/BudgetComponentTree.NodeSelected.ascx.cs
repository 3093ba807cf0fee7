/*
 * Declares a callback that receives the ComponentInfo of a selected node.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.UIService.Core.Budget;


public delegate void NodeSelected(ComponentInfo compInfo);
