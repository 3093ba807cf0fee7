/*
 * Sets up a report filter page: the three date choosers are initialised only on the first,
 * non-callback load, and the language bag is passed to the customer filter on each request. On
 * postbacks, the FX-values row is shown or hidden to match the summary checkbox. Invoke forwards a
 * function name and its parameters to the shared service client under the page's TaskID.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Base;

public partial class NPTemelSet_Customer_Reports_CompoundInterestList : IDorlevelWEBBasePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack && !this.IsCallback)
        {
            this.InitializeDateForPage(rcdcTraBaseDate);
            this.InitializeDateForPage(rcdcTraStartDate);
            this.InitializeDateForPage(rcdcTraEndDate);
        }
        if (this.LangBag != null && this.cfilter != null)
        {
            this.cfilter.LangBag = this.LangBag;
        }
        if (this.IsPostBack)
        {
            // Runs on every postback, so the row's visibility follows the checkbox even when its
            // change event is not raised.
            rcchbReportWithSummary_CheckedChanged(rcchbReportWithSummary.UniqueID, EventArgs.Empty);
        }
    }

    protected void rcchbReportWithSummary_CheckedChanged(object sender, EventArgs e)
    {
        rctrUseFXValues.Visible = rcchbReportWithSummary.Checked;
    }

    public override string Invoke(string function, string parameters)
    {
        // Both properties are set on the shared client before Invoke is called.
        Dorlevel.WEB.UI.Core.DefaultContext.ServiceClient.OperationMethod = function;
        Dorlevel.WEB.UI.Core.DefaultContext.ServiceClient.OperationParams = parameters;
        return Dorlevel.WEB.UI.Core.DefaultContext.ServiceClient.Invoke(this.TaskID);
    }
}
