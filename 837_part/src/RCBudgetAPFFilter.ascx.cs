/*
 * Runs one filter step in a chain of page parts for budget data entry. SetData stores a budget id,
 * provider type and registration type in ViewState, and DoActivationDataBind then loads the
 * budget, draws its component tree, lists its terms and shows one of two data-type checkbox lists.
 * The OK handler checks the component, term and data-type selections and activates either
 * "APFRegistration" or "ActualDSRegistration" with a positional argument array; the back button
 * returns to "APFTypeSelection". Localized warning texts are resolved once and kept in ViewState
 * so the click handlers can show them on later postbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Core;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Resource.Common;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.DAL.Core.Budget;

/// <summary>
/// Page part that builds the filter for provider-based or plain actual-data registration; it
/// exposes its state to other parts through SetData, GetData and GetDPartFlowList.
/// </summary>
[BWFModule(47)]
[BWFProgram(3)]
public class NUserControls_NPTemelset_RCBudgetAPFFilter : RCUIBusinessUserControl<ComponentAPFFilterUI, IFDOfBudgetReportBasePOPS<IFDOfBudgetReportBase>>, IDualDataProcess, IDataProcess, IDataFlow
{
  /// <summary>
  /// These resource objects are used twice: DoAddManualLanguageResource registers them with the
  /// bag, and DoAfterLanguageBagReady reads the resolved text back through the same instances.
  /// </summary>
  private readonly LanguageResource QUANTITY = new LanguageResource(623);
  private readonly LanguageResource PRICE = new LanguageResource(1713);
  private readonly LanguageResource AMOUNT = new LanguageResource(1690);
  private readonly LanguageResource FIRM_FX_AMOUNT = new LanguageResource(1692);
  private readonly LanguageResource FIRM_FX_PRICE = new LanguageResource(45, 693);
  private readonly LanguageResource DG_PROVIDERDATA_TYPE_CAP = new LanguageResource(45, 531);
  private readonly LanguageResource DG_TERMS_CAP = new LanguageResource(45, 532);
  private readonly LanguageResource CHK_REVISION_LIST = new LanguageResource(45, 533);
  private readonly LanguageResource DG_OPTIONS = new LanguageResource(114);
  private readonly LanguageResource DATA_ENTRY = new LanguageResource(45, 535);
  private readonly LanguageResource DE_SELECT_ALL = new LanguageResource(1279);
  private readonly LanguageResource SELECT_ALL = new LanguageResource(779);
  private readonly LanguageResource lrExecuted = new LanguageResource(45, 544);
  private readonly LanguageResource TYPESELECTIONWARN = new LanguageResource(45, 694);
  private readonly LanguageResource PREV_FILTER_PAGE = new LanguageResource(2717);
  private readonly LanguageResource TERMSEL_WARN = new LanguageResource(45, 748);
  private readonly LanguageResource COMPSEL_WARN = new LanguageResource(45, 749);
  /// <summary>
  /// Serves both as the ViewState key for the format text and as the code key in the "Langs"
  /// resource group.
  /// </summary>
  private const string EXECUTE_INFO = "ExecuteInfo";

  protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
  protected Dorlevel.WEB.UI.Editors.RCCheckBoxList RCProviderDataTypeChk;
  protected Dorlevel.WEB.UI.Editors.RCCheckBoxList RCActualDataTypes;
  protected Dorlevel.WEB.UI.Common.DGroup DGProviderDataType;
  protected NUserControls_BudgetReportTree BudgetTree;
  protected Dorlevel.WEB.UI.Common.DGroup DGComponents;
  protected Dorlevel.WEB.UI.Editors.RCCheckBoxListExt RCTermsChk;
  protected Dorlevel.WEB.UI.Common.DGroup DGTerms;
  protected Dorlevel.WEB.UI.Editors.RCCheckBox RCRevisionChk;
  protected Dorlevel.WEB.UI.Common.DGroup DGOptions;
  protected System.Web.UI.HtmlControls.HtmlTableRow OptionsRow;
  protected Dorlevel.WEB.UI.Common.RCImgButton btnPrev;
  protected Dorlevel.WEB.UI.Common.RCImgButton btnOk;
  protected Dorlevel.WEB.UI.Common.RCDBLabel dblblReportInfo;

  private APFRegistrationType RegistrationType
  {
    // Convert.ToByte turns a missing entry into 0, so an unset value and a stored 0 both read back
    // as DataEntryWithProvider.
    get { return Convert.ToByte(ViewState["RegistrationType"]) == 0 ? APFRegistrationType.DataEntryWithProvider : (APFRegistrationType)Convert.ToByte(ViewState["RegistrationType"]); }
    set { ViewState["RegistrationType"] = Convert.ToByte(value); }  
  }
  private int FBudgetId
  {
    // Returns -1 until SetData stores a positive budget id.
    get { return ViewState["BId"] != null ? Convert.ToInt32(ViewState["BId"]) : -1; }
    set { ViewState["BId"] = value; }
  }
  private ProviderType PType
  {
    // Falls back to ProviderType.Stock when RCCoreLib.Assigned reports no stored value.
    get { return RCCoreLib.Assigned(ViewState["PType"]) ? (ProviderType)Convert.ToByte(ViewState["PType"]) : ProviderType.Stock; }
    set { ViewState["PType"] = Convert.ToByte(value); }
  }
  private int FRevisionBudgetId
  {
    // OnFilterEnter resets this to -1; it is passed on in both the registration arguments and the
    // "Filter" data.
    get { return ViewState["FRevisionBudgetId"] != null ? Convert.ToInt32(ViewState["FRevisionBudgetId"]) : -1; }
    set { ViewState["FRevisionBudgetId"] = value; }
  }
  private string ExecuteInfo
  {
    // Holds a format string with a date placeholder; it is filled in DoAfterLanguageBagReady and
    // consumed by WriteReportInfo.
    get { return ViewState[EXECUTE_INFO] != null ? ViewState[EXECUTE_INFO].ToString() : string.Empty; }
    set { ViewState[EXECUTE_INFO] = value; }
  }
  private string TypeSelectionWarn
  {
    // This warning and the two below are cached in ViewState so they are still available when the
    // OK button posts back.
    get { return ViewState["TypeSelectionWarn"] != null ? ViewState["TypeSelectionWarn"].ToString() : string.Empty; }
    set { ViewState["TypeSelectionWarn"] = value; }
  }
  private string TermSelectionWarn
  {
    get { return ViewState["TermSelectionWarn"] != null ? ViewState["TermSelectionWarn"].ToString() : string.Empty; }
    set { ViewState["TermSelectionWarn"] = value; }
  }
  private string CompSelectionWarn
  {
    get { return ViewState["CompSelectionWarn"] != null ? ViewState["CompSelectionWarn"].ToString() : string.Empty; }
    set { ViewState["CompSelectionWarn"] = value; }
  }

  protected override void DoFormLoad(object sender, EventArgs e)
  {
    base.DoFormLoad(sender, e);
    // Handlers are attached on every form load because event wiring does not survive a postback.
    btnOk.Click += new ClickHandler(btnOk_Click);
    this.btnPrev.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(btnPrev_Click);
  }

  private void btnPrev_Click(object sender, ButtonEventArgs e)
  {
    // Only the budget id is handed back, so the type selection part can reopen the same budget.
    ActiveDPartManager.ActivateDPart("APFTypeSelection", new object[]{FBudgetId});
  }

  private void btnOk_Click(object sender, ButtonEventArgs e)
  {
    // The tree may return null as well as an array.
    int[] topcomponentIds = BudgetTree.GetTopComponentsAsIds();

    // Because && binds tighter than ||, this passes for a non-empty array or for null; only an
    // empty array shows the component warning, and a null is forwarded as null.
    if (topcomponentIds != null && topcomponentIds.Length > 0 || topcomponentIds == null)
    {
      if (RegistrationType == APFRegistrationType.DataEntryWithProvider)
      {
        int[] termIds = GetSelectedTerms();
        // The receiving part reads arguments by position: budget id, provider type, data types,
        // component ids, selected terms, revision id and all term ids.
        if (termIds.Length != 0)
          ActiveDPartManager.ActivateDPart("APFRegistration", new object[]{FBudgetId, PType, GetSelectedProviderDataTypes(), topcomponentIds, GetSelectedTerms(),FRevisionBudgetId, GetAllTerms()}); 
        else
          WriteMessage(WebMessageType.Warning, TermSelectionWarn);
      }
      else
      {
        // Plain data entry needs no terms, only at least one actual data type.
        ProviderDataType[] selectedPDT = GetSelectedProviderDataTypes();
        if (selectedPDT.Length != 0)
          ActiveDPartManager.ActivateDPart("ActualDSRegistration", new object[]{FBudgetId, PType, GetSelectedProviderDataTypes(), topcomponentIds});
        else
          WriteMessage(WebMessageType.Warning, TypeSelectionWarn);
      }
    }
    else
      WriteMessage(WebMessageType.Warning, CompSelectionWarn);

  }

  /// <summary>
  /// For DataEntryWithProvider, two recognised pairs are padded to three entries. For example,
  /// ticking exactly Quantity then Price yields [Ignore, Quantity, Price]; Amount with AmountFirmFx
  /// and PriceFirmFx with AmountFirmFx are handled the same way. Any other selection is returned
  /// as-is, in list order.
  /// </summary>
  private ProviderDataType[] GetSelectedProviderDataTypes()
  {
    List<ProviderDataType> result = new List<ProviderDataType>();
    if (RegistrationType == APFRegistrationType.DataEntryWithProvider)
    {
       foreach (ListItem pvt in RCProviderDataTypeChk.Items )
        if (pvt.Selected)
          result.Add((ProviderDataType)(Convert.ToByte(pvt.Value)));
       // Pairs are matched in checkbox item order, so result[0] is always the earlier item in the
       // list.
       if (result.Count == 2)
       {
          if ((result[0] == ProviderDataType.Quantity && result[1] == ProviderDataType.Price))
            return new ProviderDataType[3]
            {
                ProviderDataType.Ignore, ProviderDataType.Quantity, ProviderDataType.Price
            };
          if ((result[0] == ProviderDataType.Amount && result[1] == ProviderDataType.AmountFirmFx))
            return new ProviderDataType[3]
            {
                ProviderDataType.Ignore, ProviderDataType.Amount, ProviderDataType.AmountFirmFx
            };
          if ((result[0] == ProviderDataType.PriceFirmFx && result[1] == ProviderDataType.AmountFirmFx))
            return new ProviderDataType[3]
            {
                ProviderDataType.Ignore, ProviderDataType.PriceFirmFx, ProviderDataType.AmountFirmFx
            };
       }
    }
    else
    {
      // The actual data list is returned unchanged, with no pairing.
      foreach (ListItem pdt in RCActualDataTypes.Items)
        if (pdt.Selected)
          result.Add((ProviderDataType)(Convert.ToByte(pdt.Value)));
    }
    return result.ToArray();
  }

  /// <summary>
  /// Parses each ticked item's value (the term key set in PrepareTerms) as an int; returns an empty
  /// array when nothing is ticked.
  /// </summary>
  private int[] GetSelectedTerms()
  {
    List<int> result = new List<int>();
    foreach (ListItem term in RCTermsChk.Items){
      if(term.Selected)
        result.Add(Convert.ToInt32(term.Value));
    }
    return result.ToArray();
  }

  protected override void DoAddManualLanguageResource(object sender, EventArgs e)
  {
    base.DoAddManualLanguageResource(sender, e);
    // Both checkbox lists must hold at least seven items in this fixed order, because captions
    // here and the hiding in PrepareRadios both address items by index 0 to 6.
    RcLangBagExt.AddObjectPropRes(RCProviderDataTypeChk.Items[0], QUANTITY, "Text");
    RcLangBagExt.AddObjectPropRes(RCProviderDataTypeChk.Items[1], PRICE, "Text");
    RcLangBagExt.AddObjectPropRes(RCProviderDataTypeChk.Items[2], AMOUNT, "Text");
    RcLangBagExt.AddObjectPropRes(RCProviderDataTypeChk.Items[3], new LanguageResource(1714), "Text");
    RcLangBagExt.AddObjectPropRes(RCProviderDataTypeChk.Items[4], new LanguageResource(1691), "Text");
    RcLangBagExt.AddObjectPropRes(RCProviderDataTypeChk.Items[5], FIRM_FX_PRICE, "Text");
    RcLangBagExt.AddObjectPropRes(RCProviderDataTypeChk.Items[6], FIRM_FX_AMOUNT, "Text");

    RcLangBagExt.AddObjectPropRes(RCActualDataTypes.Items[0], QUANTITY, "Text");
    RcLangBagExt.AddObjectPropRes(RCActualDataTypes.Items[1], PRICE, "Text");
    RcLangBagExt.AddObjectPropRes(RCActualDataTypes.Items[2], AMOUNT, "Text");
    RcLangBagExt.AddObjectPropRes(RCActualDataTypes.Items[3], new LanguageResource(1714), "Text");
    RcLangBagExt.AddObjectPropRes(RCActualDataTypes.Items[4], new LanguageResource(1691), "Text");
    RcLangBagExt.AddObjectPropRes(RCActualDataTypes.Items[5], FIRM_FX_PRICE, "Text");
    RcLangBagExt.AddObjectPropRes(RCActualDataTypes.Items[6], FIRM_FX_AMOUNT, "Text");

    RcLangBagExt.AddControlPropRes(btnPrev, PREV_FILTER_PAGE, "Text");
    RcLangBagExt.AddControlPropRes(DGComponents, new LanguageResource(45, 747), "GroupCaption");
    RcLangBagExt.AddControlPropRes(DGProviderDataType, DG_PROVIDERDATA_TYPE_CAP, "GroupCaption");
    RcLangBagExt.AddControlPropRes(DGTerms, DG_TERMS_CAP, "GroupCaption");
    RcLangBagExt.AddControlPropRes(DGOptions, DG_OPTIONS, "GroupCaption");
    RcLangBagExt.AddControlPropRes(RCRevisionChk, CHK_REVISION_LIST, "Text");
    RcLangBagExt.AddControlPropRes(btnOk, DATA_ENTRY, "Text");
    // Texts that are not control properties are registered under code keys in a separate group so
    // they can be resolved after the bag is ready.
    LangGrp lrAfterAddedGrp = RcLangBagExt.AddGroup("Langs");
    lrAfterAddedGrp.AddCodeRes(EXECUTE_INFO, lrExecuted);
    lrAfterAddedGrp.AddCodeRes("TypeWarn", TYPESELECTIONWARN);
    lrAfterAddedGrp.AddCodeRes("TermWarn", TERMSEL_WARN);
    lrAfterAddedGrp.AddCodeRes("CompWarn", COMPSEL_WARN);
    
  }

  protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
  {
    base.DoAfterLanguageBagReady(sender, e);
    // Resolved captions are copied to ViewState here, so later postbacks do not depend on the bag.
    ExecuteInfo = LanguageBagExtender.GetCaption(lrExecuted);
    TypeSelectionWarn = LanguageBagExtender.GetCaption(TYPESELECTIONWARN);
    TermSelectionWarn = LanguageBagExtender.GetCaption(TERMSEL_WARN);
    CompSelectionWarn = LanguageBagExtender.GetCaption(COMPSEL_WARN);
  }

  /// <summary>
  /// Returns every listed term whether ticked or not; it is sent next to the selection so the
  /// receiving part sees the full term set.
  /// </summary>
  private int[] GetAllTerms()
  {
    List<int> result = new List<int>();
    foreach (ListItem term in RCTermsChk.Items)
    {
      result.Add(Convert.ToInt32(term.Value));
    }
    return result.ToArray();
  }
  
  /// <summary>
  /// Rebuilds the term list from a cursor-style DAL. MoveFirst restarts the cursor in case it was
  /// read before, and every term starts ticked with its IncKeyNo as the value.
  /// </summary>
  private void PrepareTerms(ButceDonemTraBaseDAL Terms)
  {
    RCTermsChk.Items.Clear();
    Terms.MoveFirst();
    while (!Terms.EOF)
    {
       RCTermsChk.Items.Add(new ListItem() { Value = Terms.IncKeyNo.ToString(), Text = Terms.TermName, Selected = true });
      Terms.MoveNext();
    }
  }

  private void PrepareRadios()
  {
    // Shows the controls for the current registration type; any other enum value leaves visibility
    // unchanged.
    switch (RegistrationType)
    {
      case APFRegistrationType.DataEntry:
        {
          DGTerms.Visible = false;
          RCRevisionChk.Visible = false;
          RCProviderDataTypeChk.Visible = false;
          // For exchange providers only items 0 to 2 (quantity, price, amount) stay visible; items
          // 3 to 6 are hidden through an inline style rather than removed, so the item indexes
          // stay stable.
          if (PType == ProviderType.Exchange)
          {
            this.RCActualDataTypes.Items[3].Attributes["style"] = "display:none";
            this.RCActualDataTypes.Items[4].Attributes["style"] = "display:none";
            this.RCActualDataTypes.Items[5].Attributes["style"] = "display:none";
            this.RCActualDataTypes.Items[6].Attributes["style"] = "display:none";
          }
          else{
            // The style is set back explicitly so items hidden for an earlier exchange provider
            // reappear.
            this.RCActualDataTypes.Items[3].Attributes["style"] = "display:block";
            this.RCActualDataTypes.Items[4].Attributes["style"] = "display:block";
            this.RCActualDataTypes.Items[5].Attributes["style"] = "display:block";
            this.RCActualDataTypes.Items[6].Attributes["style"] = "display:block";
          }
            

          RCActualDataTypes.Visible = true;
        }
        break;
      case APFRegistrationType.DataEntryWithProvider:
        {
          
          DGTerms.Visible = true;
          RCRevisionChk.Visible = true;
          RCProviderDataTypeChk.Visible = true;
          if (PType == ProviderType.Exchange)
          {
            // Same index-based hiding as the DataEntry branch, applied to the provider list.
            this.RCProviderDataTypeChk.Items[3].Attributes["style"] = "display:none";
            this.RCProviderDataTypeChk.Items[4].Attributes["style"] = "display:none";
            this.RCProviderDataTypeChk.Items[5].Attributes["style"] = "display:none";
            this.RCProviderDataTypeChk.Items[6].Attributes["style"] = "display:none";
          }
          else
          {
            this.RCProviderDataTypeChk.Items[3].Attributes["style"] = "display:block";
            this.RCProviderDataTypeChk.Items[4].Attributes["style"] = "display:block";
            this.RCProviderDataTypeChk.Items[5].Attributes["style"] = "display:block";
            this.RCProviderDataTypeChk.Items[6].Attributes["style"] = "display:block";
          }
          
          // Only one data-type list is shown at a time, which matches the list
          // GetSelectedProviderDataTypes reads.
          RCActualDataTypes.Visible = false;
        }
        break;
      default:
        break;
    }
  }
  
  /// <summary>
  /// Runs on activation. The revision id is reset first, the tree and terms come from one budget
  /// info load, and PrepareRadios runs after the terms so both groups reflect the same registration
  /// type.
  /// </summary>
  private void OnFilterEnter()
  {
    APFRegistrationBudgetInfoDAL butceDonemTRDAL = UIObject.GetBudgetInfo(FBudgetId);
    FRevisionBudgetId=-1;
    // The tree is always drawn with the DataEntryWithProvider role, whatever the registration
    // type.
    BudgetTree.DrawTree(FBudgetId, butceDonemTRDAL.BudgetName,BudgetUserRole.DataEntryWithProvider);
    if(RegistrationType==APFRegistrationType.DataEntryWithProvider)
      PrepareTerms(butceDonemTRDAL.BudgetTerms);
    PrepareRadios();
    WriteReportInfo(butceDonemTRDAL.LastExecuteDate);
  }

  protected override void DoActivationDataBind()
  {
    base.DoActivationDataBind();
    OnFilterEnter();
  }

  protected override void DoDataBind()
  {
    base.DoDataBind();
    // Visibility is reapplied on every data bind, not only on activation.
    PrepareRadios();
  }

  private void WriteReportInfo(DateTime lastExecuteDate)
  {
    string result = "";
    dblblReportInfo.Style.Add(HtmlTextWriterStyle.FontSize, "10");
    // When no execute date is assigned the label is cleared to an empty string; otherwise the
    // short date goes into the ExecuteInfo placeholder.
    if (RCCoreLib.Assigned(lastExecuteDate))
      result = string.Format(ExecuteInfo, new object[]{lastExecuteDate.ToShortDateString()});
    dblblReportInfo.Text = result;
  }
  
  /// <summary>
  /// Expects [budget id, ProviderType, APFRegistrationType]. The direct casts require boxed values
  /// of those enum types.
  /// </summary>
  public void SetData(params object[] partData)
  {
    RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), TextResource.CantBeNull("Part Data"));
    RCCoreLib.Assert(partData.Length < 3, TextResource.CouldNotFound("APF Data"));
    // A budget id of 0 or less leaves the previously stored ViewState values untouched.
    if (Convert.ToInt32(partData[0]) > 0)
    {
      FBudgetId = Convert.ToInt32(partData[0]);
      PType = (ProviderType)partData[1];
      RegistrationType = (APFRegistrationType)partData[2];
    }
  }

  public object GetData(string dataKey)
  {
    if (dataKey == "Filter")
      return new object[7] { FBudgetId, new ProviderType[1] { PType }, GetSelectedProviderDataTypes(), null, GetSelectedTerms(), FRevisionBudgetId, GetAllTerms() };
    if (dataKey == "Terms")
      return GetAllTerms();
    if (dataKey == "BudgetId")
      return FBudgetId;
    // Any unrecognised key returns null.
    return null;
  }

  /// <summary>
  /// Builds the flow outline shown for this part: three top-level entries, the first with five
  /// children and the other two with one child each.
  /// </summary>
  public List<PFVData> GetDPartFlowList()
  {
    List<PFVData> pairsList = new List<PFVData>();

    PFVData pfvTemel = new PFVData(new LanguageResource(45, 826), true);
    pfvTemel.Childs.Add(new PFVData(new LanguageResource(45, 827)));
    pfvTemel.Childs.Add(new PFVData(new LanguageResource(45, 828)));
    pfvTemel.Childs.Add(new PFVData(new LanguageResource(45, 829)));
    pfvTemel.Childs.Add(new PFVData(new LanguageResource(45, 830)));
    pfvTemel.Childs.Add(new PFVData(new LanguageResource(45, 831)));
    
    pairsList.Add(pfvTemel);

    PFVData pfvBut = new PFVData(new LanguageResource(45, 832), true);
    pfvBut.Childs.Add(new PFVData(new LanguageResource(45, 833)));
    pairsList.Add(pfvBut);

    PFVData pfvRap = new PFVData(new LanguageResource(45, 556), true);
    pfvRap.Childs.Add(new PFVData(new LanguageResource(45, 834)));
    pairsList.Add(pfvRap);

    return pairsList;
  }
}
