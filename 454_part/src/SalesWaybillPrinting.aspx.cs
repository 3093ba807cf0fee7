/*
 * Prints a sales waybill and then sends the user back to the waybill page. Consume keeps the key
 * table it is handed in ViewState, so it survives postbacks. SetDocumentKeysAndValues and DoPrint
 * both read that table, so Consume must have stored it first. DoPrint builds a record-lookup URL
 * from entries 2, 3 and the optional entry 4, and saves it as ReturnURL. OKReturnURL later
 * resolves that URL, while cancelling always goes to the plain sales waybill page.
 */
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.Common.Design;
using Dorlevel.POPS.Core.Design.Invoice;
using Dorlevel.DAL.Core.Design.Invoice;
using Dorlevel.UIService.Core.Design.Invoice;
using Dorlevel.DAL.Common.Design;
using Dorlevel.Packages;
using Dorlevel.WEB.UI.Common;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB.WebForms;

[BWFModuleAttribute(1)]
[BWFProgramAttribute(3)]
public partial class SalesWaybillPrinting : RCPrintingPage<InvoiceUI, InvoicePOPS, InvoiceInputData>, IConsume, ICodeDefinition
{
    protected override PrintingResult DoExecute(InvoiceInputData filterInputData)
    {
        // Returning None means this override does no printing work; the result comes from DoPrint.
        return PrintingResult.None;
    }

    protected override ControlCollection GetParentCollection()
    {
        return p.Controls;
    }

    protected override string DoAddControls()
    {
        return "~/NUserControls/NPTemelSet/Design/Print/DocumentBasedQuestions.ascx";
    }

    protected override int SetDesignConstantID()
    {
        return 3;
    }

    protected override Hashtable SetDocumentKeysAndValues()
    {
        // This is null when Consume never stored a table.
        return this.KeysAndValues;
    }

    protected override InvoiceInputData InitializePrintInputData()
    {
        return new InvoiceInputData();
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override string OKReturnURL()
    {
        // ReturnURL is an empty string until DoPrint has run.
        return this.ResolveUrl(this.ReturnURL);
    }

    protected override string CancelReturnURL()
    {
        return this.ResolveUrl(CodeLinkPageFactory.GetNavigateURL(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_WAYBILL_CODE));
    }

    protected override void DoPrint(InvoiceInputData pid)
    {
        base.DoPrint(pid);

        Hashtable whereKeysAndValuesPrint = new Hashtable(2);
        // Entries 2 and 3 must both be present, because ToString is called on each with no check.
        whereKeysAndValuesPrint[Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_WAYBILL_CODE] = this.KeysAndValues[2].ToString();
        // Entries 2 and 3 are joined with a semicolon, so values A and B give "A;B".
        whereKeysAndValuesPrint[Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_WAYBILL_PRINT_CODE] = this.KeysAndValues[2].ToString() + ";" + this.KeysAndValues[3].ToString();
        whereKeysAndValuesPrint[DualDataKeys.Core.Invoice.Action.FromPrintToPage] = pid;
        // Entry 4 is optional and is passed on only when it is assigned.
        if (RCCoreLib.Assigned(this.KeysAndValues[4]))
            whereKeysAndValuesPrint[DualDataKeys.Core.Invoice.Action.PassEDALToPage] = this.KeysAndValues[4].ToString();

        // The URL is saved in ViewState so OKReturnURL can still read it on a later request.
        ReturnURL = CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_WAYBILL_CODE, this.LogonDetail, whereKeysAndValuesPrint);
    }

    private string ReturnURL
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "fReturnURL", string.Empty); }
        set { this.ViewState["fReturnURL"] = value; }
    }

    private Hashtable KeysAndValues
    {
        get { return RCWEBCoreLib.GetValue<Hashtable>(this.ViewState, "fKeysAndValues"); }
        set { this.ViewState["fKeysAndValues"] = value; }
    }

    public void Consume(Hashtable ht)
    {
        // The table is kept only if this entry is assigned; if the entry is not a Hashtable, the
        // as cast stores null.
        if (RCCoreLib.Assigned(ht[Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_WAYBILL_PRINT_CODE]))
        {
            this.KeysAndValues = ht[Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_WAYBILL_PRINT_CODE] as Hashtable;
        }
    }

    public string[] Keys
    {
        // This lists the one key that Consume reads.
        get { return new string[] { Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_WAYBILL_PRINT_CODE }; }
    }
}
