/*
 * Lets a user pick ledger account codes, grouped into nine pickers by their leading digit, and
 * starts automatic generation of budget terms and components for one budget. The budget id arrives
 * through SetData and is kept in view state. The localized success and warning texts are also kept
 * in view state once the language bag is ready, so a later postback click can still use them. On
 * activation the pickers are filled once from the ledger accounts and the main ledger groups. The
 * OK button gathers the ticked codes, calls the business object and then switches the part manager
 * to the budget registration part.
 */
using RCWebForms;
using System;
using System.Web;
using System.Collections;
using System.Collections.Generic;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RCWebSys;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.Core;
using Dorlevel;
using Dorlevel.Localization;
using Dorlevel.Information;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.Database;
using Dorlevel.Database.DAL;


/// <summary>
/// Implements IDataProcess so a part manager can pass in the budget id through SetData.
/// </summary>
[Dorlevel.WEB.UI.BWFModule(47)]
[Dorlevel.WEB.UI.BWFProgram(1)]
public class NUserControls_NPTemelSet_Budget_RCAutoComponentGenerate : RCUIBusinessUserControl<AutoGenerateComponentUI, AutoGenerateInfoPOPS>, Dorlevel.WEB.UI.Part.IDataProcess {
    protected Dorlevel.WEB.ClientWindow.ClientWindowOpener ClOpener;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RCLangBagExt;
    /// <summary>
    /// Nine account code pickers, one for each leading digit from 1 to 9. GetSelectedCodes and
    /// FillIncomeCodes address them in the same order.
    /// </summary>
    protected NUserControls_NPTemelSet_Budget_RCAccountCodesCtrl RCAC100Ctrl;
    protected NUserControls_NPTemelSet_Budget_RCAccountCodesCtrl RCAC200Ctrl;
    protected NUserControls_NPTemelSet_Budget_RCAccountCodesCtrl RCAC300Ctrl;
    protected NUserControls_NPTemelSet_Budget_RCAccountCodesCtrl RCAC400Ctrl;
    protected NUserControls_NPTemelSet_Budget_RCAccountCodesCtrl RCAC500Ctrl;
    protected NUserControls_NPTemelSet_Budget_RCAccountCodesCtrl RCAC600Ctrl;
    protected NUserControls_NPTemelSet_Budget_RCAccountCodesCtrl RCAC700Ctrl;
    protected NUserControls_NPTemelSet_Budget_RCAccountCodesCtrl RCAC800Ctrl;
    protected NUserControls_NPTemelSet_Budget_RCAccountCodesCtrl RCAC900Ctrl;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCOkBtn;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgAutoGenerate;
    protected global::System.Web.UI.UpdatePanel updPanelBudgetMaster;
    protected new DefaultProfile Profile {
        get {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected new ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Falls back to -1 when no id has been stored in view state yet, for example before SetData
    /// has run.
    /// </summary>
    private int BudgetId {
        get {
            return RCCoreLib.Assigned(ViewState["BudgetId"]) ? Convert.ToInt32(ViewState["BudgetId"]) : -1;
        }
        set { ViewState["BudgetId"] = value; }
    }
    /// <summary>
    /// Stored as "1" or "0" in view state so the flag survives postbacks. Any other value, or no
    /// value, reads as false.
    /// </summary>
    private bool AccountsDrawn {
        get {
            return RCCoreLib.Assigned(ViewState["AccountsDrawn"]) ? ViewState["AccountsDrawn"].ToString() == "1" : false;
        }
        set { ViewState["AccountsDrawn"] = value ? "1" : "0"; }
    }
    /// <summary>
    /// Set in DoAfterLanguageBagReady and read by the OK click handler. It is empty until then.
    /// </summary>
    private string SuccessMessage {
        get {
            return RCCoreLib.Assigned(ViewState["SuccessMessage"]) ? ViewState["SuccessMessage"].ToString() : string.Empty;
        }
        set { ViewState["SuccessMessage"] = value; }
    }
    private string SelectWarn {
        get {
            return RCCoreLib.Assigned(ViewState["SelectWarn"]) ? ViewState["SelectWarn"].ToString() : string.Empty;
        }
        set { ViewState["SelectWarn"] = value; }
    }
    /// <summary>
    /// Replaces any existing window parameters with a new table that holds only the current budget
    /// id, as pass data for the DPBudgetMasInfo part.
    /// </summary>
    protected void CollectParam(ClientWindowOpener clientWindowOpener, string eventArgument) {
        clientWindowOpener.WindowParameters = new System.Collections.Hashtable();
        Dorlevel.WEB.UI.Part.DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PartManager", "DPBudgetMasInfo", this.BudgetId);
    }
    
    protected override void DoFormLoad(object sender, EventArgs e) {
        base.DoFormLoad(sender, e);
        
        // Subscribed on every form load because ASP.NET does not keep event handler wiring across
        // postbacks.
        this.RCOkBtn.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(RCOkBtn_Click);
    }

    private LanguageResource PROCESS_INFO_I = new LanguageResource(45, 548);
    
    private LanguageResource PROCESS_INFO_II = new LanguageResource(45, 549);

    private LanguageResource PROCESS_INFO_III = new LanguageResource(45, 550);

    private LanguageResource SUCCES_INFO = new LanguageResource(45, 562);

    private LanguageResource SELECT_WARN = new LanguageResource(45, 597);

    readonly LanguageResource GENERATE = new LanguageResource(45, 564);

    /// <summary>
    /// Joins the ticked codes of the nine pickers in digit order. Returns null, not an empty array,
    /// when nothing is ticked.
    /// </summary>
    private string[] GetSelectedCodes() {
        var selectedCodes = new List<string>();

        selectedCodes.AddRange(RCAC100Ctrl.GetSelectedCodes());
        selectedCodes.AddRange(RCAC200Ctrl.GetSelectedCodes());
        selectedCodes.AddRange(RCAC300Ctrl.GetSelectedCodes());
        selectedCodes.AddRange(RCAC400Ctrl.GetSelectedCodes());
        selectedCodes.AddRange(RCAC500Ctrl.GetSelectedCodes());
        selectedCodes.AddRange(RCAC600Ctrl.GetSelectedCodes());
        selectedCodes.AddRange(RCAC700Ctrl.GetSelectedCodes());
        selectedCodes.AddRange(RCAC800Ctrl.GetSelectedCodes());
        selectedCodes.AddRange(RCAC900Ctrl.GetSelectedCodes());

        return selectedCodes.Count > 0 ? selectedCodes.ToArray() : null;
    }

    private void RCOkBtn_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e) {
        var selectedCodes = GetSelectedCodes();

        // With no codes selected, only the warning is shown, and neither generation nor the part
        // switch takes place.
        if (!RCCoreLib.ValidArray(selectedCodes)) {
            WriteMessage(WebMessageType.Warning, SelectWarn);
            return;
        }
        // Generation runs first. The registration part is activated with the PartialGeneration
        // status and the success text only after this call returns.
        UIObject.AutoGenerateTermsAndComponents(this.BudgetId, selectedCodes);

        //Refresh edilen grid için tekrar veri çekiliyor.
        base.ActiveDPartManager.ActivateDPart("dpBudgetRegistration", this.BudgetId, BudgetStatus.PartialGeneration, SuccessMessage);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);

        this.RCLangBagExt.AddControlPropRes(this.dgAutoGenerate, new LanguageResource(45, 552), "GroupCaption");
        this.RCLangBagExt.AddControlPropRes(this.RCOkBtn, GENERATE, "Text");

        // Entries in the "Langs" group are registered under these keys. DoAfterLanguageBagReady
        // reads the same resources back as captions.
        var langGrp = this.RCLangBagExt.AddGroup("Langs");
        langGrp.AddCodeRes("PInfoI", PROCESS_INFO_I);
        langGrp.AddCodeRes("PInfoII", PROCESS_INFO_II);
        langGrp.AddCodeRes("PInfoIII", PROCESS_INFO_III);
        langGrp.AddCodeRes("SMSG", SUCCES_INFO);
        langGrp.AddCodeRes("SWARN", SELECT_WARN);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e) {
        base.DoAfterLanguageBagReady(sender, e);
        // The three process texts are joined directly, with no separator, into the group
        // description.
        this.dgAutoGenerate.Description = LanguageBagExtender.GetCaption(PROCESS_INFO_I) + LanguageBagExtender.GetCaption(PROCESS_INFO_II) + LanguageBagExtender.GetCaption(PROCESS_INFO_III);
        // Cached in view state because the click handler that shows it runs on a later request.
        SuccessMessage = LanguageBagExtender.GetCaption(SUCCES_INFO);
        SelectWarn = LanguageBagExtender.GetCaption(SELECT_WARN);
    }

