/*
 * Edits a single statement line: the user picks a line type, enters a code, chooses debit or
 * credit, and fills in amount, VAT, foreign-currency, value-date, extra-info, withholding and
 * export fields. Module parameters are fetched once per control lifetime in SetParams and kept in
 * ViewState flags. Those flags, the selected line type and UIObject feature checks then decide in
 * DoDrawDynamicControl which fields are shown. Server handlers and OnPreRender keep the related
 * fields consistent: VAT against amount, value day against the effective date, and the code lookup
 * against the line type. Startup script fills the first description and sends panel collapse
 * clicks back to callback helpers, which save the collapsed state per panel.
 */
using System;
using System.Data;
using System.Xml;
using System.Collections;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.WCF;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Container;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.Statement;

using Dorlevel.POPS.Core.Statement;
using Dorlevel.UIService.Core.Statement;

using Dorlevel.WCF.WFDMService;

using Dorlevel.Catalog;
using Dorlevel.Exceptions;

using Dorlevel.DAL.Core.Statement;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Common;


    /// <summary>
    /// Grid row editor for statement items; the INGridRowValues members at the end pass row values
    /// straight through to the embedded we control.
    /// </summary>
    [Dorlevel.WEB.UI.BWFModule(11)]
    [Dorlevel.WEB.UI.BWFProgram(2)]
public class NUserControls_NPTemelSet_Statement_StatementItem : Dorlevel.WEB.UI.RCUIBusinessUserControl<StatementUI, StatementPOPS>, INGridRowValues
{
    #region Controls
    protected RCCallBackHelper rccbhWithholding;
    protected RCCallBackHelper rccbhExport;
    protected LanguageBagExtender langBagEx;
    protected RCDBLabel rcdblIncKeyNo;
    protected RCDBLabel rcdblSerialNo;
    protected RCDBLabel rcdblStatementId;
    protected RCLabel rclbVoucherID;
    protected RCTextEdit rcneVoucherID;
    protected RCLabel rclbStatementItemType;
    protected RCRadioButtonList rcrblStatementItemType;
    protected RCLabel rclbCode;
    protected RCTextEdit rcteCode;
    protected RCLookUpDesc rcluCode;
    protected RCLabel rclbDebitCredit;
    protected RCRadioButtonList rcrcDebitCredit;
    protected RCLabel rclbAmount;
    protected RCNumericEdit rcneAmount;
    protected RCLabel rclbDesc1;
    protected RCTextEdit rcteDesc1;
    protected RCDiv rcdivDesc1;
    protected RCLabel rclbQuantity;
    protected RCNumericEdit rcneQuantity;
    protected RCDiv rcdivQuantity;
    protected DGroup dgrpGeneralInfo;
    protected RCLabel rclbVatRate;
    protected RCNumericEdit rcneVatRate;
    protected RCLabel rclbVatAmount;
    protected RCNumericEdit rcneVatAmount;
    protected System.Web.UI.WebControls.Button btnCalculateVat;
    protected DGroup dgVat;
    protected RCLabel rclbValuetoChange;
    protected RCComboBox rccbValuetoChange;
    protected RCLabel rclbFXTL;
    protected RCRadioButtonList rccbFXTL;
    protected RCLabel rclbFxAmount;
    protected RCNumericEdit rcneFxAmount;
    protected DGroup dgFxInfo;
    protected RCLabel rclbBForm;
    protected RCCheckBox rccbBForm;
    protected RCLabel rclbBFormCrrAccCode;
    protected RCTextEdit rcteBFormCrrAccCode;
    protected HtmlGenericControl rcdivBFormCrrAccCode;
    protected DGroup dgBForm;
    protected RCLabel rclbValorDate;
    protected RCDateChooser rcdcValorDate;
    protected RCLabel rclbValorDay;
    protected RCNumericEdit rcneValorDay;
    protected RCLabel rclbAffectiveDate;
    protected RCDateChooser rcdcAffectiveDate;
    protected DGroup dgValue;
    protected RCLabel rclbReference;
    protected RCTextEdit rcteReference;
    protected RCDiv rcdivReference;
    protected RCLabel rclbSalesman;
    protected RCTextEdit rcteSalesman;
    protected RCDiv rcdivSalesman;
    protected RCLabel rclbProjectCode;
    protected RCTextEdit rcteProjectCode;
    protected RCDiv rcdivProjectCode;
    protected RCLabel rclbDepotCode;
    protected RCNumericEdit rcteDepotCode;
    protected RCDiv rcdivDepotCode;
    protected RCLabel rclbCustomerReportCode;
    protected RCTextEdit rcteCustomerReportCode;
    protected RCDiv rcdivCustomerReportCode;
    protected RCLabel rclbCustomerReportCode2;
    protected RCTextEdit rcteCustomerReportCode2;
    protected RCDiv rcdivCustomerReportCode2;
    protected RCLabel rclbIsBranchDifferent;
    protected RCCheckBox rccbIsBranchDifferent;
    protected RCDiv rcdivIsBranchDifferent;
    protected RCLabel rclbNewBranchId;
    protected RCNumericEdit rcneNewBranchId;
    protected RCDiv rcdivNewBranchId;
    protected RCLabel rclbDesc2;
    protected RCTextEdit rcteDesc2;
    protected RCDiv rcdivDesc2;
    protected RCLabel rclbDesc3;
    protected RCTextEdit rcteDesc3;
    protected RCDiv rcdivDesc3;
    protected RCLabel rclbDesc4;
    protected RCTextEdit rcteDesc4;
    protected RCDiv rcdivDesc4;
    protected DGroup dgInfo;
    protected System.Web.UI.WebControls.Image imgStopajExpColapse;
    protected RCLabel rclbShowWithholding;
    protected HtmlTableRow trWithholding;
    protected AjaxControlToolkit.CollapsiblePanelExtender pnlExtenderWithholding;
    /// <summary>
    /// Embedded control inside pnlWithholding; it takes its amount from rcneAmount through
    /// we_OnGetAmount and supplies the row values for this editor.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_common_withholdingentry_ascx we;
    protected System.Web.UI.WebControls.Panel pnlWithholding;
    protected System.Web.UI.WebControls.Image imgExportExpColapse;
    protected RCLabel rclbShowExport;
    protected RCHtmlTableRow trExport1;
    protected AjaxControlToolkit.CollapsiblePanelExtender pnlExtenderExport;
    protected RCHtmlTableRow trExport2;
    protected RCLabel rclbExportRefID;
    protected RCTextEdit rcteExportRefID;
    protected RCDiv rcdivExportRefID;
    protected RCLabel rclbExportExpenseType;
    protected RCComboBox rccbExportExpenseType;
    protected RCDiv rcdivExportExpenseType;
    protected System.Web.UI.WebControls.Panel pnlExport;
    protected RCHtmlTableRow trExport3;
    #endregion

