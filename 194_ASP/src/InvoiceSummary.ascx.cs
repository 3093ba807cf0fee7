using System;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;

/// <summary>
/// Read-only summary of a saved invoice or waybill (number, date, customer and totals), loaded by the
/// host page's document type, the document number and the customer code, as SalesOrderSummary loads
/// an order.
/// </summary>
[BWFModule(1)]
[BWFProgram(-1)]
public partial class NUserControls_NPTemelSet_Invoice_InvoiceSummary : RCDataSourceUserControl<InvoiceUI, InvoicePOPS>
{
    /// <summary>
    /// The host page must implement IInvoiceContainer; it names the kind of document shown.
    /// </summary>
    private InvoiceUseType DocumentType
    {
        get { return ((IInvoiceContainer)Page).DocumentType; }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_EDM;
        ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.Invoice.INVOICE_PROCESSOR;
    }

    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
    }

    /// <summary>
    /// Loads the document's header by its key (type, number, customer); the data-aware labels show it.
    /// </summary>
    public void LoadUIData(string documentNumber, string customerCode)
    {
        ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] {
            UIObject.GetTypeToChar(DocumentType), documentNumber, customerCode });
    }
}
