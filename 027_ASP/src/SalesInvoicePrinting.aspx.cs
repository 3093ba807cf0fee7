/*
 * Handles the sales invoice printing page by specializing the generic RCPrintingPage for invoice
 * data. Another page passes parameters through Consume, and the hashtable stored under the print
 * code is kept in view state. After printing, DoPrint uses entries 2, 3 and 4 of that table to
 * build the URL that OK returns to, while Cancel goes to the sales invoice code's page. Session
 * access is read-only.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.POPS.Core.Design.Invoice;
using Dorlevel.WEB.Common.Design;
using Dorlevel.DAL.Core.Design.Invoice;
using Dorlevel.DAL.Common.Design;
using Dorlevel.WEB.UI;
using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.Design.Invoice;
using Dorlevel.Packages;

[BWFProgram(1)]
[BWFModule(1)]
public class SalesInvoicePrinting : RCPrintingPage<InvoiceUI, InvoicePOPS, InvoiceInputData>, IReadOnlySessionState, IRequiresSessionState, IConsume, ICodeDefinition
{
    /// <summary>
    /// Filled while the control tree is built; p holds the printing controls.
    /// </summary>
    protected Panel p;
    protected DGroup d;
    protected UpdatePanel u;

    protected override PrintingResult DoExecute(InvoiceInputData filterInputData)
    {
        return default(PrintingResult);
    }

    protected override ControlCollection GetParentCollection()
    {
        return p.Controls;
    }

    protected override int SetDesignConstantID()
    {
        return 1;
    }

    protected override Hashtable SetDocumentKeysAndValues()
    {
        return KeysAndValues;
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
        return ResolveUrl(ReturnURL);
    }

    protected override string CancelReturnURL()
    {
        return ResolveUrl(CodeLinkPageFactory.GetNavigateURL(Catalogs.Code.Core.Invoice.SALES_INVOICE_CODE));
    }

    /// <summary>
    /// Runs the base printing first, then builds the find-record URL that OKReturnURL resolves.
    /// </summary>
    protected override void DoPrint(InvoiceInputData pid)
    {
        base.DoPrint(pid);
        Hashtable values = new Hashtable(2);
        values[Catalogs.Code.Core.Invoice.SALES_INVOICE_CODE] = KeysAndValues[2].ToString();
        // With entries 2 = "A" and 3 = "B", the print code maps to "A;B"; both entries must be
        // present, because ToString is called on them.
        values[Catalogs.Code.Core.Invoice.SALES_INVOICE_PRINT_CODE] = KeysAndValues[2].ToString() + ";" + KeysAndValues[3].ToString();
        values[DualDataKeys.Core.Invoice.Action.FromPrintToPage] = pid;
        // Entry 4 is optional and is passed on only when assigned.
        if (RCCoreLib.Assigned(KeysAndValues[4]))
            values[DualDataKeys.Core.Invoice.Action.PassEDALToPage] = KeysAndValues[4].ToString();
        ReturnURL = CodeLinkPageFactory.GetNavigateURLForFindRecord(Catalogs.Code.Core.Invoice.SALES_INVOICE_CODE, base.LogonDetail, values);
    }

    private string ReturnURL
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "fReturnURL", string.Empty); }
        set { ViewState["fReturnURL"] = value; }
    }

    /// <summary>
    /// Kept in view state, so the consumed parameters survive postbacks until DoPrint reads them.
    /// </summary>
    private Hashtable KeysAndValues
    {
        get { return RCWEBCoreLib.GetValue<Hashtable>(ViewState, "fKeysAndValues"); }
        set { ViewState["fKeysAndValues"] = value; }
    }

    public void Consume(Hashtable ht)
    {
        // Leaves the current value unchanged when the key is absent.
        if (RCCoreLib.Assigned(ht[Catalogs.Code.Core.Invoice.SALES_INVOICE_PRINT_CODE]))
        {
            KeysAndValues = ht[Catalogs.Code.Core.Invoice.SALES_INVOICE_PRINT_CODE] as Hashtable;
        }
    }

    /// <summary>
    /// The one key that Consume reads.
    /// </summary>
    public string[] Keys
    {
        get
        {
            string[] keys = new string[1];
            keys[0] = Catalogs.Code.Core.Invoice.SALES_INVOICE_PRINT_CODE;
            return keys;
        }
    }
}
