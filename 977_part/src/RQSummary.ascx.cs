using System;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.RQ;
using Dorlevel.UIService.Core.RQ;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.RQ.Common;

/// <summary>
/// Read-only summary of a saved quotation (number, date, customer and totals), loaded by the host page's
/// document type, the document number and the customer the document belongs to, as SalesOrderSummary loads
/// an order.
/// </summary>
[BWFModule(40)]
[BWFProgram(-1)]
public partial class RQSummary : RCDataSourceUserControl<RQUI, TEKLIFMASPOPS>
{
    /// <summary>
    /// The host page must implement IRQContainer; it names the kind of document shown.
    /// </summary>
    private InvoiceUseType DocumentType
    {
        get { return ((IRQContainer)Page).DocumentType; }
    }

    /// <summary>
    /// The data source is set up at init: the host page hands the document number over in its own load
    /// (IConsume), before this control loads.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_EDM;
        ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.RQ.RQ_PROCESSOR;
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
    /// Resolves the customer of the document, then loads the quotation header by its key (type, number,
    /// customer); the data-aware labels show it. An unknown number leaves the control as it was.
    /// </summary>
    public void LoadUIData(string docNumber)
    {
        if (RCCoreLib.Assigned(docNumber))
        {
            string custCode = UIObject.GetCustomerCodeOfDocument(
                Convert.ToInt16(LogonDetail.PackageSegmentValue), DocumentType, docNumber);
            if (!custCode.Equals("DocumentNotFoundForGivenInfo"))
            {
                ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] {
                    UIObject.GetTypeToChar(DocumentType), docNumber, custCode });
            }
        }
    }
}
