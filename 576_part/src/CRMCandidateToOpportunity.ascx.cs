/*
 * Runs a form that turns a CRM lead into an opportunity, with an opportunity code and an owner.
 * SetData stores the owner, customer code and lead code in ViewState, so they survive postbacks.
 * Activation then fills the owner, the owner's name and a suggested next opportunity code for that
 * customer. The owner box is editable only when the CRM module parameter allows it. OK converts
 * the lead and returns to the "dpCandMain" part; Cancel returns there without converting.
 */
using System;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Resource.Common;

[BWFCommonProgramAttribute]
[BWFCommonModuleAttribute]
public partial class NUserControls_NPTemelSet_CRM_CRMCandidateToOpportunity
    : RCUIBusinessUserControl<CRMOpportunityInfoUI, CRMOpportunityInfoPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDualDataProcess, Dorlevel.WEB.UI.Part.IDataFlow
{
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected Dorlevel.WEB.UI.RCLabel RCOppCodeLbl;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCOppCodeTxt;
    protected Dorlevel.WEB.UI.RCLabel RCOppOwnerLbl;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCOppOwnerTxt;
    protected Dorlevel.WEB.UI.Common.RCDBLabel RCOppOwnerNameTxt;
    protected Dorlevel.WEB.UI.Common.RCImgButton ImgCancel;
    protected Dorlevel.WEB.UI.Common.RCImgButton Imgok;
    protected Dorlevel.WEB.UI.Common.DGroup DGMain;

    #region Variables

    /// <summary>
    /// Each ViewState-backed property reads as an empty string when its entry is not assigned, so
    /// reading one before SetData gives "" rather than throwing.
    /// </summary>
    private string OpportunityOwner
    {
        get { return ViewState["OppOwnCode"].Assigned() ? ViewState["OppOwnCode"].ToString() : string.Empty; }
        set { ViewState["OppOwnCode"] = value; }
    }

    private string CustomerCode
    {
        get { return ViewState["OppCustCode"].Assigned() ? ViewState["OppCustCode"].ToString() : string.Empty; }
        set { ViewState["OppCustCode"] = value; }
    }

    private string LeadCode
    {
        get { return ViewState["LeadCode"].Assigned() ? ViewState["LeadCode"].ToString() : string.Empty; }
        set { ViewState["LeadCode"] = value; }
    }

    /// <summary>
    /// Stored as "1" or "0"; any other stored value, or no entry, reads as false.
    /// </summary>
    private bool CanOwnerChange
    {
        get { return ViewState["CanOwnChange"].Assigned() ? ViewState["CanOwnChange"].ToString() == "1" : false; }
        set { ViewState["CanOwnChange"] = value ? "1" : "0"; }
    }

    #endregion

    #region Whole Caption

    private readonly LanguageResource OPP_MSG_1 = new LanguageResource(42, 665);
    private readonly LanguageResource OPP_MSG_2 = new LanguageResource(42, 666);

    /// <summary>
    /// Holds the two message captions joined by a newline; DoOpportunity appends the new
    /// opportunity code to it.
    /// </summary>
    private string ConvertMsg
    {
        get { return ViewState["ConvertMsg"].Assigned() ? ViewState["ConvertMsg"].ToString() : string.Empty; }
        set { ViewState["ConvertMsg"] = value; }
    }

    private readonly LanguageResource ERROR_CAPTION = new LanguageResource(188);
    private string ErrorCaption
    {
        get { return ViewState["ErrorCaption"].Assigned() ? ViewState["ErrorCaption"].ToString() : string.Empty; }
        set { ViewState["ErrorCaption"] = value; }
    }

    private readonly LanguageResource DESC_CAPTION = new LanguageResource(187);
    private string DescriptionCaption
    {
        get { return ViewState["DescriptionCaption"].Assigned() ? ViewState["DescriptionCaption"].ToString() : string.Empty; }
        set { ViewState["DescriptionCaption"] = value; }
    }

    #endregion

    #region Framework Washing

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        RCOppOwnerTxt.Text = OpportunityOwner;
        RCOppOwnerNameTxt.Text = UIObject.GetCRMUserName(OpportunityOwner);
        // Only suggests a code; DoOpportunity uses whatever text is in the box at click time, so
        // user edits are kept.
        RCOppCodeTxt.Text = UIObject.GetNextOpportunityCode(CustomerCode);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        // Captions are copied into ViewState here so the click handlers can still read them on
        // later postbacks.
        ConvertMsg = LanguageBagExtender.GetCaption(OPP_MSG_1) + Environment.NewLine + LanguageBagExtender.GetCaption(OPP_MSG_2);
        ErrorCaption = LanguageBagExtender.GetCaption(ERROR_CAPTION);
        DescriptionCaption = LanguageBagExtender.GetCaption(DESC_CAPTION);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The "as" cast yields null for any other result type, and the Assigned check on the next
        // line then leaves CanOwnerChange false.
        CRMParamDal _parameteDal = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
        CanOwnerChange = _parameteDal.Assigned() ? _parameteDal.OpportunityOwnerEnable == YesNo.Yes : false;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        RCOppOwnerTxt.Enabled = CanOwnerChange;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExt.AddControlPropRes(DGMain, new LanguageResource(42, 1255), "GroupCaption");
        RcLangBagExt.AddControlPropRes(DGMain, new LanguageResource(42, 1619), "Description");
        RcLangBagExt.AddControlPropRes(Imgok, new LanguageResource(36), "Text");
        RcLangBagExt.AddControlPropRes(Imgok, new LanguageResource(36), "ToolTip");
        RcLangBagExt.AddControlPropRes(ImgCancel, new LanguageResource(25), "Text");
        RcLangBagExt.AddControlPropRes(ImgCancel, new LanguageResource(25), "ToolTip");

        // Registers the same resource objects whose captions DoAfterLanguageBagReady reads.
        LangGrp _grp = RcLangBagExt.AddGroup("OppMsg");
        _grp.AddCodeRes("OppMsg1", OPP_MSG_1);
        _grp.AddCodeRes("OppMsg2", OPP_MSG_2);
        _grp.AddCodeRes("ErrCaption", ERROR_CAPTION);
        _grp.AddCodeRes("DescCaption", DESC_CAPTION);
    }

    #endregion

    /// <summary>
    /// Sends both customer and lead code back, so the candidate part can reopen on the same lead.
    /// </summary>
    protected void DoCancel(Object sender, ButtonEventArgs e)
    {
        ActiveDPartManager.ActivateDPart("dpCandMain", CustomerCode, LeadCode);
    }

    /// <summary>
    /// Any exception from the conversion or from either activation is caught and shown in the
    /// "ErrorMsg" part with ex.Message; nothing is rethrown.
    /// </summary>
    protected void DoOpportunity(Object sender, ButtonEventArgs e)
    {
        try
        {
            UIObject.ConvertLeadtoOpportunity(LeadCode, RCOppCodeTxt.Text, RCOppOwnerTxt.Text);
            // With first message "A", second "B" and code "OPP7", the message sent is "A", a
            // newline, then "BOPP7", with type "Info"; the part is then activated again with just
            // the customer code.
            ActiveDPartManager.ActivateDPart("dpCandMain", new PropertyParam("CandToOppMsg", ConvertMsg + RCOppCodeTxt.Text), new PropertyParam("MsgType", "Info"));
            ActiveDPartManager.ActivateDPart("dpCandMain", CustomerCode);
        }
        catch (Exception ex)
        {
            ActiveDPartManager.ActivateDPart("ErrorMsg", WebMessageType.Error, ErrorCaption, ex.Message);
        }
    }

    #region IDataProcess & IDualDataProcess Members

    /// <summary>
    /// Element order is fixed: owner, customer code, lead code; any extra elements are ignored.
    /// </summary>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!partData.ValidArray(), TextResource.CantBeNull("Part data"));
        RCCoreLib.Assert(partData.Length < 3, TextResource.XCantBeY("Parameter count", "less than 3"));

        // ToString is called on each element, so a null element here throws a
        // NullReferenceException.
        OpportunityOwner = partData[0].ToString();
        CustomerCode = partData[1].ToString();
        LeadCode = partData[2].ToString();
    }

    /// <summary>
    /// Only the key "CustomerCode", matched ignoring case, gives a value; every other key gives
    /// null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return CustomerCode;
        else
            return null;
    }

    #endregion

    #region IDataFlow Members

    /// <summary>
    /// Returns a new list each call with exactly two entries, in the order they are added.
    /// </summary>
    public System.Collections.Generic.List<PFVData> GetDPartFlowList()
    {
        System.Collections.Generic.List<PFVData> _list = new System.Collections.Generic.List<PFVData>();
        _list.Add(new PFVData(new LanguageResource(42, 1660)));
        _list.Add(new PFVData(new LanguageResource(42, 1661)));
        return _list;
    }

    #endregion
}
