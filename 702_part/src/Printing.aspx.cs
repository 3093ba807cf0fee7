/*
 * Prints sales waybills by filling in the hooks of the base printing page. Consume receives the
 * document keys, and they are kept in ViewState with the return address so both survive postbacks.
 * DoExecute does no work. After the base print runs, DoPrint builds a lookup table from keys 2 and
 * 3 plus the print input, and turns it into the OK return URL. Cancel goes back to the sales
 * waybill page instead.
 */
using System;
using System.Collections;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.Core;
using Dorlevel.DAL.Common.Design;
using Dorlevel.DAL.Core.Design.Invoice;
using Dorlevel.POPS.Core.Design.Invoice;
using Dorlevel.UIService.Core.Design.Invoice;
using Dorlevel.WEB;
using Dorlevel.WEB.Common.Design;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;

[BWFCommonModule]
[BWFCommonProgram]
public partial class NPTemelSet_Design_Printing : RCPrintingPage<InvoiceUI, InvoicePOPS, InvoiceInputData>, IConsume
{
    #region Internal

    /// <summary>
    /// Sadece bu sayfaya ozel
    /// </summary>
    private string ReturnURL
    {
        // Defaults to an empty string when unset, so OKReturnURL before any print resolves an
        // empty path.
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "fReturnURL", string.Empty); }
        set { ViewState["fReturnURL"] = value; }
    }

    /// <summary>
    /// Sadece bu sayfaya ozel
    /// </summary>
    private Hashtable KeysAndValues
    {
        // Has no default value here, so it stays unassigned until Consume stores a table.
        get { return RCWEBCoreLib.GetValue<Hashtable>(ViewState, "fKeysAndValues"); }
        set { ViewState["fKeysAndValues"] = value; }
    }

    protected override PrintingResult DoExecute(InvoiceInputData filterInputData)
    {
        return PrintingResult.None;
    }

    protected override string DoAddControls()
    {
        return "~/NUserControls/NPTemelSet/Design/Print/DocumentBasedQuestions.ascx";
    }

    protected override System.Web.UI.ControlCollection GetParentCollection()
    {
        return Panel1.Controls;
    }

    protected override int SetDesignConstantID()
    {
        return 3;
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
        return ResolveUrl(CodeLinkPageFactory.GetNavigateURL(Invoice.SALES_WAYBILL_CODE));
    }

    protected override void DoPrint(InvoiceInputData pid)
    {
        base.DoPrint(pid);

        Hashtable ht = new Hashtable(2);
        // Consume must have stored a table with integer keys 2 and 3. For values "A" and "B", the
        // code is "A" and the print code is "A;B".
        ht[Invoice.SALES_WAYBILL_CODE] = KeysAndValues[2].ToString();
        ht[Invoice.SALES_WAYBILL_PRINT_CODE] = KeysAndValues[2].ToString() + ";" +  KeysAndValues[3].ToString();
        ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Invoice.Action.FromPrintToPage] = pid;

        // Kept in ViewState so that OKReturnURL, called on a later request, can resolve it.
        ReturnURL =  CodeLinkPageFactory.GetNavigateURLForFindRecord(Invoice.SALES_WAYBILL_CODE, LogonDetail, ht);
    }

    #endregion
        
    #region IConsume Members
    
    public void Consume(Hashtable ht)
    {

        // Printing is accessed...
        if (RCCoreLib.Assigned(ht[Invoice.SALES_WAYBILL_PRINT_CODE]))
        {
            // The as cast stores null when the entry is not a Hashtable.
            KeysAndValues = ht[Invoice.SALES_WAYBILL_PRINT_CODE] as Hashtable;
        }
    }

    public string[] Keys
    {
        get
        {
            // Lists the single key that Consume reads.
            return new string[] { Invoice.SALES_WAYBILL_PRINT_CODE, };
        }
    }

    #endregion
}
