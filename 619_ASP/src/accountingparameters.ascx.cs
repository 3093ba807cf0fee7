/*
 * Lets a user view, edit and save accounting parameters: two parameter records are loaded into
 * form controls, dependent controls are shown, hidden, locked or reset as selections change, and
 * the edited values are checked and written back. DoFormCreate loads the records through
 * LoadAccountingParameters, and DoFormLoad runs the change handlers once on first load so the
 * layout matches the loaded values. The OK button goes through DoSaveAccountingParameters, which
 * validates, copies control values into fresh records, saves through UIObject and reloads.
 * Captions are resolved through LangBag, kept in ViewState and applied in OnPreRender, while the
 * level-length editors use a server callback that returns script to cap the combined length.
 */
#region USING REGION

using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.UIService.Core.Accounting;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
#endregion

/// <summary>
/// A business user control whose UIObject supplies the read and save calls for the accounting
/// parameters. All state that must survive a postback is kept in ViewState or in the controls
/// themselves, while the two record fields are refetched on every load and save.
/// </summary>
[BWFProgram(1), BWFModule(12)]
public class NUserControls_NPTemelSet_Accounting_AccountingParameters : RCUIBusinessUserControl<AccountingParametersUI, IFDOfAccountingParametersPOPS>
{
    #region CAPTION REGION

    /// <summary>
    /// Each of these keys plays three parts: it is the ViewState key of the matching property
    /// below, the code under which DoAddManualLanguageResource registers the resource, and, for the
    /// six caption keys, the fallback caption shown when nothing is stored.
    /// </summary>
    private const string INVALID_BATCH = "InvalidBatchMethod";
    private const string OPERATION_COMPLETED = "OperationCompleted";
    private const string GENERAL_CAPTION = "GeneralCaption";
    private const string LEVEL_CTRL_CAPTION = "LevelCtrlCaption";
    private const string JOURNAL_CAPTION = "JournalCaption";
    private const string USERDEF_FIELDS_CAPTION = "UserDefFieldsCaption";
    private const string FXACCOUNT_CAPTION = "FXAccountCaption";
    private const string VOUCHER_BASED_ROUNDING_CAPTION = "VoucherBasedRoundingCaption";

    /// <summary>
    /// Accounting parameter record. SetInputDatas replaces it with a fresh object before each load
    /// or save, so it holds no edits between requests.
    /// </summary>
    private MUHAPRMDAL muprmDAL;
    /// <summary>
    /// Parameter record for the logon segment, which holds the level-control flag, the level count
    /// and the ten level lengths.
    /// </summary>
    private ParamDAL prmDAL;

    /// <summary>
    /// Message texts. DoAfterLanguageBagReady resolves them and stores the results in ViewState,
    /// and DoValidationControl and DoDoSave paths read them back through BatchMethodInvalid and
    /// OperationCompleted.
    /// </summary>
    private readonly LanguageResource lrInvalidBatchMtd = new LanguageResource(12, 1524);
    private readonly LanguageResource lrOperationCompleted = new LanguageResource(12, 1537);

    /// <summary>
    /// Page-part captions. They are resolved in DoAfterLanguageBagReady and applied to the
    /// RCPagePartView captions in OnPreRender.
    /// </summary>
    private readonly LanguageResource lrGeneralCaption = new LanguageResource(12, 1395);
    private readonly LanguageResource lrLevelCtrlCaption = new LanguageResource(12, 543);
    private readonly LanguageResource lrJournalCaption = new LanguageResource(12, 544);
    private readonly LanguageResource lrUserDefFieldsCaption = new LanguageResource(12, 545);
    private readonly LanguageResource lrFXAccountCaption = new LanguageResource(12, 548);
    private readonly LanguageResource lrVoucherBasedRoundingCaption = new LanguageResource(12, 1848);

    #endregion

    #region CONTROLS REGION

