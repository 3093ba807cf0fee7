/*
 * Edits a single survey content record within one survey. The survey and content codes arrive
 * through SetData and are kept in ViewState. Setting the survey code re-filters the data source,
 * so only contents linked to that survey can be navigated or looked up. When the record changes,
 * the option list child control gets the content code and its options and redraws. The answer-type
 * and option group boxes are shown or hidden from the record's category and answer type. The
 * control is read-only unless the host page reports the survey as being edited.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using System.Collections;
using System.Data;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.WEB.WebForms.Core.CRM.Survey;


[BWFProgramAttribute(62)]
[BWFModuleAttribute(42)]
public partial class NUserControls_NPTemelSet_CRM_CRMSurveyContentReg : RCDataUserControl<SurveyContentDefUI, CRMAnkIcerikEPOPS>, IDataProcess, IDualDataProcess
{
    #region Constants

        /// <summary>
        /// GetData compares keys with this, so "activesurveycode" matches "ActiveSurveyCode".
        /// </summary>
        private const StringComparison strCompareType = StringComparison.InvariantCultureIgnoreCase;

    #endregion

    #region Wellknown Properties

        protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }
        protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }

    #endregion

    #region Control Properties

        /// <summary>
        /// Kept in ViewState so it survives postbacks, and reads as empty when unset. The setter
        /// reapplies the data source filter, so a new survey code immediately restricts which
        /// contents the source can reach.
        /// </summary>
        protected string activeSurveyCode
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "ActiveSurveyCode", string.Empty);
            }
            set
            {
                ViewState["ActiveSurveyCode"] = value;
                setDSFilter();
            }
        }

        /// <summary>
        /// Unlike the survey code, setting this does not touch the filter. DoActivationDataBind and
        /// the Update branch of ActiveDataSource_OnDataChange read it.
        /// </summary>
        protected string activeContentCode
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "activeContentCode", string.Empty);
            }
            set
            {
                ViewState["activeContentCode"] = value;
            }
        }

    #endregion

    #region Methods

    /// <summary>
    /// Navigates by content code alone. Restriction to the active survey comes from the Filters set
    /// in setDSFilter.
    /// </summary>
    private void loadDBRecord(string surveyCode, string contentCode)
    {
        ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { contentCode });
    }

    private void setDSFilter()
    {
        ActiveDataSource.Filters = GetSurveyAndContentJoinClause();
    }

    private SQLFilter GetSurveyAndContentJoinClause()
    {
        // Limits ICERIKKODU to codes linked to the active survey in TBLCRMANK. Single quotes are
        // doubled so a code such as A'B becomes 'A''B' inside the literal, and a null code becomes
        // an empty literal.
        return new SQLInStatement("ICERIKKODU", "SELECT ICERIKKODU FROM TBLCRMANK WHERE ANKETKODU = '" + (activeSurveyCode ?? string.Empty).Replace("'", "''") + "'");
    }

    /// <summary>
    /// This overload reads CategoryType from the loaded row, while the parameterless one reads the
    /// radio list selection. Both then recompute option list visibility, so the two group boxes
    /// stay consistent.
    /// </summary>
    private void InternalSetAnswerTypeVisibility(DataRow Dr)
    {
        dgOptionType.Visible = AnswerTypeVisibleFactory.GetVisiblity((ContCategoryType)Dr["CategoryType"]);
        InternalSetOptionListVisibility(Dr);
    }

    private void InternalSetAnswerTypeVisibility()
    {
        // Convert.ToByte needs a selected numeric value; an empty SelectedValue throws
        // FormatException.
        dgOptionType.Visible = AnswerTypeVisibleFactory.GetVisiblity(new DBContCategoryType(Convert.ToByte(rblCategoryType.SelectedValue)).EnumValue);
        InternalSetOptionListVisibility();
    }

    private void InternalSetOptionListVisibility(DataRow Dr)
    {
        // Option list visibility depends on both category and answer type, unlike the answer-type
        // group, which depends on category only.
        dgOptions.Visible = OptionListVisibleFactory.GetVisibility((ContCategoryType)Dr["CategoryType"], (ContAnswerType)Dr["AnswerType"]);
    }

    private void InternalSetOptionListVisibility()
    {
        dgOptions.Visible = OptionListVisibleFactory.GetVisibility(new DBContCategoryType(Convert.ToByte(rblCategoryType.SelectedValue)).EnumValue, new DBContAnswerType(Convert.ToByte(rblOptionType.SelectedValue)).EnumValue);
    }

    /// <summary>
    /// The leading empty item allows "no category". Each group is appended as "code - description"
    /// with the code as value, for example "G1 - General" with value "G1". Items are appended
    /// without clearing, and DoFormCreate calls this.
    /// </summary>
    private void FillCategoryCombo()
    {
        CRMANKICERIKGRUPDAL dalCont = UIObject.LoadSurveyContentGroupCodes();
       

        rccbCategory.Items.Add(new ListItem(string.Empty, string.Empty));

        dalCont.WhileNotEOF(dalRoot =>
        {
            CRMANKICERIKGRUPDAL tmpDAL = (CRMANKICERIKGRUPDAL)dalRoot;

            rccbCategory.Items.Add(new ListItem(string.Format("{0} - {1}", tmpDAL.Code, tmpDAL.Description), tmpDAL.Code));
        });
    }

    #endregion 

    #region Interface IDataProcess

    /// <summary>
    /// partData[0] is the survey code, set first so the filter updates. The optional partData[1] is
    /// the content code; when it is absent, the content code is cleared to empty.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (partData.ValidArray())
        {
            activeSurveyCode = (string)partData[0];

            activeContentCode = partData.Length >= 2 ? (string)partData[1] : string.Empty;
        }
    }

    /// <summary>
    /// ActiveSurveyCode is the only recognised key; any other key returns an empty string, and a
    /// null key throws.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("ActiveSurveyCode", strCompareType))
            return activeSurveyCode;
        else
            return string.Empty;
    }

    #endregion

    #region UI Events

    /// <summary>
    /// Hooks data source, code lookup, radio list and option list events after base initialisation.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);

        txCode.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(txCode_ValueChange);
        txCode.OnLookUpFilter += new LookUpFilterEventType(txCode_OnLookUpFilter);

        rblCategoryType.SelectedIndexChanged += new EventHandler(rblCategoryType_SelectedIndexChanged);
        rblOptionType.SelectedIndexChanged += new EventHandler(rblOptionType_SelectedIndexChanged);

        ucOptionList.OnGetContentWeight += new OnGetContentWeightHandler(ucOptionList_OnGetContentWeight);
    }

    double ucOptionList_OnGetContentWeight()
    {
        return Convert.ToDouble(txWeight.Text);
    }

    void rblOptionType_SelectedIndexChanged(object sender, EventArgs e)
    {
        InternalSetOptionListVisibility();
    }

    void rblCategoryType_SelectedIndexChanged(object sender, EventArgs e)
    {
        InternalSetAnswerTypeVisibility();
    }

    /// <summary>
    /// The lookup uses the same survey filter as the data source, so it offers only this survey's
    /// contents.
    /// </summary>
    void txCode_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        args.Filter = GetSurveyAndContentJoinClause();
    }

    /// <summary>
    /// Stores the trimmed code, then tries to load it. If no record is found and the source stays
    /// Inactive, it switches to new-record mode and writes the typed code back into txCode.
    /// </summary>
    void txCode_ValueChange(object sender, ValueChangeEventArgs e)
    {
        string contentTypeCode = txCode.Text.Trim();

        SetData(activeSurveyCode, contentTypeCode);

        loadDBRecord(activeSurveyCode, contentTypeCode);

        if (ActiveDataSource.DataState == RCDataState.Inactive)
        {
            ActivateNewRecordMode();
            txCode.Text = contentTypeCode;
        }
    }

    /// <summary>
    /// Adds the option list and the survey code to the posted values, so a saved content carries
    /// both.
    /// </summary>
    void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues["ITEMS"] = ucOptionList.OptionsDAL;
        AdditionalColumnsAndValues[@"S_YEDEK1"] = activeSurveyCode;
    }

    /// <summary>
    /// Normal and Update both resync from the first row. Normal passes the row's ITEMS through
    /// "as", which can yield null, while Update substitutes an empty option DAL when ITEMS is not
    /// assigned. Update uses activeContentCode, which SetData has just set from the same row.
    /// </summary>
    void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        switch (currentState)
        {
            case RCDataState.Normal:
                SetData(activeSurveyCode, dataTable.Rows[0]["ICERIKKODU"].ToString());
                ucOptionList.ActiveContentCode = dataTable.Rows[0]["ICERIKKODU"].ToString();
                ucOptionList.OptionsDAL = dataTable.Rows[0]["ITEMS"] as TBLCRMANKSECENEKDAL;
                ucOptionList.DrawUI();
                InternalSetAnswerTypeVisibility(dataTable.Rows[0]);
                break;

            case RCDataState.Update:
                SetData(activeSurveyCode, dataTable.Rows[0]["ICERIKKODU"].ToString());
                var rowOptList = (dataTable.Rows[0]["ITEMS"].Assigned() ? dataTable.Rows[0]["ITEMS"] as TBLCRMANKSECENEKDAL : new TBLCRMANKSECENEKDAL());
                ucOptionList.ActiveContentCode = activeContentCode;
                ucOptionList.OptionsDAL = rowOptList;
                ucOptionList.DrawUI();
                InternalSetAnswerTypeVisibility(dataTable.Rows[0]);
                break;

            case RCDataState.Inactive:
                break;

            case RCDataState.Insert:
                break;
        }

        // Focus moves to the content text in every state, including Inactive and Insert.
        txContent.Focus();
    }

    #endregion

    #region Base Page Events

        /// <summary>
        /// The category list is filled at form creation, not on every load.
        /// </summary>
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
            FillCategoryCombo();
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
        }

    #endregion

    #region Control Life Cycle Events

    /// <summary>
    /// Page must implement ISurveyDefinitionPage, otherwise the cast yields null and this throws.
    /// Any status other than Editing makes the control read-only.
    /// </summary>
    public override bool GetIsReadOnly()
    {
        return !(Page as ISurveyDefinitionPage).ActiveSurveyStatus.Equals(CRMANKSABITStatus.Editing);
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // Edit information and both navigators are hidden while read-only.
        DisplayIUInformation = !GetIsReadOnly();

        FooterNavigator.Visible = !GetIsReadOnly();

        Navigator.Visible = !GetIsReadOnly();
    }

    /// <summary>
    /// With no content code the control opens a blank record; otherwise it loads the stored one
    /// under the current survey filter.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        if (activeContentCode.NotAssigned())
        {
            ActivateNewRecordMode();
        }
        else
        {
            loadDBRecord(activeSurveyCode, activeContentCode);
        }
    }

    #endregion

    #region Methods Manual Language Resource

    /// <summary>
    /// Marked NonSerialized and bound to radio items and group boxes in
    /// DoAddManualLanguageResource.
    /// </summary>
    [NonSerialized]
    LanguageResource lrMultiChoice = new LanguageResource(42, 1141);
    [NonSerialized]
    LanguageResource lrSingleChoice = new LanguageResource(42, 1140);
    [NonSerialized]
    LanguageResource lrFreeText = new LanguageResource(42, 950);
    [NonSerialized]
    LanguageResource lrDGMasterCaption = new LanguageResource(42, 1462);
    [NonSerialized]
    LanguageResource lrDGMasterDescription = new LanguageResource(42, 2563);
    [NonSerialized]
    LanguageResource lrDGContentTypeCaption = new LanguageResource(42, 2564);
    [NonSerialized]
    LanguageResource lrDGContentTypeDescription = new LanguageResource(42, 2565);
    [NonSerialized]
    LanguageResource lrDGOptionTypeCaption = new LanguageResource(42, 2566);
    [NonSerialized]
    LanguageResource lrDGOptionTypeDescription = new LanguageResource(42, 2567);
    [NonSerialized]
    LanguageResource lrDGOptionCaption = new LanguageResource(42, 2568);
    [NonSerialized]
    LanguageResource lrDGOptionDescription = new LanguageResource(42, 2569);
    [NonSerialized]
    LanguageResource lrQuestion = new LanguageResource(42, 1139);
    [NonSerialized]
    LanguageResource lrCaption = new LanguageResource(42, 32);
    [NonSerialized]
    LanguageResource lrText = new LanguageResource(42, 439);

    /// <summary>
    /// Radio items are addressed by position, so rblOptionType must hold single, multi and free
    /// text at indexes 0 to 2, and rblCategoryType must hold question, caption and text. Each group
    /// box gets both a caption and a description resource.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExtender.AddObjectPropRes(rblOptionType.Items[0], lrSingleChoice, "Text");
        RcLangBagExtender.AddObjectPropRes(rblOptionType.Items[1], lrMultiChoice, "Text");
        RcLangBagExtender.AddObjectPropRes(rblOptionType.Items[2], lrFreeText, "Text");

        RcLangBagExtender.AddObjectPropRes(rblCategoryType.Items[0], lrQuestion, "Text");
        RcLangBagExtender.AddObjectPropRes(rblCategoryType.Items[1], lrCaption, "Text");
        RcLangBagExtender.AddObjectPropRes(rblCategoryType.Items[2], lrText, "Text");

        RcLangBagExtender.AddControlPropRes(dgMaster, lrDGMasterCaption, "GroupCaption");
        RcLangBagExtender.AddControlPropRes(dgMaster, lrDGMasterDescription, "Description");
        RcLangBagExtender.AddControlPropRes(dgContentType, lrDGContentTypeCaption, "GroupCaption");
        RcLangBagExtender.AddControlPropRes(dgContentType, lrDGContentTypeDescription, "Description");
        RcLangBagExtender.AddControlPropRes(dgOptionType, lrDGOptionTypeCaption, "GroupCaption");
        RcLangBagExtender.AddControlPropRes(dgOptionType, lrDGOptionTypeDescription, "Description");
        RcLangBagExtender.AddControlPropRes(dgOptions, lrDGOptionCaption, "GroupCaption");
        RcLangBagExtender.AddControlPropRes(dgOptions, lrDGOptionDescription, "Description");
    }
    #endregion
}
