/*
 * Loads one cash receipt when the form is created and prints it through the base printing page.
 * The receipt is looked up by the sequence number in the request and kept in view state. Printing
 * and the document keys both read that stored receipt. Both OK and Cancel register a script that
 * closes the browser window and return an empty URL.
 */
using System;
using System.Collections;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Web.UI.HtmlControls;

using Dorlevel.WEB.Common.Design;
using Dorlevel.UIService.Core.Design.Cash;
using Dorlevel.POPS.Core.Design.Cash;
using Dorlevel.DAL.Core.Design.Cash;
using Dorlevel.DAL.Core.Design;
using Dorlevel.DAL.Common.Design;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.Packages;
using Dorlevel.WEB.WebForms;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Cash;

using Dorlevel.WEB.UI;

/// <summary>
///	Cash voucher printing page.
/// </summary>
[BWFModule(6)]
[BWFProgram(2)]
public partial class NPTemelSet_Design_Core_Cash_CashPrinting : RCPrintingPage<CashUI, CashPOPS, CashInputData>
{
    #region used properties
    /// <summary>
    /// View state keeps the receipt loaded in DoFormCreate across postbacks, so DoPrint and
    /// SetDocumentKeysAndValues can read it later.
    /// </summary>
    private KasaDAL CashDAL
    {
        get { return this.ViewState.GetValue<KasaDAL>("CashDAL"); }
        set { this.ViewState["CashDAL"] = value; }
    }
    #endregion
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        lbe.AddControlPropRes(dg, new LanguageResource(6, 305), "GroupCaption");
    }
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }
    protected override ControlCollection GetParentCollection()
    {
        return pnl.Controls;
    }
    protected override PrintingResult DoExecute(CashInputData filterInputData)
    {
        return PrintingResult.Ok;
    }
    protected override string DoAddControls()
    {
        return string.Empty;
    }
    protected override int SetDesignConstantID()
    {
        return 18;
    }
    protected override void DoPrint(CashInputData pid)
    {
        base.DoPrint(pid);
        
        // Runs after the base print step and uses the sequence of the receipt loaded in
        // DoFormCreate.
        UIObject.Print(CashDAL.Sequence,pid);
    }
    protected override string OKReturnURL()
    {
        RegisterPageCloseJS();
        return string.Empty;
    }
    private void RegisterPageCloseJS()
    {
        StringBuilder constructPageCloseJSBuilder
            = new StringBuilder();
        constructPageCloseJSBuilder.AppendLine("window.close();");
        // Passing true makes ScriptManager wrap the text in script tags. The fixed key
        // "pagecloseJS" means the script is registered at most once per response.
        ScriptManager.RegisterStartupScript(this,
                GetType(),
                "pagecloseJS",
                constructPageCloseJSBuilder.ToString(),
                true
            );
    }
    protected override string CancelReturnURL()
    {
        RegisterPageCloseJS();
        return string.Empty;
    }
    protected override Hashtable SetDocumentKeysAndValues()
    {
        Hashtable kv = new Hashtable();
        // Type and IO are stored as their string form, while the voucher number and cash code are
        // stored as they come from the receipt.
        kv[DualDataKeys.Core.Cash.Action.VoucherNo] = CashDAL.VoucherNo;
        kv[DualDataKeys.Core.Cash.CashCode] = CashDAL.CashMasterCode;
        kv[DualDataKeys.Core.Cash.Action.Type] = CashDAL.Type.ToString();
        kv[DualDataKeys.Core.Cash.Action.IO] = CashDAL.IO.ToString();
        return kv;
    }
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        RCCoreLib.Assert(RCCoreLib.NotAssigned(RCWEBCoreLib.GetRequestValue(Request, DualDataKeys.Core.Cash.CashSeqNo)), "Parameters are not enough.");

        // Convert.ToInt32 throws on non-numeric request text, and the "as" cast leaves CashDAL
        // null if the call returns something other than a KasaDAL.
        CashDAL = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Cash.KASADM,
                "GetCashReceipt",
                Convert.ToInt32(RCWEBCoreLib.GetRequestValue(Request, DualDataKeys.Core.Cash.CashSeqNo))
            ) as KasaDAL;
        
    }
    protected override CashInputData InitializePrintInputData()
    {
        return new CashInputData();
    }
}