    /// <summary>
    /// Code-behind fields whose names match control IDs in the markup, so ASP.NET binds them to the
    /// declared controls when the control tree is built.
    /// </summary>
    protected LanguageBagExtender LangBag;
    protected Panel pnlTop;
    protected RCLabel rclbFinYearStartMonth;
    protected RCNumericEdit rcneFinYearStartMonth;
    protected RCLabel rclbForeignLangDesc;
    protected RCCheckBox rcchbForeignLangDesc;
    protected RCHtmlTableRow trOtherB;
    protected RCLabel rclbInhibitExit;
    protected RCCheckBox rcchbInhibitExit;
    protected RCHtmlTableRow trInhExit;
    protected RCLabel rclbSkipQuantity;
    protected RCCheckBox rcchbSkipQuantity;
    protected RCHtmlTableRow trSkipQ;
    protected RCLabel rclbAskDocDateInVoucher;
    protected RCCheckBox rcchbAskDocDateInVoucher;
    protected RCHtmlTableRow trAskDate;
    protected RCLabel rclbMultiSegAccounting;
    protected RCCheckBox rcchbMultiSegAccounting;
    protected RCHtmlTableRow trSegAccount;
    protected RCLabel rclbSegBasedVcNumbering;
    protected RCCheckBox rcchbSegBasedVcNumbering;
    protected RCHtmlTableRow trSegBasedNum;
    protected RCLabel rclbPrintNumAlphaNum;
    protected RCCheckBox rcchbPrintNumAlphaNum;
    protected RCHtmlTableRow trPrintNumAlpha;
    protected RCLabel rclbDayBasedVcNumbering;
    protected RCCheckBox rcchbDayBasedVcNumbering;
    protected RCHtmlTableRow trDayBasedNum;
    protected HtmlTable tblGeneralInfo;
    protected DGroup rcdgGeneral;
    protected RCPagePartView rcppGeneral;
    protected Dorlevel.WEB.RCCallBackHelper RCCallBackHelper;
    protected RCLabel rclbLevelControl;
    protected RCCheckBox rcchbLevelControl;
    protected RCLabel rclbLevelCount;
    protected RCComboBox rccbLevelCount;
    protected HtmlTableRow trLevelCount;
    protected RCNumericEdit rcneLevel1;
    protected HtmlTableCell tdLevel1;
    protected RCNumericEdit rcneLevel2;
    protected HtmlTableCell tdLevel2;
    protected RCNumericEdit rcneLevel3;
    protected HtmlTableCell tdLevel3;
    protected RCNumericEdit rcneLevel4;
    protected HtmlTableCell tdLevel4;
    protected RCNumericEdit rcneLevel5;
    protected HtmlTableCell tdLevel5;
    protected RCNumericEdit rcneLevel6;
    protected HtmlTableCell tdLevel6;
    protected RCNumericEdit rcneLevel7;
    protected HtmlTableCell tdLevel7;
    protected RCNumericEdit rcneLevel8;
    protected HtmlTableCell tdLevel8;
    protected RCNumericEdit rcneLevel9;
    protected HtmlTableCell tdLevel9;
    protected RCNumericEdit rcneLevel10;
    protected HtmlTableCell tdLevel10;
    protected HtmlTableRow trLevels;
    protected HtmlTable tblLevelCtrl;
    protected DGroup rcdgLevelCtrl;
    protected RCPagePartView rcppLevelCtrl;
    protected RCLabel rclbAskRefCode;
    protected RCCheckBox rcchbAskRefCode;
    protected RCHtmlTableRow trAskRefCode;
    protected RCLabel rcLblAssetAccType;
    protected RCCheckBox rcchbAssetAccType;
    protected RCLabel rclbLiabilityAccType;
    protected RCCheckBox rcchbLiabilityAccType;
    protected RCLabel rclbIncomeAccType;
    protected RCCheckBox rcchbIncomeAccType;
    protected RCLabel rclbExpenseAccType;
    protected RCCheckBox rcchbExpenseAccType;
    protected RCLabel rclbVerseAccType;
    protected RCCheckBox rcchbVerseAccType;
    protected HtmlTable tblAccTypes;
    protected Panel pnlAccTypes;
    protected RCHtmlTableRow trAccType;
    protected RCLabel rclbCashCollecSubs;
    protected RCTextEdit rcteCashCollecSubs;
    protected RCLookUpDesc rcludCashCollecSubs;
    protected RCLabel rclbCashPaySubs;
    protected RCTextEdit rcteCashPaySubs;
    protected RCLookUpDesc rcludCashPaySubs;
    protected RCHtmlTableRow trCashCollec;
    protected HtmlTable tblLevelControl;
    protected DGroup rcdgJournal;
    protected RCPagePartView rcppJournal;
    protected RCLabel rclbNumCap1;
    protected RCTextEdit rcteNumCap1;
    protected RCHtmlTableRow rctrNumField1;
    protected RCLabel rclbNumCap2;
    protected RCTextEdit rcteNumCap2;
    protected RCHtmlTableRow rctrNumField2;
    protected RCLabel rclbNumCap3;
    protected RCTextEdit rcteNumCap3;
    protected RCHtmlTableRow rctrNumField3;
    protected RCLabel rclbNumCap4;
    protected RCTextEdit rcteNumCap4;
    protected RCHtmlTableRow rctrNumField4;
    protected RCLabel rclbNumCap5;
    protected RCTextEdit rcteNumCap5;
    protected RCHtmlTableRow rctrNumField5;
    protected RCLabel rclbNumCap6;
    protected RCTextEdit rcteNumCap6;
    protected RCHtmlTableRow rctrNumField6;
    protected RCLabel rclbNumCap7;
    protected RCTextEdit rcteNumCap7;
    protected RCHtmlTableRow rctrNumField7;
    protected RCLabel rclbNumCap8;
    protected RCTextEdit rcteNumCap8;
    protected RCHtmlTableRow rctrNumField8;
    protected HtmlTable tblNumFieldCaptions;
    protected DGroup rcdgNumFieldCaptions;
    protected RCLabel rclbAlphaNumCap1;
    protected RCTextEdit rcteAlphaNumCap1;
    protected RCHtmlTableRow rctrAlphaNumField1;
    protected RCLabel rclbAlphaNumCap2;
    protected RCTextEdit rcteAlphaNumCap2;
    protected RCHtmlTableRow rctrAlphaNumField2;
    protected RCLabel rclbAlphaNumCap3;
    protected RCTextEdit rcteAlphaNumCap3;
    protected RCHtmlTableRow rctrAlphaNumField3;
    protected RCLabel rclbAlphaNumCap4;
    protected RCTextEdit rcteAlphaNumCap4;
    protected RCHtmlTableRow rctrAlphaNumField4;
    protected RCLabel rclbAlphaNumCap5;
    protected RCTextEdit rcteAlphaNumCap5;
    protected RCHtmlTableRow rctrAlphaNumField5;
    protected RCLabel rclbAlphaNumCap6;
    protected RCTextEdit rcteAlphaNumCap6;
    protected RCHtmlTableRow rctrAlphaNumField6;
    protected RCLabel rclbAlphaNumCap7;
    protected RCTextEdit rcteAlphaNumCap7;
    protected RCHtmlTableRow rctrAlphaNumField7;
    protected RCLabel rclbAlphaNumCap8;
    protected RCTextEdit rcteAlphaNumCap8;
    protected RCHtmlTableRow rctrAlphaNumField8;
    protected HtmlTable tblAlphaNumFieldCaptions;
    protected DGroup rcdgAlphaNumFieldCaptions;
    protected RCHtmlTableRow trNumFieldCap;
    protected HtmlTable tblCaptions;
    protected DGroup rcdgUserDefFields;
    protected RCPagePartView rcppUserDefFields;
    protected RCLabel rclbMaxRoundTotal;
    protected RCNumericEdit rcneMaxRoundTotal;
    protected RCRadioButtonList rcrblRoundDiffInsertion;
    protected Panel pnlRoundDiffInsertion;
    protected RCLabel rclbAccCodeRoundDebit;
    protected RCTextEdit rcteAccCodeRoundDebit;
    protected RCLookUpDesc rcludAccCodeForDebit;
    protected RCLabel rclbAccCodeRoundCredit;
    protected RCTextEdit rcteAccCodeRoundCredit;
    protected RCLookUpDesc rcludAccCodeForCredit;
    protected HtmlTable tblRoundAccCodes;
    protected DGroup rcdgAccCodeForRoundDif;
    protected HtmlTableRow trAccCodeForRoundDif;
    protected RCLabel rclbRoundAccMask1;
    protected RCTextEdit rcteRoundAccMask1;
    protected RCLookUpDesc rcludRoundAccMask1;
    protected RCLabel rclbRoundAccMask2;
    protected RCTextEdit rcteRoundAccMask2;
    protected RCLookUpDesc rcludRoundAccMask2;
    protected RCLabel rclbRoundAccMask3;
    protected RCTextEdit rcteRoundAccMask3;
    protected RCLookUpDesc rcludRoundAccMask3;
    protected RCLabel rclbRoundAccMask4;
    protected RCTextEdit rcteRoundAccMask4;
    protected RCLookUpDesc rcludRoundAccMask4;
    protected RCLabel rclbRoundAccMask5;
    protected RCTextEdit rcteRoundAccMask5;
    protected RCLookUpDesc rcludRoundAccMask5;
    protected RCLabel rclbRoundAccMask6;
    protected RCTextEdit rcteRoundAccMask6;
    protected RCLookUpDesc rcludRoundAccMask6;
    protected RCLabel rclbRoundAccMask7;
    protected RCTextEdit rcteRoundAccMask7;
    protected RCLookUpDesc rcludRoundAccMask7;
    protected RCLabel rclbRoundAccMask8;
    protected RCTextEdit rcteRoundAccMask8;
    protected RCLookUpDesc rcludRoundAccMask8;
    protected RCLabel rclbRoundAccMask9;
    protected RCTextEdit rcteRoundAccMask9;
    protected RCLookUpDesc rcludRoundAccMask9;
    protected RCLabel rclbRoundAccMask10;
    protected RCTextEdit rcteRoundAccMask10;
    protected RCLookUpDesc rcludRoundAccMask10;
    protected HtmlTable tblRoundAccMasks;
    protected DGroup rcdgRoundAccMasks;
    protected HtmlTableRow trRoundAccMasks;
    protected HtmlTable tblVBasedRounding;
    protected DGroup rcdgVoucherBasedRounding;
    protected RCPagePartView rcppVoucherBasedRounding;
    protected RCRadioButtonList rcrblFXAcc;
    protected Panel pnlFXAccount;
    protected RCHtmlTableRow trFXAcc;
    protected RCRadioButtonList rcrblBatchMtd;
    protected Panel pnlBatchMtd;
    protected RCHtmlTableRow trBatchMtd;
    protected RCRadioButtonList rcrblInfPL;
    protected Panel pnlInfPL;
    protected RCHtmlTableRow trInfPL;
    protected RCRadioButtonList rcrblRateType;
    protected Panel pnlRateType;
    protected RCHtmlTableRow trRateType;
    protected RCLabel rclbCountYearDay;
    protected RCNumericEdit rcneCountYearDay;
    protected RCHtmlTableRow trCountYearDay;
    protected RCLabel rclbInfAccFXType;
    protected RCNumericEdit rcneInfAccFXType;
    protected RCLookUpDesc rcludInfAccFXType;
    protected RCHtmlTableRow trInfAccFXType;
    protected RCLabel rclbRateFXType;
    protected RCNumericEdit rcneRateFXType;
    protected RCLookUpDesc rcludRateFXType;
    protected RCHtmlTableRow trRateFXType;
    protected RCLabel rclbMinDay;
    protected RCNumericEdit rcneMinDay;
    protected RCHtmlTableRow trMinDay;
    protected RCLabel rclbInfCreditAcc;
    protected RCTextEdit rcteInfCreditAcc;
    protected RCLookUpDesc rcludInfCreditAcc;
    protected RCHtmlTableRow trInfCreditAcc;
    protected RCLabel rclbInfDebitAcc;
    protected RCTextEdit rcteInfDebitAcc;
    protected RCLookUpDesc rcludInfDebitAcc;
    protected RCHtmlTableRow trInfDebitAcc;
    protected RCLabel rclbMonGainAcc;
    protected RCTextEdit rcteMonGainAcc;
    protected RCLookUpDesc rcludMonGainAcc;
    protected RCHtmlTableRow trMonGainAcc;
    protected RCLabel rclbMonLossAcc;
    protected RCTextEdit rcteMonLossAcc;
    protected RCLookUpDesc rcludMonLossAcc;
    protected RCHtmlTableRow trMonLossAcc;
    protected HtmlTable tblFXAccountInputs;
    protected RCHtmlTableRow trFXAccountInputs;
    protected HtmlTable tblFXAccount;
    protected DGroup rcdgFXAccount;
    protected RCPagePartView rcppFXAccount;
    protected RCPagePartViewer rcppwAccountingParameters;
    protected RCImgButton rcibOK;
    protected UpdatePanel updMain;
    protected DGroup dgrpAccounting;

    #endregion

    #region PROTECTED PROPERTIES REGION

    /// <summary>
    /// Casts the context profile. The cast throws InvalidCastException if the profile is of another
    /// type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    /// <summary>
    /// Casts the running application object to the site's global application class. The cast throws
    /// if the type differs.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    #endregion

    #region PRIVATE PROPERTIES REGION

    /// <summary>
    /// Falls back to an empty string when nothing is stored, so a warning written before
    /// DoAfterLanguageBagReady has run would carry no text.
    /// </summary>
    private string BatchMethodInvalid
    {
        get { return ViewState[INVALID_BATCH].Assigned() ? ViewState[INVALID_BATCH].ToString() : string.Empty; }
        set { ViewState[INVALID_BATCH] = value; }
    }

    private string OperationCompleted
    {
        get { return ViewState[OPERATION_COMPLETED].Assigned() ? ViewState[OPERATION_COMPLETED].ToString() : string.Empty; }
        set { ViewState[OPERATION_COMPLETED] = value; }
    }

