/*
 * A web user control that edits one survey definition record through a data source bound to the
 * survey definition data module, and can also copy an existing survey under a new code. The active
 * survey code and the new-record flag are kept in ViewState, and every assignment of the code
 * re-filters the data source to that code. A hosting part passes values in through SetData and
 * reads them back through GetData. On activation binding, the control either opens a new record
 * and adopts its code, or navigates to the stored code. Saving and copying both report the current
 * code to the hosting page, cast to ISurveyDefinitionPage. While the copy panel is shown, it
 * replaces the editing groups and the save button.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.WebForms.Core.CRM.Survey;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Catalog;

[BWFProgram(63)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CRMSurveyDefinition : RCDataSourceUserControl<UICRMSurveyDefUI, UICRMAnkSabitPOPS>, IDataProcess, IDualDataProcess
{
    /// <summary>
    /// Makes GetData key matching ignore case, so "activesurveycode" matches as well.
    /// </summary>
    private const StringComparison strCompareType = StringComparison.InvariantCultureIgnoreCase;

    /// <summary>
    /// Kept in ViewState so it survives postbacks, and reads as an empty string when absent. The
    /// setter calls setDSFilter, so assigning an empty code removes the filter.
    /// </summary>
    protected string activeSurveyCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "ActiveSurveyCode", string.Empty); }
        set
        {
            ViewState["ActiveSurveyCode"] = value;
            setDSFilter();
        }
    }
    /// <summary>
    /// Defaults to false. SetData sets it, and a save clears it.
    /// </summary>
    protected bool isInNewRecordMode
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "IsInNewRecordMode", false); }
        set { ViewState["IsInNewRecordMode"] = value; }
    }

   

    /// <summary>
    /// Limits the data source to rows whose ANKETKODU equals the active code. With no code
    /// assigned, the filter is removed.
    /// </summary>
    private void setDSFilter()
    {
        if (activeSurveyCode.Assigned())
            ActiveDataSource.Filters = new SQLCondition("ANKETKODU", SQLOperator.Equal, activeSurveyCode);
        else
            ActiveDataSource.Filters = null;
    }

    /// <summary>
    /// Looks up the record by key, with the survey code as the only key value.
    /// </summary>
    private void loadDBRecord(string surveyCode)
    {
        ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { surveyCode });
    }

    /// <summary>
    /// Adds a blank first item so that no category can be chosen, then one item per group. For
    /// example, group "G1" with description "General" gives the text "G1 - General" and the value
    /// "G1".
    /// </summary>
    private void FillCategoryCombo()
    {
        CRMAnkGrupDAL crmAnkGrupDAL = this.UIObject.LoadSurveyGroupCodes();
        rccbCategory.Items.Add(new ListItem(string.Empty, string.Empty));
        crmAnkGrupDAL.WhileNotEOF(dalRoot =>
        {
            CRMAnkGrupDAL crmAnkGrupDALRoot = (CRMAnkGrupDAL)dalRoot;
            rccbCategory.Items.Add(new ListItem(string.Format("{0} - {1}", crmAnkGrupDALRoot.GroupCode, crmAnkGrupDALRoot.Description), crmAnkGrupDALRoot.GroupCode));
        });
    }

    /// <summary>
    /// The first element is cast to string, so it must be a string or null. The optional second
    /// element is cast to bool and defaults to false. When ValidArray rejects the array, the state
    /// stays unchanged.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (partData.ValidArray())
        {
            this.activeSurveyCode = (string)partData[0];
            this.isInNewRecordMode = partData.Length >= 2 ? (bool)partData[1] : false;
        }
    }

    /// <summary>
    /// Unknown keys return an empty string rather than null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("ActiveSurveyCode", strCompareType))
            return this.activeSurveyCode;
        else if (dataKey.Equals("IsInNewRecordMode", strCompareType))
            return this.isInNewRecordMode;
        return string.Empty;
    }

    protected override string GetIUDMTypeName()
    {
        return Catalogs.DM.Core.CRM.CRM_SURVEYDEFDM;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        this.FillCategoryCombo();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Hooks the project lookup filter again on each load.
        txProjCode.OnLookUpFilter += new LookUpFilterEventType(txProjCode_OnLookUpFilter);
    }

    /// <summary>
    /// Restricts the project lookup to records whose TUR column equals 'M'.
    /// </summary>
    void txProjCode_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        SQLAndGroup filter = new SQLAndGroup();
        filter.Filters.Add(new SQLCondition("TUR", SQLOperator.Equal, 'M'));
        args.Filter = filter;
    }
    /// <summary>
    /// At the start of each request, hides the not-found label and the copy panel. RefreshCurrent
    /// keeps the inserted or updated row displayed after it is written.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        ShowCodeNotFound(false);
        SetVisibiltyOfCopyDGroups(false);
        btnSave.Click += new EventHandler(btnSave_Click);
        ActiveDataSource.AfterInsertOperation = AfterInsertOpr.RefreshCurrent;
        ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;

        ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
    }

    void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        txSubject.Focus();
    }

    /// <summary>
    /// Navigates to the current record, leaves new-record mode, then passes the active code to the
    /// hosting page.
    /// </summary>
    void btnSave_Click(object sender, EventArgs e)
    {
        ActiveDataSource.Navigate(DBNavigation.Current);
        isInNewRecordMode = false;
        (Page as ISurveyDefinitionPage).OnActiveSurveyInfoChanged(activeSurveyCode);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // With no code, a new record is opened. Its ANKETKODU from the first row then becomes the
        // active code with the new-record flag set, and SetData also filters the data source to
        // it.
        if (this.activeSurveyCode.NotAssigned())
        {
            this.ActivateNewRecordMode();
            this.SetData(ActiveDataSource.DataTable.Rows[0]["ANKETKODU"].ToString(),true);
        }
        else
        {
            //Anket Kodu var ise bul ve goruntule..
            this.loadDBRecord(activeSurveyCode);
        }
    }
    /// <summary>
    /// Calls the data module's CopySurveyDefWithContentsViaCode with the source and destination
    /// codes. The exact result "SurveyCodeNotFound" shows the label. Any other result is taken as
    /// the new survey code: it becomes active, the panel closes, the record loads, and the page is
    /// notified.
    /// </summary>
    private void CopySurveyRecord()
    {
        string tmpStr = Convert.ToString(InvokeBll(Catalogs.DM.Core.CRM.CRM_SURVEYDEFDM,
            "CopySurveyDefWithContentsViaCode", new object[] { RCSurveyCodeToBeCopiedEdt.Text, RCDestinationSurveyCodeEdt.Text }));

        if (tmpStr.Equals("SurveyCodeNotFound"))
            ShowCodeNotFound(true);
        else
        {
            // Clears the source box so that the next copy starts empty.
            RCSurveyCodeToBeCopiedEdt.Text = string.Empty;
            ShowCodeNotFound(false);
            this.activeSurveyCode = tmpStr;
            SetVisibiltyOfCopyDGroups(false);
            loadDBRecord(this.activeSurveyCode);

            (Page as ISurveyDefinitionPage).OnActiveSurveyInfoChanged(activeSurveyCode);
        }
    }

    private void ShowCodeNotFound(bool Show)
    {
        RCSourceCodenotFoundLbl.Visible = Show;
    }

    public override bool GetIsReadOnly()
    {
        return OpenReadOnly;
    }

    public bool OpenReadOnly
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "OpenReadOnly", false); }
        set { ViewState["OpenReadOnly"] = value; }
    }
    /// <summary>
    /// The "Core.Project" parameter is cast to bool and decides whether the project row shows. In
    /// read-only mode, the entity and save rows are hidden.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        this.trProjectCode.Visible = (bool)this.Parameters["Core.Project"];
        this.trEntity.Visible = !OpenReadOnly;
        this.trSave.Visible = !OpenReadOnly;
    }

    /// <summary>
    /// Caption resources, bound to the groups and the save button in DoAddManualLanguageResource.
    /// </summary>
    private LanguageResource lrDGMasterCaption = new LanguageResource(42, 1167);
    private LanguageResource lrDGMasterDescription = new LanguageResource(42, 2572);
    private LanguageResource lrDGEntityCaption = new LanguageResource(42, 1470);
    private LanguageResource lrDGEntityDescription = new LanguageResource(42, 2573);
    private LanguageResource lrSave = new LanguageResource(42, 388);
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExtender.AddControlPropRes(dgMaster, lrDGMasterCaption, "GroupCaption");
        RcLangBagExtender.AddControlPropRes(dgMaster, lrDGMasterDescription, "Description");
        RcLangBagExtender.AddControlPropRes(dgEntity, lrDGEntityCaption, "GroupCaption");
        RcLangBagExtender.AddControlPropRes(dgEntity, lrDGEntityDescription, "Description");
        RcLangBagExtender.AddControlPropRes(btnSave, lrSave, "Text");

        RcLangBagExtender.AddControlPropRes(DGroupCopySurvey, new LanguageResource(42, 2591), "GroupCaption");
        RcLangBagExtender.AddControlPropRes(RCSourceCodenotFoundLbl, new LanguageResource(42, 2593), "Text");
        RcLangBagExtender.AddControlPropRes(RCLblWarning, new LanguageResource(42, 2594), "Text");
        RcLangBagExtender.AddControlPropRes(RCSurveyCodeToBeCopiedLbl, new LanguageResource(42, 2595), "Text");
        RcLangBagExtender.AddControlPropRes(ImgBtnCopySurvey, new LanguageResource(36), "Text");
        RcLangBagExtender.AddControlPropRes(ImgBtnCancelCopySurvey, new LanguageResource(42, 222), "Text");
        RcLangBagExtender.AddControlPropRes(RCDestinationSurveyCode, new LanguageResource(42, 2596), "Text");
    }

    /// <summary>
    /// Offers the CopySurvey action only when a code is active, the data source is in Normal state,
    /// the control is not read-only, and the copy panel is not already shown.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> ret = new List<UIAction>(base.DoBindLocalActions());

        Dictionary<string, UIActionData> actionsData = this.BaseNECOUI.GetActionsData(this);

        if (this.activeSurveyCode.Assigned() && this.ActiveDataSource.DataState == RCDataState.Normal && !this.OpenReadOnly && !this.DGroupCopySurvey.Visible)
        {
            base.AddActionList(ret, actionsData, "CopySurvey");
        }
        return ret;
    }

    /// <summary>
    /// Shows the copy panel and hides the master group, the entity group and the save button, or
    /// the reverse when false.
    /// </summary>
    private void SetVisibiltyOfCopyDGroups(bool visible)
    {
        DGroupCopySurvey.Visible = visible;
        dgMaster.Visible = !visible;
        dgEntity.Visible = !visible;
        btnSave.Visible = !visible;
    }
    /// <summary>
    /// Copies only when the survey code box is not empty.
    /// </summary>
    protected void ImgBtnCopySurvey_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        if (txCode.Text != "")
            CopySurveyRecord();
    }

    /// <summary>
    /// Closes the copy panel and returns focus to the code box.
    /// </summary>
    protected void ImgBtnCancelCopySurvey_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        SetVisibiltyOfCopyDGroups(false);
        txCode.Focus();
    }

    /// <summary>
    /// Opens the copy panel and puts focus in the source code box.
    /// </summary>
    public void CopySurvey()
    {
        SetVisibiltyOfCopyDGroups(true);
        RCSurveyCodeToBeCopiedEdt.Focus();
    }
}
