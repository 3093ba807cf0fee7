/*
 * Declares two delegate types in the global namespace, outside any class.
 */
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

/// <summary>
/// Takes a bool and returns a string.
/// </summary>
public delegate string OnPostMasterHandler(bool postMas);
public delegate void OnPostHandler(string ropGuid);
