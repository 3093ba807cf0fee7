/*
 * Code-behind for the sale waybill summary page, with read-only session state. It adds two
 * parameter keys, and when given a table it loads the summary control with the document number and
 * customer ID.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using Dorlevel.DAL.Core.Invoice;

[BWFProgram(-1)]
[BWFModule(1)]
public class WaybillSummaryPage : InvoiceContainerPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, IConsume, ICodeDefinition
{        
    protected ASP.nusercontrols_nptemelset_invoice_invoicesummary_ascx sumInfo;
    protected System.Web.UI.WebControls.Panel pnlWaybill;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

	/// <summary>
	/// Overrides the base to mark this page as a sale waybill.
	/// </summary>
	protected override InvoiceUseType GetDocumentType()
	{
		return InvoiceUseType.iutSaleWayBill;
	}

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        // Base keys are added first, then the project and salesman-system keys.
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
        list.Add("Core.SalesmanSystem");
    }

    #region IConsume Members
    public void Consume(Hashtable ht)
    {
        // Once Assigned accepts the table, both DocumentNumber and CustomerId must be present,
        // since a missing Hashtable entry is null and ToString on it throws
        // NullReferenceException.
        if (Dorlevel.Core.RCCoreLib.Assigned(ht))
            sumInfo.LoadUIData(ht["DocumentNumber"].ToString(), ht["CustomerId"].ToString());
    }

    public string[] Keys
    {
        get
        {
            // Builds a new array on each read.
            return new string[] { "DocumentNumber" };
        }
    }
    #endregion

    public override void SetInterfaces()
    {
    }
}