    /// <summary>
    /// Unlike the message properties, the caption properties fall back to their own key string, for
    /// example "GeneralCaption", when ViewState holds nothing.
    /// </summary>
    private string GeneralCaption
    {
        get { return ViewState[GENERAL_CAPTION].Assigned() ? ViewState[GENERAL_CAPTION].ToString() : GENERAL_CAPTION; }
        set { ViewState[GENERAL_CAPTION] = value; }
    }

    private string LevelCtrlCaption
    {
        get { return ViewState[LEVEL_CTRL_CAPTION].Assigned() ? ViewState[LEVEL_CTRL_CAPTION].ToString() : LEVEL_CTRL_CAPTION; }
        set { ViewState[LEVEL_CTRL_CAPTION] = value; }
    }

    private string JournalCaption
    {
        get { return ViewState[JOURNAL_CAPTION].Assigned() ? ViewState[JOURNAL_CAPTION].ToString() : JOURNAL_CAPTION; }
        set { ViewState[JOURNAL_CAPTION] = value; }
    }

    private string UserDefFieldsCaption
    {
        get { return ViewState[USERDEF_FIELDS_CAPTION].Assigned() ? ViewState[USERDEF_FIELDS_CAPTION].ToString() : USERDEF_FIELDS_CAPTION; }
        set { ViewState[USERDEF_FIELDS_CAPTION] = value; }
    }

    private string FXAccountCaption
    {
        get { return ViewState[FXACCOUNT_CAPTION].Assigned() ? ViewState[FXACCOUNT_CAPTION].ToString() : FXACCOUNT_CAPTION; }
        set { ViewState[FXACCOUNT_CAPTION] = value; }
    }

    private string VoucherBasedRoundingCaption
    {
        get { return ViewState[VOUCHER_BASED_ROUNDING_CAPTION].Assigned() ? ViewState[VOUCHER_BASED_ROUNDING_CAPTION].ToString() : VOUCHER_BASED_ROUNDING_CAPTION; }
        set { ViewState[VOUCHER_BASED_ROUNDING_CAPTION] = value; }
    }

    #endregion

    #region PRIVATE METHODS REGION

    /// <summary>
    /// Returns false at the first failing range check and moves focus to that field without a
    /// message. The FX and batch combination check writes a warning but still returns its result,
    /// and DoSaveAccountingParameters saves only on true.
    /// </summary>
    private bool DoValidationControl()
    {
        var result = true;

        // Zero or a negative maximum rounding total fails here. The return comes before the
        // switch, so the batch-method rules are not checked in the same pass.
        bool isValid = rcneMaxRoundTotal.ValueDouble > 0;
        if (!isValid)
        {
            rcneMaxRoundTotal.Focus();
            return false;
        }

        // Accepts 0 through 365 inclusive. ArrangeStatusForDetAccs forces 360 or 0 into this
        // field, and both values pass.
        isValid = rcneCountYearDay.ValueInt >= 0 && rcneCountYearDay.ValueInt <= 365;
        if (!isValid)
        {
            rcneCountYearDay.Focus();
            return false;
        }

        // Each FX option allows only certain batch methods. A failure writes the same
        // BatchMethodInvalid warning, and any FX value not listed here passes without a batch
        // check.
        switch (rcrblFXAcc.SelectedValue)
        {
            // Example: with FX "I", batch "H" passes, while batch "E" fails and shows the warning.
            case "I":

                isValid = rcrblBatchMtd.SelectedValue.isInList("I", "H");
                if (!isValid)
                {
                    WriteMessage(WebMessageType.Warning, BatchMethodInvalid);
                    result = false;
                }
                break;
            case "E":
                // With "E", the batch method must be "E" or "H". Package major version 2
                // adds a further condition on the batch method. The unboxing cast throws if the
                // parameter is not a boxed int.
                isValid = rcrblBatchMtd.SelectedValue.isInList("E", "H") &&
                         ((int)Parameters["Common.PackageMajorVersion"] == 2 ? rcrblBatchMtd.SelectedValue == "E" : true);
                if (!isValid)
                {
                    WriteMessage(WebMessageType.Warning, BatchMethodInvalid);
                    result = false;
                }
                break;
            // With FX "B", batch methods "I", "E" and "B" pass, and "H" fails.
            case "B":
                isValid = rcrblBatchMtd.SelectedValue.isInList("I", "E", "B");
                if (!isValid)
                {
                    WriteMessage(WebMessageType.Warning, BatchMethodInvalid);
                    result = false;
                }
                break;
            case "N":
                // The double negation comes down to "equals E", so with FX "N" only batch "E"
                // passes. An empty selection fails.
                isValid = !(rcrblBatchMtd.SelectedValue != "E");
                if (!isValid)
                {
                    WriteMessage(WebMessageType.Warning, BatchMethodInvalid);
                    result = false;
                }
                break;

        }



        // result starts true and is cleared only by the batch checks. The earlier failures have
        // already returned false directly.
        return result;
    }

    /// <summary>
    /// Despite its name, this sets ReadOnly on all ten rounding-account mask editors: true locks
    /// them and false unlocks them. Visibility is not changed.
    /// </summary>
    private void SetVisibleRoundAccMasks(bool x)
    {
        rcteRoundAccMask1.ReadOnly = x;
        rcteRoundAccMask2.ReadOnly = x;
        rcteRoundAccMask3.ReadOnly = x;
        rcteRoundAccMask4.ReadOnly = x;
        rcteRoundAccMask5.ReadOnly = x;
        rcteRoundAccMask6.ReadOnly = x;
        rcteRoundAccMask7.ReadOnly = x;
        rcteRoundAccMask8.ReadOnly = x;
        rcteRoundAccMask9.ReadOnly = x;
        rcteRoundAccMask10.ReadOnly = x;
    }

