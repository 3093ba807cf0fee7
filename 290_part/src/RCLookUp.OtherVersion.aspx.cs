/*
 * Gives the LookupWPage base class this page's form1 control through the GetHTMLForm override,
 * returning the same HtmlForm on every call.
 */
using System.Web;
using Dorlevel.WEB.RDataConn.PLSQL;
using Dorlevel.WEB.UI.BasePages;
using Dorlevel.WEB.UI.LookUp;
using Dorlevel.WEB.RDataConn.PLSQL.SPs;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class RCLookUp : LookupWPage
{
    protected override HtmlForm GetHTMLForm()
    {
        return form1;
    }
}