    #region Properties
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)Context.ApplicationInstance); }
    }
    #endregion

    #region Event Declarations
    /// <summary>
    /// Backing delegate for OnGetDescription; the public event's add and remove accessors only
    /// combine into this field.
    /// </summary>
    private event OnGetDescriptionHandler fOnGetDescription;

    public event OnGetDescriptionHandler OnGetDescription
    {
        add { fOnGetDescription += value; }
        remove { fOnGetDescription -= value; }
    }
    #endregion

    #region Methods
    #region Private - Primitive Methods
    private int NDSDecimal { get { return NDS[Dorlevel.Data.NDSType.Amount]; }}
    
    /// <summary>
    /// Set to true at the end of SetParams so the module-parameter service call and the radio-list
    /// additions run only on the first load, not again on postbacks; ViewState carries it between
    /// requests.
    /// </summary>
    bool IsParamsReady
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "IsParamsReady", false);
        }
        set
        {
            ViewState["IsParamsReady"] = value;
        }
    }

    /// <summary>
    /// Filled once in SetParams, and only when the system is not NetLite; otherwise it stays at its
    /// false default and the B form fields remain hidden.
    /// </summary>
    bool BFormIsVisible
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "BFormIsVisible", false);
        }
        set
        {
            ViewState["BFormIsVisible"] = value;
        }
    }

    /// <summary>
    /// Copied from the module parameter's Amount flag; DoDrawDynamicControl uses it to show the
    /// Quantity field.
    /// </summary>
    bool AllowAmount
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "AllowAmount", false);
        }
        set
        {
            ViewState["AllowAmount"] = value;
        }
    }

    /// <summary>
    /// Copied from the module parameter's ExtraExplanation flag; it controls Description2 to
    /// Description4.
    /// </summary>
    bool AllowExtraExplanation
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "AllowExtraExplanation", false);
        }
        set
        {
            ViewState["AllowExtraExplanation"] = value;
        }
    }

    /// <summary>
    /// Copied from the module parameter's Value flag and stored with the others, though nothing
    /// below reads it.
    /// </summary>
    bool AllowValor
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "AllowValor", false);
        }
        set
        {
            ViewState["AllowValor"] = value;
        }
    }

    /// <summary>
    /// Falls back to CurrentAccount when nothing is selected, so callers before the first selection
    /// still get a valid type. Otherwise the selected item's single-character value is converted
    /// through DBStatementItemType.
    /// </summary>
    private StatementItemType StatementItemType
    {
        get { return (rcrblStatementItemType.SelectedIndex == -1) ? StatementItemType.CurrentAccount : new DBStatementItemType(Convert.ToChar(rcrblStatementItemType.SelectedValue)).EnumValue; }
    }
    #endregion

    #region Private - Functional Methods

    private void SetParams()
    {
        // Skipped on postbacks once IsParamsReady is set; the items appended below are therefore
        // not added a second time.
        if (!IsParamsReady)
        {
            // One service call reads the module parameter object, and its three yes/no switches
            // become the ViewState flags.
            DekoPrmDAL prm = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Statement.DekoPrmDM) as DekoPrmDAL;
            AllowAmount = prm.Amount == Dorlevel.DAL.Common.YesNo.Yes;
            AllowExtraExplanation = prm.ExtraExplanation == Dorlevel.DAL.Common.YesNo.Yes;
            AllowValor = prm.Value == Dorlevel.DAL.Common.YesNo.Yes;

            // These two items are appended after any items declared in markup, so they take
            // indexes 2 and 3. DoAddManualLanguageResource relies on exactly these positions and
            // the same NetLite and bank-integration conditions.
            if (!UIObject.IsNetLite())
            {
                rcrblStatementItemType.Items.Add(new ListItem("Muhasebe", "M"));
                if (UIObject.IsBankIntegrated())
                    rcrblStatementItemType.Items.Add(new ListItem("Banka", "B"));

                BFormIsVisible = (bool)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.PRGOZELPRM_DM, "CheckBFormIsVisible");
            }


            // Each panel's saved state is true when it was last left expanded, so the extender's
            // Collapsed flag is its negation; the keys match the ones SaveState writes.
            bool value = ReadState(GetUniqueKeyForWithholding());
            pnlExtenderWithholding.Collapsed = !value;

            bool value2 = ReadState(GetUniqueKeyForExport());
            pnlExtenderExport.Collapsed = !value2;

            IsParamsReady = true;
        }
    }

    /// <summary>
    /// Points the code editor at a different lookup key for each line type so that lookups and
    /// validation search the right kind of record. A type outside these four cases leaves the
    /// previous key in place.
    /// </summary>
    private void ChangeLookupSettings()
    {
        switch (StatementItemType)
        {
            case StatementItemType.CurrentAccount:
                rcteCode.UIPOPKey = "StatementItem.CustomerCode";
                break;
            case StatementItemType.GeneralLedger:
                rcteCode.UIPOPKey = "StatementItem.AccountCode";
                break;
            case StatementItemType.Bank:
                rcteCode.UIPOPKey = "StatementItem.BankCode";
                break;
            case StatementItemType.Inventory:
                rcteCode.UIPOPKey = "StatementItem.InventoryCode";
                break;
        }
    }

    /// <summary>
    /// The vatIncluded flag decides whether the entered amount already contains VAT. With VAT
    /// included, 118 at 18% gives VAT 118 - 11800/118 = 18 and the amount becomes 100. Without it,
    /// 100 at 18% gives VAT 18 and the amount stays 100.
    /// </summary>
    private void DoCalculateVatAmount(bool vatIncluded)
    {
        double edAmount = Convert.ToDouble(rcneAmount.Value);
        double edFxAmount = Convert.ToDouble(rcneFxAmount.Value);
        double edVatRate = Convert.ToDouble(rcneVatRate.Value);
        double edVatAmount = Convert.ToDouble(rcneVatAmount.Value);
        // The foreign-currency VAT is only computed to take it out of the FX amount; no field
        // receives it.
        double edFxVatAmount = 0;

        // If the amount or the rate is zero or negative, nothing is written back, so the VAT field
        // keeps whatever value it had before.
        if (edAmount > 0)
        {
            if (edVatRate > 0)
            {
                if (vatIncluded)
                {
                    edVatAmount = edAmount - ((edAmount * 100) / (edVatRate + 100));
                    edFxVatAmount = edFxAmount - ((edFxAmount * 100) / (edVatRate + 100));

                    edAmount = edAmount - edVatAmount;
                    edFxAmount = edFxAmount - edFxVatAmount;
                }
                else
                {
                    edVatAmount = edAmount * edVatRate / 100;
                    edFxVatAmount = edFxAmount * edVatRate / 100;
                }

                rcneVatAmount.Value = edVatAmount;
                rcneAmount.Value = edAmount;
                rcneFxAmount.Value = edFxAmount;
            }
        }
    }

    /// <summary>
    /// Effective date = value date + value day, for example 1 March plus 30 days gives 31 March.
    /// OnPreRender calls this on every request, so the effective date is always derived from the
    /// other two fields.
    /// </summary>
    private void DoCalculateAffectiveDate()
    {
        int edVDay = Convert.ToInt16(rcneValorDay.Value);
        DateTime edVDate = Convert.ToDateTime(rcdcValorDate.Value);
        rcdcAffectiveDate.Value = edVDate.AddDays(edVDay);
    }

    /// <summary>
    /// Does the reverse of DoCalculateAffectiveDate. Only the date parts are compared, so 1 March
    /// to 31 March gives 30 whatever the times are. Because OnPreRender later adds this day count
    /// back to the value date, an edited effective date survives the round trip.
    /// </summary>
    private void DoCalculateValorDay()
    {
        DateTime edVDate = Convert.ToDateTime(rcdcValorDate.Value);
        DateTime edAffDate = Convert.ToDateTime(rcdcAffectiveDate.Value);
        rcneValorDay.Value = (edAffDate.Date - edVDate.Date).Days;
    }

    /// <summary>
    /// The branch id field is shown only when its checkbox is both visible and checked; in every
    /// other case the value is reset to 0 so a hidden or unchecked option carries no branch id.
    /// </summary>
    private void PrepareNewBranchId()
    {
        rcdivNewBranchId.Visible = (rccbIsBranchDifferent.Visible && rccbIsBranchDifferent.Checked);

        if (!rccbIsBranchDifferent.Visible || !rccbIsBranchDifferent.Checked)
            rcneNewBranchId.Value = 0;
    }

    /// <summary>
    /// Same pattern as PrepareNewBranchId: the B form account code is shown only with a visible,
    /// checked B form box, and it is cleared otherwise.
    /// </summary>
    private void PrepareBForm()
    {
        rcdivBFormCrrAccCode.Visible = (rccbBForm.Visible && rccbBForm.Checked);

        if (!rccbBForm.Visible || !rccbBForm.Checked)
            rcteBFormCrrAccCode.Text = string.Empty;
    }

    /// <summary>
    /// Hides the whole information group when none of its editors is visible, so no empty group box
    /// is drawn.
    /// </summary>
    private void SetDGInfoVisible()
    {
        dgInfo.Visible = (rcteReference.Visible || rcteSalesman.Visible || rcteProjectCode.Visible || rcteDepotCode.Visible || rcteCustomerReportCode.Visible || rcteCustomerReportCode2.Visible
            || rccbIsBranchDifferent.Visible || rcneNewBranchId.Visible || rcteDesc2.Visible || rcteDesc3.Visible || rcteDesc4.Visible);
    }

    /// <summary>
    /// Converts the enum to the stored value with DBDebitCredit and selects the radio item whose
    /// value matches that text.
    /// </summary>
    private void SetDebitCredit(DebitCredit debitCredit)
    {
        rcrcDebitCredit.SelectedValue = new DBDebitCredit(debitCredit).ObjectValue.ToString();
    }

    /// <summary>
    /// Key under which the withholding panel's expanded state is saved and read; it is built from
    /// the ClientID, so it differs per control instance.
    /// </summary>
    private string GetUniqueKeyForWithholding()
    {
        return pnlWithholding.ClientID + "o";
    }

    private string GetUniqueKeyForExport()
    {
        return pnlExport.ClientID + "o";
    }

    /// <summary>
    /// This name has to match both rccbhWithholding.ClientFunction, set in DoFormLoad, and the
    /// function called by the click script in PrepareJS; otherwise the callback never reaches the
    /// server.
    /// </summary>
    private string GetCallBackFunctionNameForWithholding()
    {
        return "doCollapseExpandControl_" + pnlWithholding.ClientID;
    }

    private string GetCallBackFunctionNameForExport()
    {
        return "doCollapseExpandControl_" + pnlExport.ClientID;
    }

    /// <summary>
    /// Builds one startup script. When the voucher field loses focus, the first description is set
    /// to serialNo/statementId/voucher, for example "IT/5/123". This happens only if the
    /// description is empty or already contains that prefix, so text the user typed is not
    /// overwritten.
    /// </summary>
    private void PrepareJS()
    {
        StringBuilder sbJs = new StringBuilder();
        sbJs.Append(JavaScriptHelper.JsToAddHandler(rcneVoucherID, "blur", "doChangeDescription(this, null)"));
        sbJs.Append("function doChangeDescription(obj, objArgs){");
        sbJs.Append("var objSerialNo = " + JavaScriptHelper.JsToGetDOMObject(rcdblSerialNo.ClientID) + ";");
        sbJs.Append("var objStatementId = " + JavaScriptHelper.JsToGetDOMObject(rcdblStatementId) + ";");
        sbJs.Append("var objDesc1 = igedit_getById('" + rcteDesc1.ClientID + "');");
        sbJs.Append("if ((obj) && (objSerialNo) && (objStatementId) && (objDesc1))");
        sbJs.Append("{");
        sbJs.Append("   var newDesc = objSerialNo.innerHTML + '/' + objStatementId.innerHTML + '/'; ");
        sbJs.Append("   var oldDesc = objDesc1.text.toString();");
        sbJs.Append("   if( (oldDesc == '') || (oldDesc.indexOf(newDesc)!=-1) )");
        sbJs.Append("      objDesc1.setText(newDesc + obj.value.toString());");
        sbJs.Append("}}");

        // The click handler on the header row calls the callback function and passes the panel's
        // current collapsed state as a string; it is only attached when the row is visible.
        if (trWithholding.Visible)
        {
            StringBuilder sbGetDescClick = new StringBuilder();
            sbGetDescClick.Append("var colPanel = $find('" + pnlExtenderWithholding.ClientID + "');");
            sbGetDescClick.Append(GetCallBackFunctionNameForWithholding() + "(''+colPanel.get_Collapsed());");
            sbJs.Append(JavaScriptHelper.JsToAddHandler(trWithholding, "click", sbGetDescClick.ToString()));
        }

        if (trExport1.Visible)
        {
            StringBuilder sbGetDescClick = new StringBuilder();
            sbGetDescClick.Append("var colPanel = $find('" + pnlExtenderExport.ClientID + "');");
            sbGetDescClick.Append(GetCallBackFunctionNameForExport() + "(''+colPanel.get_Collapsed());");
            sbJs.Append(JavaScriptHelper.JsToAddHandler(trExport1, "click", sbGetDescClick.ToString()));
        }

        // Registered through ScriptManager so the script also runs after partial (async)
        // postbacks.
        ScriptManager.RegisterStartupScript(this, GetType(), "StatementJS", sbJs.ToString(), true);
    }

    /// <summary>
    /// Saves true when the client sent the string "false", meaning the panel reported itself as not
    /// collapsed. ReadState returns that value and SetParams negates it into Collapsed.
    /// </summary>
    private void SaveState(CallBackEventArgs args, string uniqueKey)
    {
        InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Common.DORLEVEL_REGEDIT_BLL, "WriteData", uniqueKey, args.ClientArgs.Equals("false"));
    }

    private bool ReadState(string uniqueKey)
    {
        return (bool)InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Common.DORLEVEL_REGEDIT_BLL, "ReadBoolean", uniqueKey);
    }

    #endregion

    #region Protected
    protected override bool GetIsMessagePanelVisible()
    {
        return false;
    }

    protected override bool DoNotApplyPostbackPOPFunction()
    {
        return false;
    }

    protected override bool DoApplyLanguageResource()
    {
        return true;
    }

    /// <summary>
    /// On an async postback the code editor's lookup key is switched to the current line type
    /// before POP information is collected, so values are read using the matching key.
    /// </summary>
    protected override void DoBeforeCollectPOPInformation()
    {
        base.DoBeforeCollectPOPInformation();

        string postBackClientID = (Page as RCPage).ScriptManager.AsyncPostBackSourceElementID;
        if (RCCoreLib.Assigned(postBackClientID))
            ChangeLookupSettings();
    }

    /// <summary>
    /// Item captions are assigned by index, so the number of items in each list, in markup and from
    /// SetParams, must stay in line with these calls.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        langBagEx.AddObjectPropRes(dgrpGeneralInfo, new LanguageResource(1904), "GroupCaption");

        langBagEx.AddObjectPropRes(dgFxInfo, new LanguageResource(204), "GroupCaption");
        langBagEx.AddObjectPropRes(dgVat, new LanguageResource(11, 275), "GroupCaption");
        langBagEx.AddObjectPropRes(dgBForm, new LanguageResource(11, 1678), "GroupCaption");
        langBagEx.AddObjectPropRes(dgValue, new LanguageResource(11, 1679), "GroupCaption");
        langBagEx.AddObjectPropRes(dgInfo, new LanguageResource(11, 273), "GroupCaption");

        langBagEx.AddObjectPropRes(rclbShowWithholding, new LanguageResource(11, 1246), "Text");
        langBagEx.AddObjectPropRes(pnlExtenderWithholding, new LanguageResource(11, 1246), "ExpandedText");
        langBagEx.AddObjectPropRes(pnlExtenderWithholding, new LanguageResource(11, 1246), "CollapsedText");

        langBagEx.AddObjectPropRes(rclbShowExport, new LanguageResource(11, 1680), "Text");
        langBagEx.AddObjectPropRes(pnlExtenderExport, new LanguageResource(11, 1680), "ExpandedText");
        langBagEx.AddObjectPropRes(pnlExtenderExport, new LanguageResource(11, 1680), "CollapsedText");


        langBagEx.AddObjectPropRes(rclbAffectiveDate, new LanguageResource(11, 1294), "Text");
        langBagEx.AddObjectPropRes(rcdcAffectiveDate, new LanguageResource(11, 1294), "ToolTip");
        // Items 0 and 1 always exist; items 2 and 3 only exist under the same NetLite and
        // bank-integration checks that SetParams used when adding them.
        langBagEx.AddObjectPropRes(rcrblStatementItemType.Items[0], new LanguageResource(11, 549), "Text");
        langBagEx.AddObjectPropRes(rcrblStatementItemType.Items[1], new LanguageResource(320), "Text");
        if (!UIObject.IsNetLite())
        {
            langBagEx.AddObjectPropRes(rcrblStatementItemType.Items[2], new LanguageResource(11, 551), "Text");
            if (UIObject.IsBankIntegrated())
                langBagEx.AddObjectPropRes(rcrblStatementItemType.Items[3], new LanguageResource(11, 552), "Text");
        }

        langBagEx.AddObjectPropRes(rcrcDebitCredit.Items[0], new LanguageResource(11, 335), "Text");
        langBagEx.AddObjectPropRes(rcrcDebitCredit.Items[1], new LanguageResource(11, 337), "Text");

        langBagEx.AddObjectPropRes(rccbValuetoChange.Items[0], new LanguageResource(11, 577), "Text");
        langBagEx.AddObjectPropRes(rccbValuetoChange.Items[1], new LanguageResource(199), "Text");
        langBagEx.AddObjectPropRes(rccbValuetoChange.Items[2], new LanguageResource(11, 520), "Text");
        langBagEx.AddObjectPropRes(rccbFXTL.Items[0], new LanguageResource(11, 330), "Text");
        langBagEx.AddObjectPropRes(rccbFXTL.Items[1], new LanguageResource(11, 332), "Text");

        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[0], new LanguageResource(84), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[1], new LanguageResource(11, 1407), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[2], new LanguageResource(11, 1408), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[3], new LanguageResource(11, 1409), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[4], new LanguageResource(11, 1410), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[5], new LanguageResource(11, 1411), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[6], new LanguageResource(11, 1412), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[7], new LanguageResource(11, 1413), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[8], new LanguageResource(11, 1414), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[9], new LanguageResource(11, 1415), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[10], new LanguageResource(11, 1416), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[11], new LanguageResource(11, 1417), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[12], new LanguageResource(11, 1418), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[13], new LanguageResource(11, 1419), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[14], new LanguageResource(11, 1420), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[15], new LanguageResource(11, 1421), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[16], new LanguageResource(11, 1436), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[17], new LanguageResource(11, 1437), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[18], new LanguageResource(11, 1438), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[19], new LanguageResource(11, 1439), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[20], new LanguageResource(11, 1440), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[21], new LanguageResource(11, 1441), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[22], new LanguageResource(11, 1442), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[23], new LanguageResource(11, 1443), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[24], new LanguageResource(11, 1444), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[25], new LanguageResource(11, 1445), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[26], new LanguageResource(11, 1446), "Text");
        langBagEx.AddObjectPropRes(rccbExportExpenseType.Items[27], new LanguageResource(11, 1447), "Text");
    }

    /// <summary>
    /// Field visibility can only be narrowed here: if the base method already hid the field it
    /// stays hidden, and otherwise each case applies a feature switch or a line-type condition.
    /// </summary>
    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);

        if (!args.Visible)
            return;

        switch (args.POPObject.POPKey)
        {
            case "FXTLAsChar":
                args.Visible = UIObject.IsFxSystemActive();
                break;
            case "FXAmount":
                args.Visible = UIObject.IsFxSystemActive();
                break;
            case "ProjectCode":
                args.Visible = UIObject.IsProjectCodeActive();
                break;
            case "DepotCode":
                // The depot code is shown only for inventory lines, and the reference only for
                // general-ledger lines, so changing the type changes which fields are displayed.
                args.Visible = UIObject.IsDepotCodeActive() && (StatementItemType == StatementItemType.Inventory);
                break;
            case "Salesman":
                args.Visible = UIObject.IsSalesmanCodeActive();
                break;
            case "CustomerReportCode":
            case "PNoteReportCode2":
                args.Visible = UIObject.IsCustomerReportCodeActive();
                break;
            case "Reference":
                args.Visible = UIObject.IsRefCodeActive() && (StatementItemType == StatementItemType.GeneralLedger);
                break;
            case "BFormSelectedAsChar":
            case "BFormCrrAccCode":
                args.Visible = BFormIsVisible;
                break;
            case "IsBranchDifferentAsChar":
                args.Visible = UIObject.IsNewBranchEnabled();
                break;
            case "Quantity":
                args.Visible = AllowAmount;
                break;
            case "Description2":
            case "Description3":
                args.Visible = AllowExtraExplanation;
                break;
            case "Description4":
                // Description4 needs the extra-explanation switch and also a session culture other
                // than English.
                args.Visible = AllowExtraExplanation && ((LogonDetail.Session.Culture != Dorlevel.Localization.DorlevelCultureType.English));
                break;
            case "ExportRefID":
            case "ExpenseTypeAsByte":
                // The export fields appear only when the export module exists and the serial
                // number label, compared in upper case, is IT or IH.
                args.Visible = UIObject.IsExportModuleExist() && (RCCoreLib.isInList(rcdblSerialNo.Text.ToUpper(), new object[] { "IT", "IH" }));
                break;
        }
    }

    #endregion
    #region Page and Controls Events

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        Page.PreInit += new System.EventHandler(Page_PreInit);
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        rccbBForm.CheckedChanged += new EventHandler(rccbBForm_CheckedChanged);
    }

    /// <summary>
    /// Handlers are attached again on every load because event subscriptions are not kept across
    /// postbacks; SetParams runs last and does its work only once.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        btnCalculateVat.Click += new EventHandler(btnCalculateVat_Click);
        rcneVatRate.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rcneVatRate_ValueChange);

        rcdcValorDate.ValueChanged += new Infragistics.WebUI.WebSchedule.WebDateChooser.ValueChangedEventHandler(rcdcValorDate_ValueChanged);
        rcneValorDay.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rcneValorDay_ValueChange);
        rcdcAffectiveDate.ValueChanged += new Infragistics.WebUI.WebSchedule.WebDateChooser.ValueChangedEventHandler(rcdcAffectiveDate_ValueChanged);

        rcrblStatementItemType.SelectedIndexChanged += new EventHandler(rcrblStatementItemType_SelectedIndexChanged);
        rcteCode.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(rcteCode_OnLookUpFilter);

        rccbhWithholding.OnServerCallBack += new EventHandler(rccbhWithholding_OnServerCallBack);
        // The callback helpers expose functions under the same names that PrepareJS calls, which
        // links the client-side panel clicks to SaveState.
        rccbhWithholding.ClientFunction = GetCallBackFunctionNameForWithholding();
        rccbhExport.ClientFunction = GetCallBackFunctionNameForExport();
        rccbhExport.OnServerCallBack += new EventHandler(rccbhExport_OnServerCallBack);

        we.OnGetAmount += new OnGetAmountHandler(we_OnGetAmount);

        rcteCode.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rcteCode_ValueChange);

        SetParams();
    }

    /// <summary>
    /// The order matters here. Visibility of the branch and B form fields is settled first, then
    /// the effective date is recomputed, then the info group's visibility is derived, and only
    /// after that is the script built from the final visibility of the header rows.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        PrepareNewBranchId();
        PrepareBForm();
        DoCalculateAffectiveDate();
        SetDGInfoVisible();
        PrepareJS();

        // The code editor posts back only in the cases where rcteCode_ValueChange does server
        // work: general-ledger lines, or current-account lines with a visible salesman field.
        rcteCode.AutoPostBack = (StatementItemType == StatementItemType.GeneralLedger)
            || ((StatementItemType == StatementItemType.CurrentAccount) && rcteSalesman.Visible);
    }

    private void rccbBForm_CheckedChanged(object sender, EventArgs e)
    {
        if (rccbBForm.Checked)
            rcteBFormCrrAccCode.Focus();
        else
            rccbBForm.Focus();
    }

    /// <summary>
    /// The old code and its lookup description belong to the previous type, so both are cleared.
    /// Current-account lines default to credit.
    /// </summary>
    private void rcrblStatementItemType_SelectedIndexChanged(object sender, EventArgs e)
    {
        rcteCode.Text = string.Empty;
        rcluCode.Text = string.Empty;

        if (StatementItemType == StatementItemType.CurrentAccount)
            SetDebitCredit(DebitCredit.Credit);

        rcteCode.Focus();
    }

    private void rcneValorDay_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        rcneValorDay.Focus();
    }

    private void rcdcValorDate_ValueChanged(object sender, Infragistics.WebUI.WebSchedule.WebDateChooser.WebDateChooserEventArgs e)
    {
        rcdcValorDate.Focus();
    }

    /// <summary>
    /// Editing the effective date recalculates the value day; OnPreRender then derives the same
    /// effective date again from it.
    /// </summary>
    private void rcdcAffectiveDate_ValueChanged(object sender, Infragistics.WebUI.WebSchedule.WebDateChooser.WebDateChooserEventArgs e)
    {
        DoCalculateValorDay();
        rcdcAffectiveDate.Focus();
    }

    private double ctr_OnGetTotalAmount()
    {
        return Convert.ToDouble(rcneAmount.Value);
    }

    private DateTime ctr_OnGetValueDate()
    {
        return Convert.ToDateTime(rcdcValorDate.Value);
    }

    /// <summary>
    /// The button treats the entered amount as VAT-inclusive and splits it into net amount and VAT.
    /// </summary>
    private void btnCalculateVat_Click(object sender, EventArgs e)
    {
        DoCalculateVatAmount(true);
        rcneVatAmount.Focus();
    }

    private double we_OnGetAmount()
    {
        return Convert.ToDouble(rcneAmount.Value);
    }

    /// <summary>
    /// A rate change treats the amount as net and adds VAT on top of it.
    /// </summary>
    private void rcneVatRate_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        DoCalculateVatAmount(false);
        rcneVatRate.Focus();
    }

    /// <summary>
    /// An empty code does nothing. A current-account code copies its salesman only if one is found.
    /// A general-ledger account whose working type is None selects credit; any other working type
    /// selects debit.
    /// </summary>
    private void rcteCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        if (RCCoreLib.Assigned(rcteCode.Text))
        {
            switch (StatementItemType)
            {
                case StatementItemType.CurrentAccount:
                    string salesman = UIObject.GetCustomerSalesman(rcteCode.Text);
                    if (RCCoreLib.Assigned(salesman))
                        rcteSalesman.Text = salesman;
                    break;
                case StatementItemType.GeneralLedger:
                    WorkingType wt = UIObject.GetAccountWorkingType(rcteCode.Text);
                    if (wt == WorkingType.None)
                        SetDebitCredit(DebitCredit.Credit);
                    else
                        SetDebitCredit(DebitCredit.Debit);
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// For current-account lookups, records whose M_KOD is null or empty are excluded; other line
    /// types keep the default filter.
    /// </summary>
    private void rcteCode_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        if (StatementItemType == StatementItemType.CurrentAccount)
        {
            args.Filter = new Dorlevel.Database.SQLQuery.SQLAndGroup(
                new Dorlevel.Database.SQLQuery.SQLNotNullCondition("M_KOD"),
                new Dorlevel.Database.SQLQuery.SQLCondition("M_KOD", Dorlevel.Database.SQLQuery.SQLOperator.NotEqual, string.Empty));
        }
    }

    /// <summary>
    /// Both callback handlers go through SaveState, differing only in the key, so each panel's
    /// state is stored on its own.
    /// </summary>
    private void rccbhWithholding_OnServerCallBack(object sender, EventArgs e)
    {
        SaveState(e as CallBackEventArgs, GetUniqueKeyForWithholding());
    }

    private void rccbhExport_OnServerCallBack(object sender, EventArgs e)
    {
        SaveState(e as CallBackEventArgs, GetUniqueKeyForExport());
    }

    /// <summary>
    /// The INGridRowValues members only pass through to we; this control adds none of its own
    /// fields to the row values.
    /// </summary>
    public void SetValuesToEditor(Hashtable rowValues)
    {
        we.SetValuesToEditor(rowValues);
    }

    public Hashtable GetValuesFromEditor()
    {
        return we.GetValuesFromEditor();
    }
    #endregion
    #endregion
}