    /// <summary>
    /// Unlocks or resets the inflation detail inputs according to the FX option. It sets
    /// CountYearDay to 360 when locked, and to 0 when unlocked on a postback. It also resets rate type, rate FX type and minimum
    /// day when those are locked.
    /// </summary>
    private void ArrangeStatusForDetAccs()
    {
         // The inflation detail inputs unlock only for FX "I", "E", "B" or "N", so "T", "F" or no
         // selection takes the locking branch.
         bool isStatus = rcrblFXAcc.SelectedValue.isInList("I", "E", "B", "N");
        if (isStatus)
        {
            rcteInfDebitAcc.ReadOnly = false;
            rcteInfCreditAcc.ReadOnly = false;
            rcrblRateType.Enabled = true;
            rcneRateFXType.ReadOnly = false;
            rcneMinDay.ReadOnly = false;
            rcneCountYearDay.ReadOnly = false;

            // On the first load the value read from storage is kept. On a postback, switching into
            // one of these FX options clears the year-day count to 0, which DoValidationControl
            // accepts.
            if (IsPostBack)
                rcneCountYearDay.SetValue(0);
        }
        else
        {
            rcteInfDebitAcc.ReadOnly = true;
            rcteInfCreditAcc.ReadOnly = true;
            rcrblRateType.Enabled = false;
            rcrblRateType.SetValue("A");
            rcneRateFXType.ReadOnly = true;
            rcneRateFXType.SetValue(0);
            rcneMinDay.ReadOnly = true;
            rcneMinDay.SetValue(0);
            rcneCountYearDay.ReadOnly = true;
            rcneCountYearDay.SetValue(360);
        }

        // Only FX "N" locks the inflation-account FX type and zeroes it, whether or not the other
        // inputs were unlocked above.
        isStatus = rcrblFXAcc.SelectedValue != "N";
        if (!isStatus)
        {
            rcneInfAccFXType.ReadOnly = true;
            rcneInfAccFXType.SetValue(0);
        }
        else
            rcneInfAccFXType.ReadOnly = false;

        // Runs last so that the rate-type rule decides the final read-only state of CountYearDay.
        // Example: after the unlock branch, a rate type other than "Y" makes the field read-only
        // again. The locking branch sets the rate type to "A", so the field stays locked.
        rcrblRateType_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// Computes the combined code length as the sum of the positive level lengths within the
    /// selected count, plus one separator between each pair. Example: count 3 with lengths 3, 2 and
    /// 4 gives (4+3+5) - 1 = 11. If every counted level is zero it returns -1.
    /// </summary>
    private int GetCurrentLevelLength()
    {
        var _result = 0;
        int[] levelLengths = new int[10];

        levelLengths[0] = rcneLevel1.ValueInt;
        levelLengths[1] = rcneLevel2.ValueInt;
        levelLengths[2] = rcneLevel3.ValueInt;
        levelLengths[3] = rcneLevel4.ValueInt;
        levelLengths[4] = rcneLevel5.ValueInt;
        levelLengths[5] = rcneLevel6.ValueInt;
        levelLengths[6] = rcneLevel7.ValueInt;
        levelLengths[7] = rcneLevel8.ValueInt;
        levelLengths[8] = rcneLevel9.ValueInt;
        levelLengths[9] = rcneLevel10.ValueInt;

        // Only the first levels up to the selected count are added, and zero-length levels add no
        // separator. Convert.ToInt32 throws if the combo's value is not numeric.
        for (int i = 0; i < Convert.ToInt32(rccbLevelCount.SelectedValue); i++)
            if (levelLengths[i] > 0)
                _result = _result + levelLengths[i] + 1;


        // Takes off the trailing separator that was added with the last positive level.
        return _result - 1;
    }

    /// <summary>
    /// Fetches both records anew. Both LoadAccountingParameters and FillParametersToPost depend on
    /// this being called first. The segment parameters are chosen by the logon's package segment
    /// value, converted to short.
    /// </summary>
    private void SetInputDatas()
    {
        muprmDAL = UIObject.GetAccountingParameters();
        prmDAL = UIObject.GetParameters(Convert.ToInt16(LogonDetail.PackageSegmentValue));
    }

    /// <summary>
    /// Copies stored values into the controls. Each record is applied only if it has rows, so with
    /// an empty record the controls keep their markup defaults.
    /// </summary>
    private void LoadAccountingParameters()
    {
        SetInputDatas();
        // The field-to-control mapping here must mirror FillParametersToPost exactly, or a save
        // would write values into the wrong columns.
        if (muprmDAL.RecordCount > 0)
        {
            rcneFinYearStartMonth.SetValue(muprmDAL.StartMonth);
            rcchbForeignLangDesc.SetValue(muprmDAL.Otherb);
            rcchbInhibitExit.SetValue(muprmDAL.DiffVouch);
            rcchbSkipQuantity.SetValue(muprmDAL.QuantitySkip);
            rcchbAskDocDateInVoucher.SetValue(muprmDAL.AskDocumentDateInVoucher);
            rcchbMultiSegAccounting.SetValue(muprmDAL.MultiBranchedAccounting);
            rcchbSegBasedVcNumbering.SetValue(muprmDAL.BranchBasedVchrNumbering);
            rcchbPrintNumAlphaNum.SetValue(muprmDAL.PrintNumericFieldsAlphanumeric);
            rcchbDayBasedVcNumbering.SetValue(muprmDAL.DayBVouchNum);

            rcchbAskRefCode.SetValue(muprmDAL.InternalRef);
            rcchbAssetAccType.SetValue(muprmDAL.Cref1);
            rcchbLiabilityAccType.SetValue(muprmDAL.Cref2);
            rcchbIncomeAccType.SetValue(muprmDAL.Cref3);
            rcchbExpenseAccType.SetValue(muprmDAL.Cref4);
            rcchbVerseAccType.SetValue(muprmDAL.Cref5);
            rcteCashCollecSubs.SetValue(muprmDAL.CashCollection);
            rcteCashPaySubs.SetValue(muprmDAL.CashPayment);

            rcteNumCap1.SetValue(muprmDAL.Caption1);
            rcteNumCap2.SetValue(muprmDAL.Caption2);
            rcteNumCap3.SetValue(muprmDAL.Caption3);
            rcteNumCap4.SetValue(muprmDAL.Caption4);
            // The numeric caption editors 5 to 8 map to stored captions 9 to 12, not 5 to 8.
            rcteNumCap5.SetValue(muprmDAL.Caption9);
            rcteNumCap6.SetValue(muprmDAL.Caption10);
            rcteNumCap7.SetValue(muprmDAL.Caption11);
            rcteNumCap8.SetValue(muprmDAL.Caption12);
            // The alphanumeric caption editors 1 to 4 map to captions 5 to 8, and editors 5 to 8
            // map to captions 13 to 16.
            rcteAlphaNumCap1.SetValue(muprmDAL.Caption5);
            rcteAlphaNumCap2.SetValue(muprmDAL.Caption6);
            rcteAlphaNumCap3.SetValue(muprmDAL.Caption7);
            rcteAlphaNumCap4.SetValue(muprmDAL.Caption8);
            rcteAlphaNumCap5.SetValue(muprmDAL.Caption13);
            rcteAlphaNumCap6.SetValue(muprmDAL.Caption14);
            rcteAlphaNumCap7.SetValue(muprmDAL.Caption15);
            rcteAlphaNumCap8.SetValue(muprmDAL.Caption16);

            rcneMaxRoundTotal.SetValue(muprmDAL.MaxRoundTotal);
            // The rounding method is loaded as a byte, and FillParametersToPost reads it back by
            // comparing to "0". So the radio item values must be "0" and "1", which is also what
            // rcrblRoundDiffInsertion_SelectedIndexChanged tests.
            rcrblRoundDiffInsertion.SetValue(muprmDAL.RoundMethodAsByte);
            rcteAccCodeRoundDebit.SetValue(muprmDAL.RoundAccCode);
            rcteAccCodeRoundCredit.SetValue(muprmDAL.ARoundAccCode);
            rcteRoundAccMask1.SetValue(muprmDAL.RoundAccMask1);
            rcteRoundAccMask2.SetValue(muprmDAL.RoundAccMask2);
            rcteRoundAccMask3.SetValue(muprmDAL.RoundAccMask3);
            rcteRoundAccMask4.SetValue(muprmDAL.RoundAccMask4);
            rcteRoundAccMask5.SetValue(muprmDAL.RoundAccMask5);
            rcteRoundAccMask6.SetValue(muprmDAL.RoundAccMask6);
            rcteRoundAccMask7.SetValue(muprmDAL.RoundAccMask7);
            rcteRoundAccMask8.SetValue(muprmDAL.RoundAccMask8);
            rcteRoundAccMask9.SetValue(muprmDAL.RoundAccMask9);
            rcteRoundAccMask10.SetValue(muprmDAL.RoundAccMask10);

            rcrblFXAcc.SetValue(muprmDAL.FXACC);
            rcrblBatchMtd.SetValue(muprmDAL.BatchMethodApplication);
            rcrblInfPL.SetValue(muprmDAL.InfProfitOrLoss);
            rcrblRateType.SetValue(muprmDAL.MonthlyYearly);
            rcneCountYearDay.SetValue(muprmDAL.CountYearDay);
            rcneInfAccFXType.SetValue(muprmDAL.InfFXType);
            rcneRateFXType.SetValue(muprmDAL.RateFXType);
            rcneMinDay.SetValue(muprmDAL.MinDay);
            rcteInfCreditAcc.SetValue(muprmDAL.InfAccCredit);
            rcteInfDebitAcc.SetValue(muprmDAL.InfAccDebit);
            rcteMonGainAcc.SetValue(muprmDAL.ConvIncome);
            rcteMonLossAcc.SetValue(muprmDAL.ConvExpense);





        }

        // The segment record drives the level-control section. These values must be in place
        // before rcchbLevelControl_CheckedChanged and rccbLevelCount_SelectedIndexChanged run,
        // because those handlers read them.
        if (prmDAL.RecordCount > 0)
        {
            rcchbLevelControl.SetValue(prmDAL.HES_SEV_SAB);
            rccbLevelCount.SetValue(prmDAL.HS_SEV);
            rcneLevel1.SetValue(prmDAL.Levels1);
            rcneLevel2.SetValue(prmDAL.Levels2);
            rcneLevel3.SetValue(prmDAL.Levels3);
            rcneLevel4.SetValue(prmDAL.Levels4);
            rcneLevel5.SetValue(prmDAL.Levels5);
            rcneLevel6.SetValue(prmDAL.Levels6);
            rcneLevel7.SetValue(prmDAL.Levels7);
            rcneLevel8.SetValue(prmDAL.Levels8);
            rcneLevel9.SetValue(prmDAL.Levels9);
            rcneLevel10.SetValue(prmDAL.Levels10);


        }

    }

    /// <summary>
    /// Starts from freshly fetched records and overwrites only the mapped fields, so any stored
    /// field this method does not assign keeps its stored value when saved.
    /// </summary>
    private void FillParametersToPost()
    {
        // Replaces any earlier record objects, so what is saved reflects only the current control
        // values plus the untouched stored fields.
        SetInputDatas();

        muprmDAL.StartMonth = Convert.ToByte(rcneFinYearStartMonth.GetValue());
        muprmDAL.Otherb = Convert.ToString(rcchbForeignLangDesc.GetValue());
        muprmDAL.DiffVouch = Convert.ToString(rcchbInhibitExit.GetValue());
        // Convert.ToChar throws unless the value is a one-character string or a char, so these
        // checkbox values must be single characters.
        muprmDAL.QuantitySkip = Convert.ToChar(rcchbSkipQuantity.GetValue());
        muprmDAL.AskDocumentDateInVoucher = Convert.ToChar(rcchbAskDocDateInVoucher.GetValue());
        muprmDAL.MultiBranchedAccounting = Convert.ToChar(rcchbMultiSegAccounting.GetValue());
        muprmDAL.BranchBasedVchrNumbering = Convert.ToChar(rcchbSegBasedVcNumbering.GetValue());
        muprmDAL.PrintNumericFieldsAlphanumeric = Convert.ToChar(rcchbPrintNumAlphaNum.GetValue());
        // Unlike the other checkboxes, this one is mapped to the YesNo enum: the value "E" gives
        // Yes and anything else gives No.
        muprmDAL.DayBVouchNum = rcchbDayBasedVcNumbering.GetValue().ToString() == "E" ? YesNo.Yes : YesNo.No;

        muprmDAL.InternalRef = Convert.ToChar(rcchbAskRefCode.GetValue());
        muprmDAL.Cref1 = Convert.ToChar(rcchbAssetAccType.GetValue());
        muprmDAL.Cref2 = Convert.ToString(rcchbLiabilityAccType.GetValue());
        muprmDAL.Cref3 = Convert.ToString(rcchbIncomeAccType.GetValue());
        muprmDAL.Cref4 = Convert.ToString(rcchbExpenseAccType.GetValue());
        muprmDAL.Cref5 = Convert.ToString(rcchbVerseAccType.GetValue());
        muprmDAL.CashCollection = Convert.ToString(rcteCashCollecSubs.GetValue());
        muprmDAL.CashPayment = Convert.ToString(rcteCashPaySubs.GetValue());

        muprmDAL.Caption1 = Convert.ToString(rcteNumCap1.GetValue());
        muprmDAL.Caption2 = Convert.ToString(rcteNumCap2.GetValue());
        muprmDAL.Caption3 = Convert.ToString(rcteNumCap3.GetValue());
        muprmDAL.Caption4 = Convert.ToString(rcteNumCap4.GetValue());
        muprmDAL.Caption9 = Convert.ToString(rcteNumCap5.GetValue());
        muprmDAL.Caption10 = Convert.ToString(rcteNumCap6.GetValue());
        muprmDAL.Caption11 = Convert.ToString(rcteNumCap7.GetValue());
        muprmDAL.Caption12 = Convert.ToString(rcteNumCap8.GetValue());

        muprmDAL.Caption5 = Convert.ToString(rcteAlphaNumCap1.GetValue());
        muprmDAL.Caption6 = Convert.ToString(rcteAlphaNumCap2.GetValue());
        muprmDAL.Caption7 = Convert.ToString(rcteAlphaNumCap3.GetValue());
        muprmDAL.Caption8 = Convert.ToString(rcteAlphaNumCap4.GetValue());
        muprmDAL.Caption13 = Convert.ToString(rcteAlphaNumCap5.GetValue());
        muprmDAL.Caption14 = Convert.ToString(rcteAlphaNumCap6.GetValue());
        muprmDAL.Caption15 = Convert.ToString(rcteAlphaNumCap7.GetValue());
        muprmDAL.Caption16 = Convert.ToString(rcteAlphaNumCap8.GetValue());

        muprmDAL.MaxRoundTotal = Convert.ToDouble(rcneMaxRoundTotal.GetValue());
        // "0" maps to Debit and any other value to Credit, so an empty selection is saved as
        // Credit.
        muprmDAL.RoundMethod = rcrblRoundDiffInsertion.GetValue().ToString() == "0" ? RoundMethod.Debit : RoundMethod.Credit;
        muprmDAL.RoundAccCode = Convert.ToString(rcteAccCodeRoundDebit.GetValue());
        muprmDAL.ARoundAccCode = Convert.ToString(rcteAccCodeRoundCredit.GetValue());
        muprmDAL.RoundAccMask1 = Convert.ToString(rcteRoundAccMask1.GetValue());
        muprmDAL.RoundAccMask2 = Convert.ToString(rcteRoundAccMask2.GetValue());
        muprmDAL.RoundAccMask3 = Convert.ToString(rcteRoundAccMask3.GetValue());
        muprmDAL.RoundAccMask4 = Convert.ToString(rcteRoundAccMask4.GetValue());
        muprmDAL.RoundAccMask5 = Convert.ToString(rcteRoundAccMask5.GetValue());
        muprmDAL.RoundAccMask6 = Convert.ToString(rcteRoundAccMask6.GetValue());
        muprmDAL.RoundAccMask7 = Convert.ToString(rcteRoundAccMask7.GetValue());
        muprmDAL.RoundAccMask8 = Convert.ToString(rcteRoundAccMask8.GetValue());
        muprmDAL.RoundAccMask9 = Convert.ToString(rcteRoundAccMask9.GetValue());
        muprmDAL.RoundAccMask10 = Convert.ToString(rcteRoundAccMask10.GetValue());

        muprmDAL.FXACC = Convert.ToString(rcrblFXAcc.GetValue());
        // When the batch list has no value, for example after rcrblFXAcc_SelectedIndexChanged
        // cleared it for a disabled FX option, "H" is stored instead.
        muprmDAL.BatchMethodApplication = Convert.ToChar(rcrblBatchMtd.GetValue().Assigned() ? rcrblBatchMtd.GetValue() : "H");
        muprmDAL.InfProfitOrLoss = Convert.ToChar(rcrblInfPL.GetValue());
        muprmDAL.MonthlyYearly = Convert.ToString(rcrblRateType.GetValue());
        muprmDAL.CountYearDay = Convert.ToInt16(rcneCountYearDay.GetValue());
        muprmDAL.InfFXType = Convert.ToInt16(rcneInfAccFXType.GetValue());
        muprmDAL.RateFXType = Convert.ToInt16(rcneRateFXType.GetValue());
        muprmDAL.MinDay = Convert.ToInt32(rcneMinDay.GetValue());
        muprmDAL.InfAccCredit = Convert.ToString(rcteInfCreditAcc.GetValue());
        muprmDAL.InfAccDebit = Convert.ToString(rcteInfDebitAcc.GetValue());
        muprmDAL.ConvIncome = Convert.ToString(rcteMonGainAcc.GetValue());
        muprmDAL.ConvExpense = Convert.ToString(rcteMonLossAcc.GetValue());





        prmDAL.HES_SEV_SAB = Convert.ToString(rcchbLevelControl.GetValue());
        // Convert.ToByte throws OverflowException for values above 255 or below 0, and the same
        // applies to each level length below.
        prmDAL.HS_SEV = Convert.ToByte(rccbLevelCount.GetValue());
        prmDAL.Levels1 = Convert.ToByte(rcneLevel1.GetValue());
        prmDAL.Levels2 = Convert.ToByte(rcneLevel2.GetValue());
        prmDAL.Levels3 = Convert.ToByte(rcneLevel3.GetValue());
        prmDAL.Levels4 = Convert.ToByte(rcneLevel4.GetValue());
        prmDAL.Levels5 = Convert.ToByte(rcneLevel5.GetValue());
        prmDAL.Levels6 = Convert.ToByte(rcneLevel6.GetValue());
        prmDAL.Levels7 = Convert.ToByte(rcneLevel7.GetValue());
        prmDAL.Levels8 = Convert.ToByte(rcneLevel8.GetValue());
        prmDAL.Levels9 = Convert.ToByte(rcneLevel9.GetValue());
        prmDAL.Levels10 = Convert.ToByte(rcneLevel10.GetValue());

    }

    #endregion
    #region PROTECTED METHODS REGION

    /// <summary>
    /// Runs on every request. The callback wiring and onblur attributes are rebuilt each time, and
    /// the change handlers are run only on the first load.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Sends level-length callbacks to RCCallBackHelper_OnServerCallBack. The client-side
        // function name must match the one called from the onblur attributes below.
        RCCallBackHelper.OnServerCallBack += RCCallBackHelper_OnServerCallBack;
        RCCallBackHelper.ClientFunction = "doCBLevelControl";

        #region LEVEL CONTROL ARGUMENTS

        // Each level editor sends "clientId;value" on blur. The @RCLevelCount token is a
        // placeholder that OnPreRender replaces with a lookup of the level-count combo's client
        // element.
        rcneLevel1.Attributes.Add("onblur", "javascript:doCBLevelControl(this.id + ';' + this.value, @RCLevelCount);");
        rcneLevel2.Attributes.Add("onblur", "javascript:doCBLevelControl(this.id + ';' + this.value, @RCLevelCount);");
        rcneLevel3.Attributes.Add("onblur", "javascript:doCBLevelControl(this.id + ';' + this.value, @RCLevelCount);");
        rcneLevel4.Attributes.Add("onblur", "javascript:doCBLevelControl(this.id + ';' + this.value, @RCLevelCount);");
        rcneLevel5.Attributes.Add("onblur", "javascript:doCBLevelControl(this.id + ';' + this.value, @RCLevelCount);");
        rcneLevel6.Attributes.Add("onblur", "javascript:doCBLevelControl(this.id + ';' + this.value, @RCLevelCount);");
        rcneLevel7.Attributes.Add("onblur", "javascript:doCBLevelControl(this.id + ';' + this.value, @RCLevelCount);");
        rcneLevel8.Attributes.Add("onblur", "javascript:doCBLevelControl(this.id + ';' + this.value, @RCLevelCount);");
        rcneLevel9.Attributes.Add("onblur", "javascript:doCBLevelControl(this.id + ';' + this.value, @RCLevelCount);");
        rcneLevel10.Attributes.Add("onblur", "javascript:doCBLevelControl(this.id + ';' + this.value, @RCLevelCount);");

        #endregion

        // Runs each handler once so that visibility, enabled and read-only states follow the
        // current control values. Because rcrblFXAcc_SelectedIndexChanged runs while IsPostBack is
        // false, the stored year-day count is not reset to 0.
        if (!IsPostBack)
        {
            rcchbAskRefCode_CheckedChanged(sender, e);
            rcchbMultiSegAccounting_CheckedChanged(sender, e);
            rcrblFXAcc_SelectedIndexChanged(sender, e);
            rcrblRateType_SelectedIndexChanged(sender, e);
            rcrblRoundDiffInsertion_SelectedIndexChanged(sender, e);
            rcchbLevelControl_CheckedChanged(sender, e);
            rccbLevelCount_SelectedIndexChanged(sender, null);
        }

        // Applied on every load, so a later change to SaveButtonVisible shows up on the next
        // request.
        rcibOK.Visible = SaveButtonVisible;
    }

