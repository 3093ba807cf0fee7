/*
 * Partial ASP.NET page class whose one member here is a CheckedChanged event handler with an empty
 * body.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class NPTemelSet_Customer_Reports_CustomerTransactionMonthlySummary : System.Web.UI.Page
{
    /// <summary>
    /// Does nothing when called and ignores both arguments.
    /// </summary>
    protected void rcchbReportWithSummary_CheckedChanged(object sender, EventArgs e)
    {

    }
}
