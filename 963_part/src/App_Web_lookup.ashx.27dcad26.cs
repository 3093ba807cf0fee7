/*
 * Publishes LookupHandler under the global name LookUp; with an empty body, all its behavior is
 * inherited.
 */
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI.LookUp;

public class LookUp: Dorlevel.WEB.UI.LookUp.LookupHandler{}