    /// <summary>
    /// Fills the nine pickers from ledger data only on the first activation. AccountsDrawn is set
    /// to true afterwards, so later activations and postbacks leave the pickers as they are.
    /// </summary>
    private void FillIncomeCodes() {
        #region Fill AccountCodes
        if (!AccountsDrawn) {
            Hashtable hashtable = new Hashtable();

            // Buckets are keyed by the strings "1" to "9", because the loop stops before 10.
            for (int i = 1; i < 10; i++)
                hashtable[i.ToString()] = new List<ListItem>();

            MuPlanDAL ledgerAccountCodes = base.UIObject.GetLedgerAccountCodes();
            ledgerAccountCodes.MoveFirst();
            // Each account goes into the bucket for its code's first character. For example, code
            // 120.01 goes to bucket "1" and is shown as "120.01 ( description ) ", with the bare
            // code as the item value. The local description is used unless the session culture is
            // en_US, in which case the foreign-language description is shown.
            while (!ledgerAccountCodes.EOF) {
                (hashtable[ledgerAccountCodes.AccountCode[0].ToString()] as List<ListItem>).Add(
                    new ListItem(ledgerAccountCodes.AccountCode + " ( " + (this.LogonDetail.Session.Culture != DorlevelCultureType.en_US ? ledgerAccountCodes.AccountDesc : ledgerAccountCodes.ForeignLangAccountDesc) + " ) ",
                        ledgerAccountCodes.AccountCode));
                ledgerAccountCodes.MoveNext();
            }

            MuGrupDAL mainLedgerCodes = base.UIObject.GetMainLedgerCodes();

            Hashtable hashtableCaptions = new Hashtable();
            mainLedgerCodes.MoveFirst();
            // Maps each group code to its caption using the same culture rule. The picker setup
            // below looks these captions up by the keys "1" to "9".
            while (!mainLedgerCodes.EOF) {
                hashtableCaptions[mainLedgerCodes.GroupCode] = this.LogonDetail.Session.Culture != DorlevelCultureType.en_US ? mainLedgerCodes.GroupName : mainLedgerCodes.GroupNameinEnglish;
                mainLedgerCodes.MoveNext();
            }

            // Each picker receives the account bucket and the group caption for the same digit.
            this.RCAC100Ctrl.PrepareAccCodeControl(hashtable["1"] as List<ListItem>, hashtableCaptions["1"].ToString());
            this.RCAC200Ctrl.PrepareAccCodeControl(hashtable["2"] as List<ListItem>, hashtableCaptions["2"].ToString());
            this.RCAC300Ctrl.PrepareAccCodeControl(hashtable["3"] as List<ListItem>, hashtableCaptions["3"].ToString());
            this.RCAC400Ctrl.PrepareAccCodeControl(hashtable["4"] as List<ListItem>, hashtableCaptions["4"].ToString());
            this.RCAC500Ctrl.PrepareAccCodeControl(hashtable["5"] as List<ListItem>, hashtableCaptions["5"].ToString());
            this.RCAC600Ctrl.PrepareAccCodeControl(hashtable["6"] as List<ListItem>, hashtableCaptions["6"].ToString());
            this.RCAC700Ctrl.PrepareAccCodeControl(hashtable["7"] as List<ListItem>, hashtableCaptions["7"].ToString());
            this.RCAC800Ctrl.PrepareAccCodeControl(hashtable["8"] as List<ListItem>, hashtableCaptions["8"].ToString());
            this.RCAC900Ctrl.PrepareAccCodeControl(hashtable["9"] as List<ListItem>, hashtableCaptions["9"].ToString());
        }
        AccountsDrawn = true;
        #endregion
    }

    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();

        // Called on every activation, but the AccountsDrawn check inside limits it to a single
        // fill.
        FillIncomeCodes();
    }

    /// <summary>
    /// Only the first element is used, converted to the budget id. Any further elements are
    /// ignored.
    /// </summary>
    public void SetData(params object[] partData) {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), Dorlevel.Resource.Common.TextResource.CantBeNull("Part data"));

        this.BudgetId = Convert.ToInt32(partData[0]);
    }
}
