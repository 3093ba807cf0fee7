/*
 * Builds a customer quotation summary page. It reports its document type as customer quotation and
 * adds project and salesman-system keys to the base parameter list. Consume loads the summary
 * control from a hashtable entry stored under the sales quotation summary code, which is also the
 * only code Keys exposes.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Dorlevel.DAL.Core.Invoice;
using Dorlevel.WEB.WebForms.Core.RQ.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB;
using System.Web.UI.WebControls;
using System.Web.UI;

[BWFModule(40)]
[BWFProgram(-1)]
public partial class RQSummaryPage : RQContainerPage, IConsume, ICodeDefinition
{
    /// <summary>
    /// Consume dereferences this without a null check, so it must be set before a matching
    /// hashtable arrives.
    /// </summary>
    protected RQSummary sumInfo;

    #region Properties

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)(this.Context.ApplicationInstance)); }
    }

    #endregion

    #region Form Metotlar
    protected override InvoiceUseType GetDocumentType()
    {
        return InvoiceUseType.iutCustomerQuotation;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }
    #endregion

    #region Virtual Metotlar 

    protected override void DoAddParameterKeyList(List<string> list)
    {
        // Base keys come first, and the two keys are appended without any duplicate check.
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
        list.Add("Core.SalesmanSystem");
    }
    #endregion
    #region IConsume Members

    public void Consume(Hashtable ht)
    {
        // If the table or its entry is unassigned, nothing is loaded; otherwise the entry's string
        // form is passed on.
        if (Dorlevel.Core.RCCoreLib.Assigned(ht) && Dorlevel.Core.RCCoreLib.Assigned(ht[Dorlevel.Catalog.Catalogs.Code.Core.RQ.SALES_QUO_SUMMARY_CODE]))
            sumInfo.LoadUIData(ht[Dorlevel.Catalog.Catalogs.Code.Core.RQ.SALES_QUO_SUMMARY_CODE].ToString());
    }

    #endregion

    #region ICodeDefinition Members

    public string[] Keys
    {
        // Returns a new one-element array on every read.
        get { return new string[] { Dorlevel.Catalog.Catalogs.Code.Core.RQ.SALES_QUO_SUMMARY_CODE }; }
    }

    #endregion 
}
