/*
 * Renders a budget registration worksheet and trades its values with browser script through server
 * callbacks. SetData supplies the budget id, provider type, data types and selected components and
 * terms, and these settings are kept in ViewState so they survive postbacks. On activation,
 * DoActivationDataBind loads the registration data through UIObject and passes it to a worksheet
 * creator that builds SheetTable, then stores the creator's top items, child components and
 * component types. DoDataBind then emits JavaScript globals, localized messages and a startup
 * call. Each callback is a semicolon-separated string whose first field selects one of two
 * actions: load stored values and return them as JSON, or save a JSON array of edited values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Data;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Button = System.Web.UI.WebControls.Button;
using Image = System.Web.UI.WebControls.Image;
using Panel = System.Web.UI.WebControls.Panel;
using ProviderDataType = Dorlevel.DAL.Core.Budget.ProviderDataType;
using ProviderType = Dorlevel.DAL.Core.Budget.ProviderType;

/// <summary>
/// The public SetData, GetData, GetCallbackResult, RaiseCallbackEvent and GetDPartFlowList members
/// below are the control's entry points for its host.
/// </summary>
[BWFProgram(3)]
[BWFModule(47)]
public class NUserControls_NPEvvovel_BudgetPlanRegistration :
    RCUIBusinessUserControl<Dorlevel.UIService.Core.Budget.ComponentAPFRegistrationUI, Dorlevel.Core.UI.NoNECOPOPS>,
    IDataProcess, IDualDataProcess, IDataFlow
{
    /// <summary>
    /// These protected fields are bound by ID to controls in the markup, so renaming one here
    /// requires the same rename there.
    /// </summary>
    protected LanguageBagExtender RcLangBagExt;
    protected Button btnHidden;
    protected PopupControlExtender PopupExtndr;
    protected PopupControlExtender popupQ;
    protected PopupControlExtender popupP;
    protected PopupControlExtender popupA;
    protected PopupControlExtender popUpPaste;
    protected ModalPopupExtender popupDCompId;
    protected ModalPopupExtender popUpCompSum;
    protected ModalPopupExtender popupDistTerms;
    protected ModalPopupExtender popupModifyRate;
    /// <summary>
    /// DoFormLoad wires both callback helpers to RcHelper_OnServerCallBack, so the first field of
    /// the client argument, not the helper used, decides what a callback does.
    /// </summary>
    protected RCCallBackHelper RcHelper;
    protected RCCallBackHelper RCSetValuesHelper;
    protected Image imgDistTerm;
    protected HtmlAnchor btnDisttoTerms;
    protected Image imgDistComps;
    protected HtmlAnchor btnDisttoComps;
    protected Image ImgGetExActualVal;
    protected Image ImgGetExPlanVal;
    protected Image imgModifyRates;
    protected Image imgRefresh;
    protected HtmlAnchor btnrefreshValues;
    protected HtmlTable btnTable;
    /// <summary>
    /// The decimal places of these three editors come from NDS in GetDecimalInfo when the form is
    /// created.
    /// </summary>
    protected RCNumericEdit edtQuantity;
    protected RCNumericEdit edtPrice;
    protected RCNumericEdit edtAmount;
    protected RCLabel RCCompHeader;
    protected Image RCimgCCls;
    protected RCLabel RCCompsLbl;
    protected RCLabel RCDCAmountLbl;
    protected RCLabel RCTotalRatLbl;
    /// <summary>
    /// The OK and Cancel captions of these HTML input buttons are written into their Value
    /// attribute in DoFormLoad.
    /// </summary>
    protected HtmlInputButton RCDisttoCOk;
    protected HtmlInputButton RCDisttoCCncl;
    protected RCLabel RCTRTblCpLbl;
    protected Image Image1;
    protected RCLabel rcTermsSumLbl;
    protected RCDBNumberLabel RcTotalAmount;
    protected RCLabel RCTermsLbl;
    protected RCLabel RCDTermAmnt;
    protected RCLabel RCTermsAmountLbl;
    protected HtmlInputButton btnDTermsOk;
    protected HtmlInputButton btnDTermsCncl;
    protected RCLabel RCdvCSumHeadLbl;
    protected Image Image5;
    protected RCLabel rcAccountNameLbl;
    protected RCLabel rcAccountSumLbl;
    protected RCNumericEdit rcAccountSumTxt;
    protected HtmlInputButton btnDCompSumOk;
    protected HtmlInputButton btnDCompSumCncl;
    protected HtmlAnchor hrPasteData;
    protected HtmlAnchor hrDisttoTerms;
    protected HtmlAnchor hrDistributetoComps;
    protected HtmlAnchor hrGetComponentVals;
    protected HtmlAnchor hrGetComponentPlVals;
    protected HtmlAnchor hrModifyRates;
    protected HtmlAnchor hrRefreshValues;
    protected RCLabel RcModifyCaption;
    protected Image Image2;
    protected RCLabel rcRateAccNameLbl;
    protected RCLabel rcRateLbl;
    protected RCNumericEdit rcRateTxt;
    protected HtmlInputButton btnModifyRates;
    protected HtmlInputButton btnModifyRateCncl;
    protected HtmlTable SheetTable;
    protected HtmlInputButton BtnSave;
    protected HtmlTable MainTable;
    protected RCLabel RCActiveCellLbl;
    protected RCTextEdit RCActiveCellVal;
    protected RCLabel RCFormulaLbl;
    protected RCTextEdit RCFormulaTxt;
    protected HtmlTableCell FormulaCell;
    protected RCLabel rcCompInfoLbl;
    protected RCDBLabel rcCompInfo;
    protected RCLabel rcTermInfoLbl;
    protected RCDBLabel rcTermInfo;
    protected Panel PnlCellInfo;
    protected AlwaysVisibleControlExtender AVCECellInfo;

    /// <summary>
    /// ProcessCallback sets this field, and the reply builders read it later in the same request.
    /// It is a plain field, so it holds nothing across requests, and parsing must happen before any
    /// reply is produced.
    /// </summary>
    private CallBackType FCallBackType;

    /// <summary>
    /// Each resource is registered under a short code in DoAddManualLanguageResource and resolved
    /// to caption text in DoAfterLanguageBagReady.
    /// </summary>
    private LanguageResource QUANTITY = new LanguageResource(623);
    private LanguageResource PRICE = new LanguageResource(1713);
    private LanguageResource FXPRICE = new LanguageResource(45, 862);
    private LanguageResource FXAMOUNT = new LanguageResource(45, 863);
    private LanguageResource FIRMFXPRICE = new LanguageResource(45, 864);
    private LanguageResource FIRMFXAMOUNT = new LanguageResource(45, 865);
    private LanguageResource AMOUNT = new LanguageResource(1690);
    private LanguageResource ACTUAL_VALUES = new LanguageResource(45, 528);
    private LanguageResource PLAN_VALUES = new LanguageResource(45, 529);
    private LanguageResource FORMER_YEAR = new LanguageResource(45, 652);
    private LanguageResource REFERANCE = new LanguageResource(2194);
    private LanguageResource SAVE = new LanguageResource(36);
    private LanguageResource SUM = new LanguageResource(1299);
    private LanguageResource TOTAL_AMOUNT = new LanguageResource(45, 567);
    private LanguageResource COMP_DIST_TABLE = new LanguageResource(45, 568);
    private LanguageResource BDGT_TOTAL = new LanguageResource(45, 571);
    private LanguageResource NVGT_WARN = new LanguageResource(45, 572);
    private LanguageResource DIST_TERM_WARN = new LanguageResource(45, 575);
    private LanguageResource OK_BTN = new LanguageResource(44);
    private LanguageResource CNCL_BTN = new LanguageResource(540);
    private LanguageResource ROW_RAT_WARN = new LanguageResource(45, 583);
    private LanguageResource SUB_RAT_WARN = new LanguageResource(45, 584);
    private LanguageResource LED_RAT_WARN = new LanguageResource(45, 585);
    private LanguageResource NO_CHILD_WARN = new LanguageResource(45, 586);
    private LanguageResource COMP_RAT = new LanguageResource(45, 587);
    private LanguageResource TERM_RAT = new LanguageResource(45, 588);
    private LanguageResource RATIO = new LanguageResource(1699);
    private LanguageResource TERM_RATIO_TBL = new LanguageResource(45, 589);
    private LanguageResource TERMS = new LanguageResource(45, 590);
    private LanguageResource TERM_RAT_WARN = new LanguageResource(45, 591);
    private LanguageResource DIST_TO_TERMS = new LanguageResource(45, 581);
    private LanguageResource PASTE_DATA = new LanguageResource(29);
    private LanguageResource DIST_TO_COMPS = new LanguageResource(45, 578);
    private LanguageResource ACCOUNT_RATIO = new LanguageResource(45, 732);
    private LanguageResource TERM_RATIO = new LanguageResource(45, 733);
    private LanguageResource GETEX_ACTUAL_VAL = new LanguageResource(45, 738);
    private LanguageResource GETEX_PLAN_VAL = new LanguageResource(45, 739);
    private LanguageResource MODIFY_RATES = new LanguageResource(45, 735);
    private LanguageResource REFRESH_VALUES = new LanguageResource(45, 737);
    private LanguageResource ESTIMATE_AMOUNT = new LanguageResource(45, 729);
    private LanguageResource ACCOUNT_VALS_REFRESHED = new LanguageResource(45, 741);
    private LanguageResource ALL_VALS_REFRESHED = new LanguageResource(45, 742);
    private LanguageResource TERM_RATIOS_REFRESHED = new LanguageResource(45, 743);
    private LanguageResource ACC_RATIOS_REFRESHED = new LanguageResource(45, 744);
    private LanguageResource CONFIRM_GET_EX = new LanguageResource(45, 745);
    private LanguageResource CONFIRM_REFRESH = new LanguageResource(45, 746);
    private LanguageResource ACTIVE_CELL = new LanguageResource(45, 521);
    private LanguageResource FORMULA = new LanguageResource(1485);
    private LanguageResource COMP_INFO = new LanguageResource(45, 348);
    private LanguageResource TERM_INFO = new LanguageResource(45, 305);
    private LanguageResource CSUM_CAPTION = new LanguageResource(45, 730);
    private LanguageResource MODIFY_CAPTION = new LanguageResource(45, 736);
    private LanguageResource RATE_LBL = new LanguageResource(45, 734);
    private LanguageResource COMP_LBL = new LanguageResource(45, 570);

    /// <summary>
    /// LoadComponentValues fills this during activation. It is not kept in ViewState, so on other
    /// requests it stays null and the persisted FTermDal is used instead.
    /// </summary>
    private APFRegistrationDAL FAPFRegistration = null;
    /// <summary>
    /// LoadComponentValues builds this list and SerializeComponentValues reads it, so both must run
    /// in the same request.
    /// </summary>
    private List<ComponentValue> ComponentValueList = null;
    /// <summary>
    /// SaveComponentValues sets this flag, and both reply paths read it to choose between the
    /// success message and the failure message.
    /// </summary>
    private bool Succes = false;

    /// <summary>
    /// Returns an empty string when the key is absent, so the string properties below never return
    /// null. For example, BudgetTotal reads "" until DoAfterLanguageBagReady stores a caption.
    /// </summary>
    private string GetViewStateText(string key)
    {
        return RCCoreLib.Assigned(ViewState[key]) ? ViewState[key].ToString() : string.Empty;
    }

    /// <summary>
    /// Besides holding the caption, this value gates the second script block in DeclareGlobals: the
    /// localized strings are emitted only once it is non-empty.
    /// </summary>
    private string BudgetTotal
    {
        get { return GetViewStateText("BudgetTotal"); }
        set { ViewState["BudgetTotal"] = value; }
    }

    /// <summary>
    /// This property and the ones after it up to ConfirmRefresh hold captions written in
    /// DoAfterLanguageBagReady. They live in ViewState so the values round-trip with the page. Some
    /// ViewState keys differ from the property names, for example "NvgtWrn" and "DtoTEWarn".
    /// </summary>
    private string NavigateWarning
    {
        get { return GetViewStateText("NvgtWrn"); }
        set { ViewState["NvgtWrn"] = value; }
    }

    private string DisttoTerms
    {
        get { return GetViewStateText("DisttoTerms"); }
        set { ViewState["DisttoTerms"] = value; }
    }

    private string TRatWarn
    {
        get { return GetViewStateText("TRatWarn"); }
        set { ViewState["TRatWarn"] = value; }
    }

    private string Ratio
    {
        get { return GetViewStateText("Ratio"); }
        set { ViewState["Ratio"] = value; }
    }

    private string CompRatio
    {
        get { return GetViewStateText("CompRatio"); }
        set { ViewState["CompRatio"] = value; }
    }

    private string TermRatio
    {
        get { return GetViewStateText("TermRatio"); }
        set { ViewState["TermRatio"] = value; }
    }

    private string DtoTermsEWarning
    {
        get { return GetViewStateText("DtoTEWarn"); }
        set { ViewState["DtoTEWarn"] = value; }
    }

    private string RowRatWarn
    {
        get { return GetViewStateText("RowRatWarn"); }
        set { ViewState["RowRatWarn"] = value; }
    }

    private string NoChildWarn
    {
        get { return GetViewStateText("NoChildWarn"); }
        set { ViewState["NoChildWarn"] = value; }
    }

    private string SubRatWarn
    {
        get { return GetViewStateText("SubRatWarn"); }
        set { ViewState["SubRatWarn"] = value; }
    }

    private string LedRatWarn
    {
        get { return GetViewStateText("LedRatWarn"); }
        set { ViewState["LedRatWarn"] = value; }
    }

    private string AccValsRefreshed
    {
        get { return GetViewStateText("AccValsRefreshed"); }
        set { ViewState["AccValsRefreshed"] = value; }
    }

    private string AllValsRefreshed
    {
        get { return GetViewStateText("AllValsRefreshed"); }
        set { ViewState["AllValsRefreshed"] = value; }
    }

    private string TermRatiosRefreshed
    {
        get { return GetViewStateText("TermRatiosRefreshed"); }
        set { ViewState["TermRatiosRefreshed"] = value; }
    }

    private string AccRatiosRefreshed
    {
        get { return GetViewStateText("AccRatiosRefreshed"); }
        set { ViewState["AccRatiosRefreshed"] = value; }
    }

    private string ConfirmGetExValues
    {
        get { return GetViewStateText("ConfirmGetExValues"); }
        set { ViewState["ConfirmGetExValues"] = value; }
    }

    private string ConfirmRefresh
    {
        get { return GetViewStateText("ConfirmRefresh"); }
        set { ViewState["ConfirmRefresh"] = value; }
    }

    /// <summary>
    /// The creator's GetTopItemsArray result is pasted verbatim between the parentheses of a
    /// JavaScript "new Array(...)", so it must already be valid argument text for that call.
    /// </summary>
    private string TopItems
    {
        get { return GetViewStateText("TopItems"); }
        set { ViewState["TopItems"] = value; }
    }

    private int[] AllTerms
    {
        get { return RCCoreLib.Assigned(ViewState["ATerms"]) ? (int[])ViewState["ATerms"] : null; }
        set { ViewState["ATerms"] = value; }
    }

    /// <summary>
    /// Null means no selection was passed in SetData. The value is handed unchanged to GetAPFList.
    /// </summary>
    private int[] FSelectedComponents
    {
        get { return RCCoreLib.Assigned(ViewState["FSelC"]) ? (int[])ViewState["FSelC"] : null; }
        set { ViewState["FSelC"] = value; }
    }

    private int[] FSelectedTerms
    {
        get { return RCCoreLib.Assigned(ViewState["FSelT"]) ? (int[])ViewState["FSelT"] : null; }
        set { ViewState["FSelT"] = value; }
    }

    /// <summary>
    /// Reads 0 until SetData stores an id.
    /// </summary>
    private int BudgetId
    {
        get { return RCCoreLib.Assigned(ViewState["BId"]) ? Convert.ToInt32(ViewState["BId"]) : 0; }
        set { ViewState["BId"] = value; }
    }

    /// <summary>
    /// Falls back to ProviderType.Estimate when SetData has not stored a value.
    /// </summary>
    private ProviderType PType
    {
        get { return RCCoreLib.Assigned(ViewState["PType"]) ? (ProviderType)ViewState["PType"] : ProviderType.Estimate; }
        set { ViewState["PType"] = value; }
    }

    /// <summary>
    /// Null until SetData runs, yet DeclareGlobals, GetPDTypeArray, PrepareAPFRegistrationInfo,
    /// LoadComponentValues and DoActivationDataBind all dereference it, so SetData must come first.
    /// PDTypes[0] serves as the primary data type when loading values and when choosing decimal
    /// places.
    /// </summary>
    private ProviderDataType[] PDTypes
    {
        get { return RCCoreLib.Assigned(ViewState["PDTypes"]) ? (ProviderDataType[])ViewState["PDTypes"] : null; }
        set { ViewState["PDTypes"] = value; }
    }

    /// <summary>
    /// The term data object is stored in ViewState, so it has to stay serializable. It is refreshed
    /// on activation and returned by GetData("Terms").
    /// </summary>
    private ButceDonemTraBaseDAL FTermDal
    {
        get { return RCCoreLib.Assigned(ViewState["FDal"]) ? ViewState["FDal"] as ButceDonemTraBaseDAL : null; }
        set { ViewState["FDal"] = value; }
    }

    /// <summary>
    /// Maps a "ProviderType&amp;ProviderDataType" key to a property name. Several keys share a
    /// name: for example, Amount and Price of the same provider type both map to the "...APInfo"
    /// name.
    /// </summary>
    private Hashtable InfoPropNames
    {
        get { return ViewState["InfoPropNames"] as Hashtable; }
        set { ViewState["InfoPropNames"] = value; }
    }

    /// <summary>
    /// Copied from the worksheet creator after PrepareTable and cleared at the start of each
    /// activation.
    /// </summary>
    private Hashtable FCompChilds
    {
        get { return ViewState["FCompChilds"] as Hashtable; }
        set { ViewState["FCompChilds"] = value; }
    }

    private Hashtable FComponentTypes
    {
        get { return ViewState["ComponentTypes"] as Hashtable; }
        set { ViewState["ComponentTypes"] = value; }
    }

    /// <summary>
    /// Builds a fresh Hashtable on every call, so Add never fails on keys left from an earlier
    /// call. Plan has no FX entries, and Estimate has only firm FX entries, so lookups for those
    /// missing combinations return null.
    /// </summary>
    private void PrepareInfoPropNames()
    {
        InfoPropNames = new Hashtable();
        InfoPropNames.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Quantity), "ActualQuantityInfo");
        InfoPropNames.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Amount), "ActualAPInfo");
        InfoPropNames.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Price), "ActualAPInfo");
        InfoPropNames.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FXAmount), "ActualFXAPInfo");
        InfoPropNames.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FXPrice), "ActualFXAPInfo");
        InfoPropNames.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FirmFXAmount), "ActualFirmFXAPInfo");
        InfoPropNames.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FirmFXPrice), "ActualFirmFXAPInfo");
        InfoPropNames.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Quantity), "PlanQuantityInfo");
        InfoPropNames.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Amount), "PlanAPInfo");
        InfoPropNames.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Price), "PlanAPInfo");
        InfoPropNames.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Quantity), "EstimateQuantityInfo");
        InfoPropNames.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Amount), "EstimateAPInfo");
        InfoPropNames.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Price), "EstimateAPInfo");
        InfoPropNames.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.FirmFXAmount), "EstimateFirmFXAPInfo");
        InfoPropNames.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.FirmFXPrice), "EstimateFirmFXAPInfo");
    }

    /// <summary>
    /// Null checks are needed because on the first activation neither Hashtable exists yet. Only
    /// these two maps are emptied; every other ViewState entry is kept.
    /// </summary>
    private void ClearViewState()
    {
        if (RCCoreLib.Assigned(FCompChilds))
            FCompChilds.Clear();
        if (RCCoreLib.Assigned(FComponentTypes))
            FComponentTypes.Clear();
    }

    /// <summary>
    /// Joins the two enum names with "&amp;". For example, (Actual, Quantity) gives
    /// "Actual&amp;Quantity". SaveComponentValues builds its own keys in the same "&amp;" style
    /// from a component id and a data type.
    /// </summary>
    private string GetColumnsKey(ProviderType PType, ProviderDataType PDataType)
    {
        return PType.ToString() + "&" + PDataType.ToString();
    }

    private void GetDecimalInfo()
    {
        edtQuantity.Decimal = (int)NDS[NDSType.Quantity];
        edtPrice.Decimal = (int)NDS[NDSType.Price];
        edtAmount.Decimal = (int)NDS[NDSType.Amount];
    }

    /// <summary>
    /// Walks the term cursor from the first record to EOF and quotes each IncKeyNo. With key
    /// numbers 5, 6 and 7 it returns var TermArr = new Array("5","6","7");. Quoting matters:
    /// JavaScript would read a single bare number passed to new Array as a length. The cursor is
    /// rewound afterwards so later readers start at the first record.
    /// </summary>
    private string GetTermArray()
    {
        List<string> terms = new List<string>();
        FTermDal.MoveFirst();
        while (!FTermDal.EOF)
        {
            terms.Add("\"" + FTermDal.IncKeyNo.ToString() + "\"");
            FTermDal.MoveNext();
        }
        FTermDal.MoveFirst();
        return "var TermArr = new Array(" + string.Join(",", terms.ToArray()) + ");";
    }

    /// <summary>
    /// Writes each data type as its underlying byte value, quoted, in PDTypes order. Quoting again
    /// avoids the single-number length form of new Array.
    /// </summary>
    private string GetPDTypeArray()
    {
        List<string> types = new List<string>();
        foreach (ProviderDataType pdType in PDTypes)
            types.Add("\"" + Convert.ToByte(pdType).ToString() + "\"");
        return "var pdTypeArr = new Array(" + string.Join(",", types.ToArray()) + ");";
    }

    /// <summary>
    /// Registers the script under the key "Globals" only once per page. baseCellIndex is 3 when a
    /// price type is registered and 4 otherwise, and editableRowBaseIndex is 3 for several data
    /// types and 2 for one. For example, PDTypes {Amount} gives 4 and 2.
    /// </summary>
    private void DeclareGlobals()
    {
        if (!Page.ClientScript.IsClientScriptBlockRegistered("Globals"))
        {
            string script =
                "var GroupSep ='" + NumberFormatInfo.CurrentInfo.NumberGroupSeparator + "';" +
                "var DecimalSep ='" + NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "';" +
                "var baseCellIndex = " + (HasPriceRegistration() ? "3" : "4") + ";" +
                "var drawTotalColumn = false;" +
                "var editableRowBaseIndex = " + (PDTypes.Length > 1 ? "3" : "2") + ";" +
                "var topItems = new Array(" + TopItems + ");" +
                "var pType = " + Convert.ToByte(PType).ToString() + ";" +
                "var NDSArr = new Array(" +
                "\"" + NDS[NDSType.Quantity].ToString() + "\"," +
                "\"" + NDS[NDSType.Price].ToString() + "\"," +
                "\"" + NDS[NDSType.Amount].ToString() + "\"," +
                "\"" + NDS[NDSType.FXPrice].ToString() + "\"," +
                "\"" + NDS[NDSType.FXAmount].ToString() + "\"," +
                "\"" + NDS[NDSType.FXPrice].ToString() + "\"," +
                "\"" + NDS[NDSType.FirmFXAmount].ToString() + "\"," +
                "\"4\");" +
                GetTermArray() +
                GetPDTypeArray();
            ScriptManager.RegisterClientScriptBlock(this, GetType(), "Globals", script, true);
        }
        // The message block is emitted only after the captions have been resolved, and only once
        // per page. Each caption passes through JavaScriptStringEncode so that quotes or line
        // breaks in a translation cannot end the single-quoted literal early.
        if (BudgetTotal != string.Empty && !Page.ClientScript.IsClientScriptBlockRegistered("LngStr"))
        {
            string script =
                "var bdgtTotal = '" + System.Web.HttpUtility.JavaScriptStringEncode(BudgetTotal) + "';" +
                "var NavWarning = '" + System.Web.HttpUtility.JavaScriptStringEncode(NavigateWarning) + "';" +
                "var DtoTermEWarn = '" + System.Web.HttpUtility.JavaScriptStringEncode(DtoTermsEWarning) + "';" +
                "var RowRatWarn = '" + System.Web.HttpUtility.JavaScriptStringEncode(RowRatWarn) + "';" +
                "var SubRatWarn = '" + System.Web.HttpUtility.JavaScriptStringEncode(SubRatWarn) + "';" +
                "var LedRatWarn = '" + System.Web.HttpUtility.JavaScriptStringEncode(LedRatWarn) + "';" +
                "var NoChildWarn = '" + System.Web.HttpUtility.JavaScriptStringEncode(NoChildWarn) + "';" +
                "var CompRatio = '" + System.Web.HttpUtility.JavaScriptStringEncode(CompRatio) + "';" +
                "var TermRatio = '" + System.Web.HttpUtility.JavaScriptStringEncode(TermRatio) + "';" +
                "var RatioStr = '" + System.Web.HttpUtility.JavaScriptStringEncode(Ratio) + "';" +
                "var distoTerms = '" + System.Web.HttpUtility.JavaScriptStringEncode(DisttoTerms) + "';" +
                "var TRatWarn = '" + System.Web.HttpUtility.JavaScriptStringEncode(TRatWarn) + "';" +
                "var accValsRefreshed ='" + System.Web.HttpUtility.JavaScriptStringEncode(AccValsRefreshed) + "';" +
                "var allValsRefreshed ='" + System.Web.HttpUtility.JavaScriptStringEncode(AllValsRefreshed) + "';" +
                "var termRatiosRefreshed ='" + System.Web.HttpUtility.JavaScriptStringEncode(TermRatiosRefreshed) + "';" +
                "var accRatiosRefreshed ='" + System.Web.HttpUtility.JavaScriptStringEncode(AccRatiosRefreshed) + "';" +
                "var confrimRefresh ='" + System.Web.HttpUtility.JavaScriptStringEncode(ConfirmGetExValues) + "';" +
                "var confrimRefreshAll ='" + System.Web.HttpUtility.JavaScriptStringEncode(ConfirmRefresh) + "';";
            ScriptManager.RegisterClientScriptBlock(this, GetType(), "LngStr", script, true);
        }
    }

    /// <summary>
    /// Registers prepareMainDiv() as a startup script under the key "Start", so it runs after the
    /// page's markup and the global variables above are in place.
    /// </summary>
    private void AddBodyOnloadEvent()
    {
        if (!Page.ClientScript.IsClientScriptBlockRegistered("Start"))
            ScriptManager.RegisterStartupScript(this, RCBusinessPage.GetType(), "Start", "prepareMainDiv();", true);
    }

    /// <summary>
    /// Returns true when PDTypes contains Price, FXPrice or FirmFXPrice. The result sets
    /// baseCellIndex and hides the distribute-to-terms, distribute-to-components and refresh
    /// buttons.
    /// </summary>
    private bool HasPriceRegistration()
    {
        bool hasPrice = Array.BinarySearch(PDTypes, ProviderDataType.Price) >= 0
            || Array.BinarySearch(PDTypes, ProviderDataType.FXPrice) >= 0;
        return hasPrice || Array.BinarySearch(PDTypes, ProviderDataType.FirmFXPrice) >= 0;
    }

    /// <summary>
    /// Copies PDTypes into a new list so that adding Quantity does not change the stored array.
    /// Quantity is always requested: {Amount} becomes {Amount, Quantity}, while {Quantity, Price}
    /// is passed unchanged. Only the current PType is asked for, and the returned Terms are kept in
    /// ViewState for later requests.
    /// </summary>
    private void PrepareAPFRegistrationInfo()
    {
        List<ProviderDataType> dataTypes = new List<ProviderDataType>(PDTypes);
        if (dataTypes.IndexOf(ProviderDataType.Quantity) < 0)
            dataTypes.Add(ProviderDataType.Quantity);
        FAPFRegistration = UIObject.GetAPFList(BudgetId, FSelectedComponents, FSelectedTerms, new ProviderType[] { PType }, dataTypes.ToArray(), 0);
        FTermDal = FAPFRegistration.Terms;
    }

    /// <summary>
    /// Registers every caption under a short code in the "CAPS" group of the language bag extender,
    /// making it available by code alongside the captions resolved in DoAfterLanguageBagReady.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LangGrp group = RcLangBagExt.AddGroup("CAPS");
        group.AddCodeRes("GEAct", GETEX_ACTUAL_VAL);
        group.AddCodeRes("DtoC", DIST_TO_COMPS);
        group.AddCodeRes("GEP", GETEX_PLAN_VAL);
        group.AddCodeRes("MR", MODIFY_RATES);
        group.AddCodeRes("RV", REFRESH_VALUES);
        group.AddCodeRes("CDTable", COMP_DIST_TABLE);
        group.AddCodeRes("CompLbl", COMP_LBL);
        group.AddCodeRes("OkBtn", OK_BTN);
        group.AddCodeRes("CnclBtn", CNCL_BTN);
        group.AddCodeRes("TratLbl", TERM_RATIO_TBL);
        group.AddCodeRes("EstAmnt", ESTIMATE_AMOUNT);
        group.AddCodeRes("Terms", TERMS);
        group.AddCodeRes("DCSum", CSUM_CAPTION);
        group.AddCodeRes("ModCap", MODIFY_CAPTION);
        group.AddCodeRes("RATELBL", RATE_LBL);
        group.AddCodeRes("ActCell", ACTIVE_CELL);
        group.AddCodeRes("Formula", FORMULA);
        group.AddCodeRes("CompInf", COMP_INFO);
        group.AddCodeRes("TermInf", TERM_INFO);
        group.AddCodeRes("Qtty", QUANTITY);
        group.AddCodeRes("Price", PRICE);
        group.AddCodeRes("Amnt", AMOUNT);
        group.AddCodeRes("FxPrice", FXPRICE);
        group.AddCodeRes("FxAmnt", FXAMOUNT);
        group.AddCodeRes("FirmFXPrice", FIRMFXPRICE);
        group.AddCodeRes("FirmFxAmn", FIRMFXAMOUNT);
        group.AddCodeRes("Actual", ACTUAL_VALUES);
        group.AddCodeRes("Plan", PLAN_VALUES);
        group.AddCodeRes("FormerYear", FORMER_YEAR);
        group.AddCodeRes("Referance", REFERANCE);
        group.AddCodeRes("Sum", SUM);
        group.AddCodeRes("TAmnt", TOTAL_AMOUNT);
        group.AddCodeRes("BTtl", BDGT_TOTAL);
        group.AddCodeRes("NWarn", NVGT_WARN);
        group.AddCodeRes("DtoTEW", DIST_TERM_WARN);
        group.AddCodeRes("RRWarn", ROW_RAT_WARN);
        group.AddCodeRes("SRWarn", SUB_RAT_WARN);
        group.AddCodeRes("LRWarn", LED_RAT_WARN);
        group.AddCodeRes("NoChWarn", NO_CHILD_WARN);
        group.AddCodeRes("CRat", COMP_RAT);
        group.AddCodeRes("TRat", TERM_RAT);
        group.AddCodeRes("Rat", RATIO);
        group.AddCodeRes("TRatWarn", TERM_RAT_WARN);
        group.AddCodeRes("PData", PASTE_DATA);
        group.AddCodeRes("DisttoTerms", DIST_TO_TERMS);
        group.AddCodeRes("AccRat", ACCOUNT_RATIO);
        group.AddCodeRes("TRat", TERM_RATIO);
        group.AddCodeRes("Save", SAVE);
        group.AddCodeRes("ACCRef", ACCOUNT_VALS_REFRESHED);
        group.AddCodeRes("AllRef", ALL_VALS_REFRESHED);
        group.AddCodeRes("TRatRef", TERM_RATIOS_REFRESHED);
        group.AddCodeRes("AccRatRef", ACC_RATIOS_REFRESHED);
        group.AddCodeRes("ConfRef", CONFIRM_GET_EX);
        group.AddCodeRes("ConfRefAll", CONFIRM_REFRESH);
    }

    /// <summary>
    /// The two factory maps are cleared before filling, so a repeated run starts from empty maps
    /// instead of adding the same keys again. The captions resolved here feed DoFormLoad through
    /// WorkSheetCellFactory, and the messages stored in ViewState properties feed the "LngStr"
    /// script block.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        WorkSheetCellFactory.DataStrs.Clear();
        WorkSheetCellFactory.PTypeStrs.Clear();
        WorkSheetCellFactory.DataStrs.Add(ProviderDataType.Quantity, LanguageBagExtender.GetCaption(QUANTITY));
        WorkSheetCellFactory.DataStrs.Add(ProviderDataType.Amount, LanguageBagExtender.GetCaption(AMOUNT));
        WorkSheetCellFactory.DataStrs.Add(ProviderDataType.Price, LanguageBagExtender.GetCaption(PRICE));
        WorkSheetCellFactory.DataStrs.Add(ProviderDataType.FXPrice, LanguageBagExtender.GetCaption(FXPRICE));
        WorkSheetCellFactory.DataStrs.Add(ProviderDataType.FXAmount, LanguageBagExtender.GetCaption(FXAMOUNT));
        WorkSheetCellFactory.DataStrs.Add(ProviderDataType.FirmFXPrice, LanguageBagExtender.GetCaption(FIRMFXPRICE));
        WorkSheetCellFactory.DataStrs.Add(ProviderDataType.FirmFXAmount, LanguageBagExtender.GetCaption(FIRMFXAMOUNT));
        WorkSheetCellFactory.PTypeStrs.Add(ProviderType.Actual, LanguageBagExtender.GetCaption(ACTUAL_VALUES));
        WorkSheetCellFactory.PTypeStrs.Add(ProviderType.Plan, LanguageBagExtender.GetCaption(PLAN_VALUES));
        WorkSheetCellFactory.Referance = LanguageBagExtender.GetCaption(REFERANCE);
        WorkSheetCellFactory.Sum = LanguageBagExtender.GetCaption(SUM);
        WorkSheetCellFactory.TotalAmount = LanguageBagExtender.GetCaption(SUM);
        WorkSheetCellFactory.FormerYearValue = LanguageBagExtender.GetCaption(FORMER_YEAR);
        WorkSheetCellFactory.AccountRatio = LanguageBagExtender.GetCaption(ACCOUNT_RATIO);
        WorkSheetCellFactory.TermRatio = LanguageBagExtender.GetCaption(TERM_RATIO);
        WorkSheetCellFactory.SaveBtnValue = LanguageBagExtender.GetCaption(SAVE);
        WorkSheetCellFactory.ActiveCell = LanguageBagExtender.GetCaption(ACTIVE_CELL);
        WorkSheetCellFactory.Formula = LanguageBagExtender.GetCaption(FORMULA);
        WorkSheetCellFactory.ComponentInfo = LanguageBagExtender.GetCaption(COMP_INFO);
        WorkSheetCellFactory.TermInfo = LanguageBagExtender.GetCaption(TERM_INFO);
        WorkSheetCellFactory.GetExActual = LanguageBagExtender.GetCaption(GETEX_ACTUAL_VAL);
        WorkSheetCellFactory.GetExPlan = LanguageBagExtender.GetCaption(GETEX_PLAN_VAL);
        WorkSheetCellFactory.DisttoComps = LanguageBagExtender.GetCaption(DIST_TO_COMPS);
        WorkSheetCellFactory.DisttoTerms = LanguageBagExtender.GetCaption(DIST_TO_TERMS);
        WorkSheetCellFactory.PasteData = LanguageBagExtender.GetCaption(PASTE_DATA);
        WorkSheetCellFactory.RefreshVals = LanguageBagExtender.GetCaption(REFRESH_VALUES);
        WorkSheetCellFactory.ModifyRates = LanguageBagExtender.GetCaption(MODIFY_RATES);
        WorkSheetCellFactory.CompLbl = LanguageBagExtender.GetCaption(COMP_LBL);
        WorkSheetCellFactory.CompTable = LanguageBagExtender.GetCaption(COMP_DIST_TABLE);
        WorkSheetCellFactory.OkBtn = LanguageBagExtender.GetCaption(OK_BTN);
        WorkSheetCellFactory.CncnlBtn = LanguageBagExtender.GetCaption(CNCL_BTN);
        WorkSheetCellFactory.TermRatioLbl = LanguageBagExtender.GetCaption(TERM_RATIO_TBL);
        WorkSheetCellFactory.Terms = LanguageBagExtender.GetCaption(TERMS);
        WorkSheetCellFactory.EstAmount = LanguageBagExtender.GetCaption(ESTIMATE_AMOUNT);
        WorkSheetCellFactory.ModifyCaption = LanguageBagExtender.GetCaption(MODIFY_CAPTION);
        WorkSheetCellFactory.RateLbl = LanguageBagExtender.GetCaption(RATE_LBL);
        WorkSheetCellFactory.CSumCaption = LanguageBagExtender.GetCaption(CSUM_CAPTION);
        BudgetTotal = LanguageBagExtender.GetCaption(BDGT_TOTAL);
        NavigateWarning = LanguageBagExtender.GetCaption(NVGT_WARN);
        DtoTermsEWarning = LanguageBagExtender.GetCaption(DIST_TERM_WARN);
        RowRatWarn = LanguageBagExtender.GetCaption(ROW_RAT_WARN);
        SubRatWarn = LanguageBagExtender.GetCaption(SUB_RAT_WARN);
        LedRatWarn = LanguageBagExtender.GetCaption(LED_RAT_WARN);
        NoChildWarn = LanguageBagExtender.GetCaption(NO_CHILD_WARN);
        CompRatio = LanguageBagExtender.GetCaption(COMP_RAT);
        TermRatio = LanguageBagExtender.GetCaption(TERM_RAT);
        Ratio = LanguageBagExtender.GetCaption(RATIO);
        TRatWarn = LanguageBagExtender.GetCaption(TERM_RAT_WARN);
        DisttoTerms = LanguageBagExtender.GetCaption(DIST_TO_TERMS);
        AccValsRefreshed = LanguageBagExtender.GetCaption(ACCOUNT_VALS_REFRESHED);
        AllValsRefreshed = LanguageBagExtender.GetCaption(ALL_VALS_REFRESHED);
        TermRatiosRefreshed = LanguageBagExtender.GetCaption(TERM_RATIOS_REFRESHED);
        AccRatiosRefreshed = LanguageBagExtender.GetCaption(ACC_RATIOS_REFRESHED);
        ConfirmGetExValues = LanguageBagExtender.GetCaption(CONFIRM_GET_EX);
        ConfirmRefresh = LanguageBagExtender.GetCaption(CONFIRM_REFRESH);
    }

    /// <summary>
    /// Decimal places and the info property map are set up once, when the form is created.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        GetDecimalInfo();
        PrepareInfoPropNames();
    }

    /// <summary>
    /// Copies captions from WorkSheetCellFactory onto the controls. HtmlInputButton shows its text
    /// through the value attribute, hence the Attributes["Value"] writes.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        BtnSave.Attributes["Value"] = WorkSheetCellFactory.SaveBtnValue;
        btnModifyRates.Attributes["Value"] = WorkSheetCellFactory.OkBtn;
        btnModifyRateCncl.Attributes["Value"] = WorkSheetCellFactory.CncnlBtn;
        btnDCompSumOk.Attributes["Value"] = WorkSheetCellFactory.OkBtn;
        btnDCompSumCncl.Attributes["Value"] = WorkSheetCellFactory.CncnlBtn;
        btnDTermsOk.Attributes["Value"] = WorkSheetCellFactory.OkBtn;
        btnDTermsCncl.Attributes["Value"] = WorkSheetCellFactory.CncnlBtn;
        RCDisttoCOk.Attributes["Value"] = WorkSheetCellFactory.OkBtn;
        RCDisttoCCncl.Attributes["Value"] = WorkSheetCellFactory.CncnlBtn;
        RcModifyCaption.Text = WorkSheetCellFactory.ModifyCaption;
        rcRateAccNameLbl.Text = WorkSheetCellFactory.ComponentInfo;
        rcRateLbl.Text = WorkSheetCellFactory.RateLbl;
        RCdvCSumHeadLbl.Text = WorkSheetCellFactory.CSumCaption;
        rcAccountNameLbl.Text = WorkSheetCellFactory.ComponentInfo;
        rcAccountSumLbl.Text = WorkSheetCellFactory.EstAmount;
        RCTRTblCpLbl.Text = WorkSheetCellFactory.TermRatioLbl;
        // The Amount caption is copied to the five amount labels only when the factory holds one,
        // so those labels keep their markup text otherwise.
        if (RCCoreLib.Assigned(WorkSheetCellFactory.DataStrs[ProviderDataType.Amount]))
        {
            string amountCaption = WorkSheetCellFactory.DataStrs[ProviderDataType.Amount].ToString();
            rcTermsSumLbl.Text = amountCaption;
            RCDTermAmnt.Text = amountCaption;
            RCTermsAmountLbl.Text = amountCaption;
            RCDCAmountLbl.Text = amountCaption;
            RCTotalRatLbl.Text = amountCaption;
        }
        RCTermsLbl.Text = WorkSheetCellFactory.Terms;
        RCCompHeader.Text = WorkSheetCellFactory.CompTable;
        RCCompsLbl.Text = WorkSheetCellFactory.CompLbl;
        hrDisttoTerms.InnerText = WorkSheetCellFactory.DisttoTerms;
        hrPasteData.InnerText = WorkSheetCellFactory.PasteData;
        hrDistributetoComps.InnerText = WorkSheetCellFactory.DisttoComps;
        hrModifyRates.InnerText = WorkSheetCellFactory.ModifyRates;
        hrGetComponentVals.InnerText = WorkSheetCellFactory.GetExActual;
        hrGetComponentPlVals.InnerText = WorkSheetCellFactory.GetExPlan;
        hrRefreshValues.InnerText = WorkSheetCellFactory.RefreshVals;
        imgDistTerm.ToolTip = WorkSheetCellFactory.DisttoTerms;
        imgDistComps.ToolTip = WorkSheetCellFactory.DisttoComps;
        imgModifyRates.ToolTip = WorkSheetCellFactory.ModifyRates;
        ImgGetExActualVal.ToolTip = WorkSheetCellFactory.GetExActual;
        ImgGetExPlanVal.ToolTip = WorkSheetCellFactory.GetExPlan;
        imgRefresh.ToolTip = WorkSheetCellFactory.RefreshVals;
        RCActiveCellLbl.Text = WorkSheetCellFactory.ActiveCell;
        RCFormulaLbl.Text = WorkSheetCellFactory.Formula;
        rcCompInfoLbl.Text = WorkSheetCellFactory.ComponentInfo;
        rcTermInfoLbl.Text = WorkSheetCellFactory.TermInfo;
        rcRateTxt.Decimal = (int)NDS[NDSType.Rate];
        // Event handlers are not kept between requests, so both helpers are wired on every load.
        // ClientFunction names the browser function each helper is tied to.
        RcHelper.OnServerCallBack += new EventHandler(RcHelper_OnServerCallBack);
        RcHelper.ClientFunction = "doSaveValues";
        RCSetValuesHelper.OnServerCallBack += new EventHandler(RcHelper_OnServerCallBack);
        RCSetValuesHelper.ClientFunction = "doGetExBudgetValues";
    }

    /// <summary>
    /// Parses the client argument, then answers with script for the browser to run. For example,
    /// "2;1;15" loads actual values for component 15 and returns SetExBudgetValues( [...],''). A
    /// save returns an alert chosen by Succes. Any other type leaves ReturnArgs unset.
    /// </summary>
    private void RcHelper_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs callBackArgs = (CallBackEventArgs)e;
        ProcessCallback(callBackArgs.ClientArgs.Split(';'));
        switch (FCallBackType)
        {
            case CallBackType.GetBudgetValues:
            case CallBackType.GetComponentValues:
                callBackArgs.ReturnArgs = "SetExBudgetValues( " + SerializeComponentValues() + ",'')";
                break;
            case CallBackType.SaveBudgetValues:
                if (Succes)
                    callBackArgs.ReturnArgs = "alert('Bütçe değerleri kayıt edildi.');";
                else
                    callBackArgs.ReturnArgs = "alert('Kayıt işlemi sırasında hata oluştu.');";
                break;
        }
    }

    /// <summary>
    /// The first field, converted to a byte, selects the action. Convert.ToByte throws on
    /// non-numeric text or values above 255. A number outside the enum matches no case, so nothing
    /// is loaded or saved.
    /// </summary>
    private void ProcessCallback(string[] args)
    {
        FCallBackType = (CallBackType)Convert.ToByte(args[0]);
        switch (FCallBackType)
        {
            case CallBackType.GetBudgetValues:
            case CallBackType.GetComponentValues:
                LoadComponentValues(args);
                break;
            case CallBackType.SaveBudgetValues:
                SaveComponentValues(args[1]);
                break;
        }
    }

    /// <summary>
    /// A second field of "1" selects actual values, and anything else selects plan values. The
    /// third field, a component id, is read only for GetComponentValues. Only the primary data type
    /// PDTypes[0] is fetched.
    /// </summary>
    private void LoadComponentValues(string[] args)
    {
        ProviderType sourceType = args[1] == "1" ? ProviderType.Actual : ProviderType.Plan;
        List<ComponentValueData> values;
        if (FCallBackType == CallBackType.GetComponentValues)
            values = UIObject.GetComponentValues(Convert.ToInt32(args[2]), sourceType, PDTypes[0]);
        else
            values = UIObject.GetBudgetValues(BudgetId, sourceType, PDTypes[0]);

        ComponentValueList = new List<ComponentValue>();
        foreach (ComponentValueData data in values)
        {
            // Records with TermId 0 are skipped, so only per-term values reach the client. The ids
            // are turned into strings to fit the ComponentValue JSON shape.
            if (data.TermId != 0)
            {
                ComponentValueList.Add(new ComponentValue
                {
                    ComponentId = data.ComponentId.ToString(),
                    TermId = data.TermId.ToString(),
                    Value = data.Value
                });
            }
        }
    }

    /// <summary>
    /// Parses the JSON array into ComponentValue objects, then groups them into one provider per
    /// component and data type. For example, {10,T1,Amount}, {10,T2,Amount} and {11,T1,Amount}
    /// yield "10&amp;Amount" with two terms and "11&amp;Amount" with one. Each value becomes a
    /// TermInfoDAL holding a manual provider with that value.
    /// </summary>
    private void SaveComponentValues(string json)
    {
        ComponentValue[] values;
        using (MemoryStream stream = new MemoryStream(Encoding.Unicode.GetBytes(json)))
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(ComponentValue[]));
            values = serializer.ReadObject(stream) as ComponentValue[];
        }

        Hashtable providers = new Hashtable();
        foreach (ComponentValue value in values)
        {
            string key = value.ComponentId.ToString() + "&" + value.PDataType.ToString();
            ComponentProviderInfoDAL provider = providers[key] as ComponentProviderInfoDAL;
            if (RCCoreLib.NotAssigned(provider))
            {
                provider = new ComponentProviderInfoDAL { Terms = new TermInfoList() };
                providers[key] = provider;
            }
            TermInfoDAL termInfo = new TermInfoDAL();
            ManualProviderInfoDAL manualProvider = new ManualProviderInfoDAL();
            manualProvider.DataType = value.PDataType;
            manualProvider.TermValue = value.Value;
            termInfo.DataProvider = manualProvider;
            termInfo.TermNumber = Convert.ToInt32(value.TermId);
            provider.Terms.Add(termInfo);
        }

        // Any exception from the save becomes Succes = false, which selects the failure message in
        // whichever reply is built next.
        try
        {
            UIObject.SaveComponentValues(BudgetId, providers, PType, PDTypes);
            Succes = true;
        }
        catch (Exception)
        {
            Succes = false;
        }
    }

    /// <summary>
    /// Writes ComponentValueList as a JSON array through DataContractJsonSerializer. The list is
    /// null unless LoadComponentValues ran earlier in the same request.
    /// </summary>
    private string SerializeComponentValues()
    {
        DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(ComponentValue[]));
        using (MemoryStream stream = new MemoryStream())
        {
            serializer.WriteObject(stream, ComponentValueList.ToArray());
            return Encoding.Default.GetString(stream.ToArray());
        }
    }

    /// <summary>
    /// Runs on every data bind. The registration keys checked inside each helper keep the scripts
    /// from being added twice.
    /// </summary>
    protected override void DoDataBind()
    {
        base.DoDataBind();
        DeclareGlobals();
        AddBodyOnloadEvent();
    }

    /// <summary>
    /// The order matters. Clearing the maps and loading data come first, because the creator
    /// receives FAPFRegistration, and FTermDal must be set before DeclareGlobals walks it. Top
    /// items, child components and component types are read after PrepareTable so they reflect the
    /// table just built.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        ClearViewState();
        PrepareAPFRegistrationInfo();
        IWorkSheetCreator creator = WorkSheetCreatorFactory.GetWorkSheetCreator(PType, PDTypes);
        (creator as WorkSheetCreatorBase).SheetTable = SheetTable;
        (creator as WorkSheetCreatorBase).APFRegistrationInfo = FAPFRegistration;
        WorkSheetCellFactory.NDS = NDS;
        btnDisttoTerms.Visible = !HasPriceRegistration();
        btnDisttoComps.Visible = !HasPriceRegistration();
        btnrefreshValues.Visible = !HasPriceRegistration();
        // Only single-column creators take the button table, so other creators never see btnTable.
        if (creator is SingleColumnBaseWSCreator)
            (creator as SingleColumnBaseWSCreator).BtnTable = btnTable;
        creator.PrepareTable();
        TopItems = (creator as WorkSheetCreatorBase).GetTopItemsArray();
        FCompChilds = (creator as WorkSheetCreatorBase).ChildComponents;
        FComponentTypes = (creator as WorkSheetCreatorBase).ComponentTypes;
        // Chooses the decimal places of the distribution-sum editor from the primary data type. A
        // type not listed leaves the previous setting.
        switch (PDTypes[0])
        {
            case ProviderDataType.Quantity:
                rcAccountSumTxt.Decimal = (int)NDS[NDSType.Quantity];
                break;
            case ProviderDataType.Amount:
                rcAccountSumTxt.Decimal = (int)NDS[NDSType.Amount];
                break;
            case ProviderDataType.Price:
                rcAccountSumTxt.Decimal = (int)NDS[NDSType.Price];
                break;
            case ProviderDataType.FirmFXAmount:
                rcAccountSumTxt.Decimal = (int)NDS[NDSType.FirmFXAmount];
                break;
            case ProviderDataType.FirmFXPrice:
                rcAccountSumTxt.Decimal = (int)NDS[NDSType.FXPrice];
                break;
            case ProviderDataType.FXAmount:
                rcAccountSumTxt.Decimal = (int)NDS[NDSType.FXAmount];
                break;
            case ProviderDataType.FXPrice:
                rcAccountSumTxt.Decimal = (int)NDS[NDSType.FXPrice];
                break;
        }
    }

    /// <summary>
    /// partData is positional. Index 0 is the budget id, 1 the ProviderType, 2 the ProviderDataType
    /// array, and 3 and 4 the selected components and terms (null allowed). The array must
    /// therefore have at least seven entries, and a wrongly typed entry fails its cast.
    /// </summary>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), Dorlevel.Resource.Common.TextResource.CantBeNull("Part data"));
        BudgetId = Convert.ToInt32(partData[0]);
        PType = (ProviderType)partData[1];
        PDTypes = (ProviderDataType[])partData[2];
        FSelectedComponents = RCCoreLib.Assigned(partData[3]) ? (int[])partData[3] : null;
        FSelectedTerms = RCCoreLib.Assigned(partData[4]) ? (int[])partData[4] : null;
        AllTerms = RCCoreLib.Assigned(partData[6]) ? (int[])partData[6] : null;
    }

    /// <summary>
    /// Recognizes only the exact, case-sensitive key "Terms", returning the term data loaded on
    /// activation. Every other key returns null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey == "Terms")
            return FTermDal;
        return null;
    }

    /// <summary>
    /// Returns the same outcome as RcHelper_OnServerCallBack, but as bare JSON or message text
    /// rather than script. It relies on RaiseCallbackEvent having set FCallBackType earlier in the
    /// same request; an unknown type returns null.
    /// </summary>
    public string GetCallbackResult()
    {
        switch (FCallBackType)
        {
            case CallBackType.GetBudgetValues:
            case CallBackType.GetComponentValues:
                return SerializeComponentValues();
            case CallBackType.SaveBudgetValues:
                if (Succes)
                    return "Bütçe değerleri kayıt edildi.";
                return "Kayıt işlemi sırasında hata oluştu.";
            default:
                return null;
        }
    }

    /// <summary>
    /// Shares the parsing path with the helper handler, so both callback routes accept the same
    /// argument format.
    /// </summary>
    public void RaiseCallbackEvent(string eventArgument)
    {
        ProcessCallback(eventArgument.Split(';'));
    }

    /// <summary>
    /// Returns a single root node with eight child nodes, each built from a language resource.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> flowList = new List<PFVData>();
        PFVData root = new PFVData(new LanguageResource(45, 836), true);
        root.Childs.Add(new PFVData(new LanguageResource(45, 837)));
        root.Childs.Add(new PFVData(new LanguageResource(45, 838)));
        root.Childs.Add(new PFVData(new LanguageResource(45, 839)));
        root.Childs.Add(new PFVData(new LanguageResource(45, 840)));
        root.Childs.Add(new PFVData(new LanguageResource(45, 841)));
        root.Childs.Add(new PFVData(new LanguageResource(45, 842)));
        root.Childs.Add(new PFVData(new LanguageResource(45, 843)));
        root.Childs.Add(new PFVData(new LanguageResource(45, 844)));
        flowList.Add(root);
        return flowList;
    }

    /// <summary>
    /// JSON contract shared with the client script. Both ids travel as strings, and
    /// DataContractJsonSerializer writes PDataType as its numeric value. Values built by
    /// LoadComponentValues leave PDataType at its default.
    /// </summary>
    [DataContract]
    public class ComponentValue
    {
        [DataMember]
        public string ComponentId { get; set; }

        [DataMember]
        public string TermId { get; set; }

        [DataMember]
        public double Value { get; set; }

        [DataMember]
        public ProviderDataType PDataType { get; set; }
    }

    /// <summary>
    /// These numbers must match the first field the client script sends: 1 loads budget values, 2
    /// loads one component's values and 3 saves.
    /// </summary>
    public enum CallBackType
    {
        GetBudgetValues = 1,
        GetComponentValues = 2,
        SaveBudgetValues = 3,
    }
}