    /// <summary>
    /// Builds and returns JavaScript that the client callback runs. The script re-reads the level
    /// count and the level values in the browser and trims the field that was just edited when the
    /// combined length is too long.
    /// </summary>
    protected void RCCallBackHelper_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs _args = (CallBackEventArgs)e;
        var _clientArgs = _args.ClientArgs;
        // The client argument is "elementId;value". Index 0 is the id of the edited element and
        // index 1 is its value, which Convert.ToInt32 below must be able to parse.
        var _controlID = _clientArgs.Split(';');
        var javaScriptStr = string.Concat("var levelcount=document.getElementById('", rccbLevelCount.ClientID, "').value;", 
                                          "var arrlevels = new Array();arrlevels[0]=document.getElementById('", rcneLevel1.ClientID, "').value;");
        javaScriptStr += "if(levelcount>1)arrlevels[1]=document.getElementById('" + rcneLevel2.ClientID + "').value;";
        javaScriptStr += "if(levelcount>2)arrlevels[2]=document.getElementById('" + rcneLevel3.ClientID + "').value;";
        javaScriptStr += "if(levelcount>3)arrlevels[3]=document.getElementById('" + rcneLevel4.ClientID + "').value;";
        javaScriptStr += "if(levelcount>4)arrlevels[4]=document.getElementById('" + rcneLevel5.ClientID + "').value;";
        javaScriptStr += "if(levelcount>5)arrlevels[5]=document.getElementById('" + rcneLevel6.ClientID + "').value;";
        javaScriptStr += "if(levelcount>6)arrlevels[6]=document.getElementById('" + rcneLevel7.ClientID + "').value;";
        javaScriptStr += "if(levelcount>7)arrlevels[7]=document.getElementById('" + rcneLevel8.ClientID + "').value;";
        javaScriptStr += "if(levelcount>8)arrlevels[8]=document.getElementById('" + rcneLevel9.ClientID + "').value;";
        javaScriptStr += "if(levelcount>9)arrlevels[9]=document.getElementById('" + rcneLevel10.ClientID + "').value;";
        // acccodemax sets the combined-length limit, 35 characters including the separators, which
        // is the same formula GetCurrentLevelLength uses on the server.
        javaScriptStr = javaScriptStr + "var total=0;var acccodemax=" + 35 + ";";

