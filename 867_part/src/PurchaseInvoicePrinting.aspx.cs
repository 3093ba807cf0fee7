/*
 * Prints a purchase invoice from a key table handed in through Consume and then returns to the
 * matching invoice page. Consume stores the table in ViewState, and SetDocumentKeysAndValues
 * passes that same table to the base printing page. DoPrint needs Consume to have run first: it
 * reads entries 2, 3 and 4 from the table, builds a find-record URL from them and stores it for
 * OKReturnURL. Cancel goes back to the plain purchase invoice page.
 */
using System.Collections;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Design.Invoice;
using Dorlevel.POPS.Core.Design.Invoice;
using Dorlevel.UIService.Core.Design.Invoice;
using Dorlevel.WEB;
using Dorlevel.WEB.Common.Design;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using InvoiceCodes = Dorlevel.Catalog.Catalogs.Code.Core.Invoice;
using InvoiceActions = Dorlevel.WEB.WebForms.DualDataKeys.Core.Invoice.Action;

[BWFProgram(2)]
[BWFModule(1)]
public class PurchaseInvoicePrinting : RCPrintingPage<InvoiceUI, InvoicePOPS, InvoiceInputData>, IReadOnlySessionState, IRequiresSessionState, IConsume, ICodeDefinition
{
    protected Panel p;
    protected DGroup d;
    protected UpdatePanel u;

    public PurchaseInvoicePrinting()
    {
    }

    /// <summary>
    /// Controls that the base page generates are placed inside panel p.
    /// </summary>
    protected override ControlCollection GetParentCollection()
    {
        return p.Controls;
    }

    protected override int SetDesignConstantID()
    {
        return 2;
    }

    protected override Hashtable SetDocumentKeysAndValues()
    {
        return KeysAndValues;
    }

    protected override InvoiceInputData InitializePrintInputData()
    {
        return new InvoiceInputData();
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override string OKReturnURL()
    {
        return ResolveUrl(ReturnURL);
    }

    protected override string CancelReturnURL()
    {
        return ResolveUrl(CodeLinkPageFactory.GetNavigateURL(InvoiceCodes.PURCHASE_INVOICE_CODE));
    }

    protected override void DoPrint(InvoiceInputData pid)
    {
        base.DoPrint(pid);
        // Capacity 2 is only the starting size, since up to four entries are added.
        Hashtable values = new Hashtable(2);
        values[InvoiceCodes.PURCHASE_INVOICE_CODE] = KeysAndValues[2].ToString();
        // Entries 2 and 3 are joined with a semicolon, so "A" and "B" give "A;B".
        values[InvoiceCodes.PURCHASE_INVOICE_PRINT_CODE] = KeysAndValues[2].ToString() + ";" + KeysAndValues[3].ToString();
        values[InvoiceActions.FromPrintToPage] = pid;
        // Entry 4 is passed on only when RCCoreLib.Assigned accepts it.
        if (RCCoreLib.Assigned(KeysAndValues[4]))
            values[InvoiceActions.PassEDALToPage] = KeysAndValues[4].ToString();
        // OKReturnURL reads this later and gets an empty string if DoPrint has not run.
        ReturnURL = CodeLinkPageFactory.GetNavigateURLForFindRecord(InvoiceCodes.PURCHASE_INVOICE_CODE, base.LogonDetail, values);
    }

    private string ReturnURL
    {
        // Kept in ViewState so the value survives postbacks.
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "fReturnURL", string.Empty); }
        set { ViewState["fReturnURL"] = value; }
    }

    private Hashtable KeysAndValues
    {
        get { return RCWEBCoreLib.GetValue<Hashtable>(ViewState, "fKeysAndValues"); }
        set { ViewState["fKeysAndValues"] = value; }
    }

    public void Consume(Hashtable ht)
    {
        // If the key is absent, the previously stored table stays unchanged.
        if (RCCoreLib.Assigned(ht[InvoiceCodes.PURCHASE_INVOICE_PRINT_CODE]))
        {
            // A value that is not a Hashtable stores null, because of the "as" cast.
            KeysAndValues = ht[InvoiceCodes.PURCHASE_INVOICE_PRINT_CODE] as Hashtable;
        }
    }

    public string[] Keys
    {
        get
        {
            // Lists the one key that Consume reads.
            string[] keys = new string[1];
            keys[0] = InvoiceCodes.PURCHASE_INVOICE_PRINT_CODE;
            return keys;
        }
    }
}
