/*
 * Defines a delegate type for parameterless methods that return a string.
 */
using System.Web.UI.WebControls;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;

public delegate string OnGetDescriptionHandler();