        // Each positive level adds its length plus one separator. Example: levels 10, 10 and 20
        // give total 43, so the length is total-1 = 42.
        javaScriptStr +="for (i=0;i<=levelcount;i++){ if(arrlevels[i] > 0) total=parseInt(total)+parseInt(arrlevels[i]) + 1;}";
        // If the length exceeds the limit, the edited field is lowered so the total fits. Example:
        // with length 42 and the edited value 20, the field becomes 35-(42-20) = 13, giving a
        // length of exactly 35.
        javaScriptStr = javaScriptStr + "if (total-1>acccodemax){ document.getElementById('" + _controlID[0] + "').value=parseInt(acccodemax)-(total-1-" + Convert.ToInt32(_controlID[1]) + ");}";
        _args.ReturnArgs = javaScriptStr;
    }


    /// <summary>
    /// Restricts the account-code lookup to rows whose AGM column equals 'M'.
    /// </summary>
    protected void rcteAccountCode_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        args.Filter = new Dorlevel.Database.SQLQuery.SQLCondition("AGM", Dorlevel.Database.SQLQuery.SQLOperator.Equals, 'M');
    }

    /// <summary>
    /// Multi-segment accounting forces segment-based voucher numbering on and locks it. Unchecking
    /// only unlocks the box and leaves it checked.
    /// </summary>
    protected void rcchbMultiSegAccounting_CheckedChanged(object sender, EventArgs e)
    {
        if (rcchbMultiSegAccounting.Checked)
        {
            rcchbSegBasedVcNumbering.Enabled = false;
            rcchbSegBasedVcNumbering.Checked = true;
        }
        else
            rcchbSegBasedVcNumbering.Enabled = true;
    }

    protected void rcchbAskRefCode_CheckedChanged(object sender, EventArgs e)
    {
        trAccType.Visible = rcchbAskRefCode.Checked;
    }

    /// <summary>
    /// "0" shows the fixed debit and credit rounding accounts, and "1" shows the ten account masks.
    /// Any other value hides both rows.
    /// </summary>
    protected void rcrblRoundDiffInsertion_SelectedIndexChanged(object sender, EventArgs e)
    {
        trAccCodeForRoundDif.Visible = rcrblRoundDiffInsertion.SelectedValue == "0";
        trRoundAccMasks.Visible = rcrblRoundDiffInsertion.SelectedValue == "1";
    }

    /// <summary>
    /// The year-day count can be edited only for rate type "Y". ArrangeStatusForDetAccs calls this
    /// last, so this rule overrides its unlock.
    /// </summary>
    protected void rcrblRateType_SelectedIndexChanged(object sender, EventArgs e)
    {
        rcneCountYearDay.ReadOnly = rcrblRateType.SelectedValue != "Y";
    }

    /// <summary>
    /// Applies the FX option's rules to the gain and loss accounts, the inflation profit/loss
    /// choice and the batch method, then hands off to ArrangeStatusForDetAccs for the inflation
    /// detail inputs.
    /// </summary>
    protected void rcrblFXAcc_SelectedIndexChanged(object sender, EventArgs e)
    {
        // FX "T" locks and blanks both the gain and loss code editors and their lookup
        // descriptions, so a later save stores empty strings for these accounts.
        var isStatus = rcrblFXAcc.SelectedValue == "T";
        if (isStatus)
        {
            rcteMonGainAcc.ReadOnly = true;
            rcteMonLossAcc.ReadOnly = true;
            rcteMonGainAcc.Text = "";
            rcludMonGainAcc.Text = "";
            rcteMonLossAcc.Text = "";
            rcludMonLossAcc.Text = "";
        }
        else
        {
            rcteMonGainAcc.ReadOnly = false;
            rcteMonLossAcc.ReadOnly = false;
        }

        // The profit/loss choice can be edited only for "I" and "B". Otherwise it is locked and
        // forced: "E" or "N" gives "N", and every other option gives "P".
        isStatus = rcrblFXAcc.SelectedValue.isInList("I", "B");
        if (isStatus)
            rcrblInfPL.Enabled = true;
        else
        {
            rcrblInfPL.Enabled = false;
            if (rcrblFXAcc.SelectedValue.isInList("E", "N"))
                rcrblInfPL.SelectedValue = "N";
            else
                rcrblInfPL.SelectedValue = "P";
        }

        // The batch method can be edited only for "I", "E", "B" and "N".
        isStatus = rcrblFXAcc.SelectedValue.isInList("I", "E", "B", "N");
        if (isStatus)
            rcrblBatchMtd.Enabled = true;
        else
        {
            rcrblBatchMtd.Enabled = false;
            // Clearing the selection makes FillParametersToPost store "H" for the batch method.
            rcrblBatchMtd.SelectedIndex = -1;
        }

        ArrangeStatusForDetAccs();
    }

    /// <summary>
    /// Shows or hides both the level-count row and the level-lengths row. The stored values are
    /// kept either way.
    /// </summary>
    protected void rcchbLevelControl_CheckedChanged(object sender, EventArgs e)
    {
        trLevelCount.Visible = rcchbLevelControl.Checked;
        trLevels.Visible = rcchbLevelControl.Checked;
    }

    /// <summary>
    /// Shows the first N level editors for a count N from 1 to 10, and hides and zeroes the rest.
    /// Example: count 3 leaves editors 1 to 3 visible and sets editors 4 to 10 to "0". A count
    /// outside that range changes nothing.
    /// </summary>
    protected void rccbLevelCount_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Convert.ToInt32 throws if the combo's value is not numeric.
        if (Convert.ToInt32(rccbLevelCount.SelectedValue) > 0 && Convert.ToInt32(rccbLevelCount.SelectedValue) <= 10)
        {
            rcneLevel1.Visible = true;
            rcneLevel2.Visible = Convert.ToInt32(rccbLevelCount.SelectedValue) >= 2;
            // Zeroing the hidden levels keeps them out of GetCurrentLevelLength and out of the
            // saved level lengths.
            if (!rcneLevel2.Visible)
                rcneLevel2.Text = "0";
            rcneLevel3.Visible = Convert.ToInt32(rccbLevelCount.SelectedValue) >= 3;
            if (!rcneLevel3.Visible)
                rcneLevel3.Text = "0";
            rcneLevel4.Visible = Convert.ToInt32(rccbLevelCount.SelectedValue) >= 4;
            if (!rcneLevel4.Visible)
                rcneLevel4.Text = "0";
            rcneLevel5.Visible = Convert.ToInt32(rccbLevelCount.SelectedValue) >= 5;
            if (!rcneLevel5.Visible)
                rcneLevel5.Text = "0";
            rcneLevel6.Visible = Convert.ToInt32(rccbLevelCount.SelectedValue) >= 6;
            if (!rcneLevel6.Visible)
                rcneLevel6.Text = "0";
            rcneLevel7.Visible = Convert.ToInt32(rccbLevelCount.SelectedValue) >= 7;
            if (!rcneLevel7.Visible)
                rcneLevel7.Text = "0";
            rcneLevel8.Visible = Convert.ToInt32(rccbLevelCount.SelectedValue) >= 8;
            if (!rcneLevel8.Visible)
                rcneLevel8.Text = "0";
            rcneLevel9.Visible = Convert.ToInt32(rccbLevelCount.SelectedValue) >= 9;
            if (!rcneLevel9.Visible)
                rcneLevel9.Text = "0";
            rcneLevel10.Visible = Convert.ToInt32(rccbLevelCount.SelectedValue) >= 10;
            if (!rcneLevel10.Visible)
                rcneLevel10.Text = "0";
        }

    }

    /// <summary>
    /// Registers the localized texts for group captions, panel titles, list items, tooltips and the
    /// code-keyed messages. LangBag resolves them later, before DoAfterLanguageBagReady runs.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        
        LangBag.AddControlPropRes(dgrpAccounting, new LanguageResource(12, 2261), "GroupCaption");

        LangBag.AddControlPropRes(rcdgGeneral, new LanguageResource(12, 1395), "GroupCaption");
        LangBag.AddControlPropRes(rcdgLevelCtrl, new LanguageResource(12, 543), "GroupCaption");
        LangBag.AddControlPropRes(rcdgJournal, new LanguageResource(12, 544), "GroupCaption");
        LangBag.AddControlPropRes(rcdgUserDefFields, new LanguageResource(12, 545), "GroupCaption");
        LangBag.AddControlPropRes(rcdgFXAccount, new LanguageResource(12, 548), "GroupCaption");
        LangBag.AddControlPropRes(rcdgVoucherBasedRounding, new LanguageResource(12, 1848), "GroupCaption");

        LangBag.AddControlPropRes(pnlAccTypes, new LanguageResource(12, 555), "GroupingText");
        LangBag.AddControlPropRes(pnlRoundDiffInsertion, new LanguageResource(12, 1861), "GroupingText");
        LangBag.AddControlPropRes(pnlFXAccount, new LanguageResource(12, 548), "GroupingText");
        LangBag.AddControlPropRes(pnlBatchMtd, new LanguageResource(12, 1523), "GroupingText");
        LangBag.AddControlPropRes(pnlInfPL, new LanguageResource(12, 2208), "GroupingText");
        LangBag.AddControlPropRes(pnlRateType, new LanguageResource(12, 2209), "GroupingText");

        LangBag.AddControlPropRes(rcdgNumFieldCaptions, new LanguageResource(12, 518), "GroupCaption");
        LangBag.AddControlPropRes(rcdgAlphaNumFieldCaptions, new LanguageResource(12, 519), "GroupCaption");
        LangBag.AddControlPropRes(rcdgAccCodeForRoundDif, new LanguageResource(12, 1849), "GroupCaption");
        LangBag.AddControlPropRes(rcdgRoundAccMasks, new LanguageResource(12, 1850), "GroupCaption");

        // Both the text and the tooltip of the OK button use the same resource.
        LangBag.AddControlPropRes(rcibOK, new LanguageResource(36), "Text");
        LangBag.AddControlPropRes(rcibOK, new LanguageResource(36), "ToolTip");

        // List items are addressed by position, so reordering the items in the markup changes
        // which text each one shows.
        LangBag.AddObjectPropRes(rcrblFXAcc.Items[0], new LanguageResource(12, 1282), "Text");
        LangBag.AddObjectPropRes(rcrblFXAcc.Items[1], new LanguageResource(12, 1283), "Text");
        LangBag.AddObjectPropRes(rcrblFXAcc.Items[2], new LanguageResource(12, 1284), "Text");
        LangBag.AddObjectPropRes(rcrblFXAcc.Items[3], new LanguageResource(12, 1519), "Text");
        LangBag.AddObjectPropRes(rcrblFXAcc.Items[4], new LanguageResource(12, 1520), "Text");
        LangBag.AddObjectPropRes(rcrblFXAcc.Items[5], new LanguageResource(12, 1547), "Text");

        LangBag.AddObjectPropRes(rcrblBatchMtd.Items[0], new LanguageResource(12, 1283), "Text");
        LangBag.AddObjectPropRes(rcrblBatchMtd.Items[1], new LanguageResource(12, 1519), "Text");
        LangBag.AddObjectPropRes(rcrblBatchMtd.Items[2], new LanguageResource(12, 1520), "Text");
        LangBag.AddObjectPropRes(rcrblBatchMtd.Items[3], new LanguageResource(12, 1521), "Text");

        LangBag.AddObjectPropRes(rcrblInfPL.Items[0], new LanguageResource(12, 1471), "Text");
        LangBag.AddObjectPropRes(rcrblInfPL.Items[1], new LanguageResource(12, 1472), "Text");

        LangBag.AddObjectPropRes(rcrblRateType.Items[0], new LanguageResource(12, 1503), "Text");
        LangBag.AddObjectPropRes(rcrblRateType.Items[1], new LanguageResource(12, 1504), "Text");

        LangBag.AddObjectPropRes(rcrblRoundDiffInsertion.Items[0], new LanguageResource(12, 1862), "Text");
        LangBag.AddObjectPropRes(rcrblRoundDiffInsertion.Items[1], new LanguageResource(12, 1863), "Text");

        // Registers the code-keyed resources under the same keys used for ViewState.
        // DoAfterLanguageBagReady resolves the same LanguageResource instances.
        var langGrp = LangBag.AddGroup("Captions");
        langGrp.AddCodeRes(GENERAL_CAPTION, lrGeneralCaption);
        langGrp.AddCodeRes(LEVEL_CTRL_CAPTION, lrLevelCtrlCaption);
        langGrp.AddCodeRes(JOURNAL_CAPTION, lrJournalCaption);
        langGrp.AddCodeRes(USERDEF_FIELDS_CAPTION, lrUserDefFieldsCaption);
        langGrp.AddCodeRes(FXACCOUNT_CAPTION, lrFXAccountCaption);
        langGrp.AddCodeRes(VOUCHER_BASED_ROUNDING_CAPTION, lrVoucherBasedRoundingCaption);
        langGrp.AddCodeRes(INVALID_BATCH, lrInvalidBatchMtd);
        langGrp.AddCodeRes(OPERATION_COMPLETED, lrOperationCompleted);

        LangBag.AddObjectPropRes(rcteNumCap1, new LanguageResource(12, 1896), "ToolTip");
        LangBag.AddObjectPropRes(rcteNumCap2, new LanguageResource(12, 1897), "ToolTip");
        LangBag.AddObjectPropRes(rcteNumCap3, new LanguageResource(12, 1898), "ToolTip");
        LangBag.AddObjectPropRes(rcteNumCap4, new LanguageResource(12, 1899), "ToolTip");
        LangBag.AddObjectPropRes(rcteNumCap5, new LanguageResource(12, 1900), "ToolTip");
        LangBag.AddObjectPropRes(rcteNumCap6, new LanguageResource(12, 1901), "ToolTip");
        LangBag.AddObjectPropRes(rcteNumCap7, new LanguageResource(12, 1902), "ToolTip");
        LangBag.AddObjectPropRes(rcteNumCap8, new LanguageResource(12, 1903), "ToolTip");
        LangBag.AddObjectPropRes(rcteAlphaNumCap1, new LanguageResource(12, 1904), "ToolTip");
        LangBag.AddObjectPropRes(rcteAlphaNumCap2, new LanguageResource(12, 1905), "ToolTip");
        LangBag.AddObjectPropRes(rcteAlphaNumCap3, new LanguageResource(12, 1906), "ToolTip");
        LangBag.AddObjectPropRes(rcteAlphaNumCap4, new LanguageResource(12, 1907), "ToolTip");
        LangBag.AddObjectPropRes(rcteAlphaNumCap5, new LanguageResource(12, 1908), "ToolTip");
        LangBag.AddObjectPropRes(rcteAlphaNumCap6, new LanguageResource(12, 1909), "ToolTip");
        LangBag.AddObjectPropRes(rcteAlphaNumCap7, new LanguageResource(12, 1910), "ToolTip");
        LangBag.AddObjectPropRes(rcteAlphaNumCap8, new LanguageResource(12, 1911), "ToolTip");
    }

    /// <summary>
    /// Resolves the messages and captions once LangBag is ready and stores them in ViewState. The
    /// properties then return them on later postbacks, and OnPreRender applies the captions.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        BatchMethodInvalid = LanguageBagExtender.GetCaption(lrInvalidBatchMtd);
        OperationCompleted = LanguageBagExtender.GetCaption(lrOperationCompleted);

        GeneralCaption = LanguageBagExtender.GetCaption(lrGeneralCaption);
        LevelCtrlCaption = LanguageBagExtender.GetCaption(lrLevelCtrlCaption);
        JournalCaption = LanguageBagExtender.GetCaption(lrJournalCaption);
        UserDefFieldsCaption = LanguageBagExtender.GetCaption(lrUserDefFieldsCaption);
        FXAccountCaption = LanguageBagExtender.GetCaption(lrFXAccountCaption);
        VoucherBasedRoundingCaption = LanguageBagExtender.GetCaption(lrVoucherBasedRoundingCaption);

    }

    /// <summary>
    /// Applies the localized page-part captions, registers the client validation function and
    /// finalizes the level editors' onblur script.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        rcppGeneral.Caption = GeneralCaption;
        rcppLevelCtrl.Caption = LevelCtrlCaption;
        rcppJournal.Caption = JournalCaption;
        rcppUserDefFields.Caption = UserDefFieldsCaption;
        rcppFXAccount.Caption = FXAccountCaption;
        rcppVoucherBasedRounding.Caption = VoucherBasedRoundingCaption;

        // Defines the client-side handler that the OK button uses. If ASP.NET client validation
        // fails for the 'AccountingParameters' group, it cancels the click.
        ScriptManager.RegisterClientScriptBlock(this, typeof(Page), "ValidateGroupOnClick", "function ValidateGroupOnClick(sender, e){if(!Page_ClientValidate('AccountingParameters'))e.Cancel=true;}", true);

        #region LEVEL CONTROL ARGUMENTS UPDATE

        // Replaces the placeholder with a $get lookup of the level-count combo's client ID, so the
        // callback receives the current count element.
        rcneLevel1.Attributes["onblur"] = rcneLevel1.Attributes["onblur"].ToString().Replace("@RCLevelCount", "$get('" + this.rccbLevelCount.ClientID + "')");
        rcneLevel2.Attributes["onblur"] = rcneLevel2.Attributes["onblur"].ToString().Replace("@RCLevelCount", "$get('" + this.rccbLevelCount.ClientID + "')");
        rcneLevel3.Attributes["onblur"] = rcneLevel3.Attributes["onblur"].ToString().Replace("@RCLevelCount", "$get('" + this.rccbLevelCount.ClientID + "')");
        rcneLevel4.Attributes["onblur"] = rcneLevel4.Attributes["onblur"].ToString().Replace("@RCLevelCount", "$get('" + this.rccbLevelCount.ClientID + "')");
        rcneLevel5.Attributes["onblur"] = rcneLevel5.Attributes["onblur"].ToString().Replace("@RCLevelCount", "$get('" + this.rccbLevelCount.ClientID + "')");
        rcneLevel6.Attributes["onblur"] = rcneLevel6.Attributes["onblur"].ToString().Replace("@RCLevelCount", "$get('" + this.rccbLevelCount.ClientID + "')");
        rcneLevel7.Attributes["onblur"] = rcneLevel7.Attributes["onblur"].ToString().Replace("@RCLevelCount", "$get('" + this.rccbLevelCount.ClientID + "')");
        rcneLevel8.Attributes["onblur"] = rcneLevel8.Attributes["onblur"].ToString().Replace("@RCLevelCount", "$get('" + this.rccbLevelCount.ClientID + "')");
        rcneLevel9.Attributes["onblur"] = rcneLevel9.Attributes["onblur"].ToString().Replace("@RCLevelCount", "$get('" + this.rccbLevelCount.ClientID + "')");
        rcneLevel10.Attributes["onblur"] = rcneLevel10.Attributes["onblur"].ToString().Replace("@RCLevelCount", "$get('" + this.rccbLevelCount.ClientID + "')");

        #endregion
    }

    /// <summary>
    /// Wires the OK button to the client validation function only if no other client click handler
    /// has already been set.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        if (this.rcibOK.ClientSideEvents.Click == string.Empty)
            this.rcibOK.ClientSideEvents.Click = "ValidateGroupOnClick";
    }

    /// <summary>
    /// The server-side save after client validation has passed. Server validation runs again inside
    /// DoSaveAccountingParameters.
    /// </summary>
    protected void rcibOK_Click(object sender, ButtonEventArgs e)
    {
         DoSaveAccountingParameters();
    }

    /// <summary>
    /// Supplies pnlTop's control collection to the base class through this override.
    /// </summary>
    protected override ControlCollection DoGetShowMessageControlCollection()
    {
        return pnlTop.Controls;
    }

    /// <summary>
    /// Adjusts individual parameter controls by their POP key, depending on the package major
    /// version and on whether the inflation module exists.
    /// </summary>
    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);

        // Both casts throw if the stored parameter is not a boxed int of a defined enum value.
        // Further down, each (bool) cast throws unless the parameter is a boxed bool.
        var _packageMajorVersion = (PackageMajorVersionType)(int)Parameters["Common.PackageMajorVersion"];

        if (((NECOPOP)args.POPObject).POPKey.Equals("MuhaPrm.FXACC", StringComparison.InvariantCultureIgnoreCase))
        {
            // For the package type checked here, the whole FX account group is hidden when the
            // inflation module is absent, and the item removals below are then skipped.
            if (_packageMajorVersion == PackageMajorVersionType.Logo3000 && !(bool)Parameters["Core.IsInflationModuleExist"])
                rcdgFXAccount.Visible = false;

            if (rcdgFXAccount.Visible)
            {
                // For the Retail type and the type checked above, options "I", "B" and "N" are
                // removed, "E" is removed without the inflation module, and "F" is removed only
                // for the latter type.
                if (_packageMajorVersion == PackageMajorVersionType.Retail || _packageMajorVersion == PackageMajorVersionType.Logo3000)
                {
                    rcrblFXAcc.Items.Remove(rcrblFXAcc.Items.FindByValue("I"));

                    if (!(bool)Parameters["Core.IsInflationModuleExist"])
                        rcrblFXAcc.Items.Remove(rcrblFXAcc.Items.FindByValue("E"));

                    rcrblFXAcc.Items.Remove(rcrblFXAcc.Items.FindByValue("B"));
                    rcrblFXAcc.Items.Remove(rcrblFXAcc.Items.FindByValue("N"));

                    if (_packageMajorVersion == PackageMajorVersionType.Logo3000)
                        rcrblFXAcc.Items.Remove(rcrblFXAcc.Items.FindByValue("F"));
                }
            }
        }
        else if (((NECOPOP)args.POPObject).POPKey.Equals("MuhaPrm.InfProfitOrLoss", StringComparison.InvariantCultureIgnoreCase))
        {
            // The inflation profit/loss panel is shown for the Business type or whenever the
            // inflation module exists, and the batch-method panel below follows the same rule.
            pnlInfPL.Visible = (_packageMajorVersion == PackageMajorVersionType.Business || (bool)Parameters["Core.IsInflationModuleExist"]);
        }
        else if (((NECOPOP)args.POPObject).POPKey.Equals("MuhaPrm.BatchMethodApplication", StringComparison.InvariantCultureIgnoreCase))
        {
            pnlBatchMtd.Visible = (_packageMajorVersion == PackageMajorVersionType.Business || (bool)Parameters["Core.IsInflationModuleExist"]);
        }
        else if (((NECOPOP)args.POPObject).POPKey.Equals("MuhaPrm.MultiBranchedAccounting", StringComparison.InvariantCultureIgnoreCase))
        {
            // The multi-segment checkbox is hidden for two package types and shown for all others.
            rcchbMultiSegAccounting.Visible = _packageMajorVersion != PackageMajorVersionType.Radius && _packageMajorVersion != PackageMajorVersionType.Logo3000;
        }
    }

    /// <summary>
    /// Loads the stored parameters into the controls as the form is created.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        LoadAccountingParameters();
    }

    /// <summary>
    /// Public entry to the full save path. Nothing is written unless DoValidationControl succeeds,
    /// and a failed check leaves the controls as they are.
    /// </summary>
    public void DoSaveAccountingParameters()
    {
        if (DoValidationControl())
        {
            FillParametersToPost();
            UIObject.SaveAccountingParameters(muprmDAL, prmDAL);
            // Reloads from storage so the controls show what was actually saved. The success
            // message follows the reload.
            LoadAccountingParameters();
            WriteMessage(WebMessageType.Information, OperationCompleted);
        }
    }

    #endregion

    #region PUBLIC PROPERTIES REGION

    /// <summary>
    /// Controls whether the OK button is shown. The value defaults to true and is kept in
    /// ViewState, and DoFormLoad copies it to rcibOK.Visible on each load.
    /// </summary>
    [DefaultValue(true), Browsable(true)]
    public bool SaveButtonVisible
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "SaveButtonVisible", true); }
        set { ViewState["SaveButtonVisible"] = value; }
    }

    #endregion
}
