/*
 * A user control for editing one survey definition record. Entering a survey code loads that
 * record onto the form. Saving copies the form fields into a UICRMANKSABITDAL object and sends it
 * through a business-layer call. The three status actions first run ControlSurveyStatus, which
 * calls business methods by name through InvokeBll and returns either a localized warning or an
 * empty string; ChangeStatus moves the status combo only when the text is empty. The status enum
 * value and the combo's selected index are cast to each other in both directions, so the combo's
 * item order must follow the enum values.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Dorlevel.WEB.UI;
using Dorlevel.REPORTS;
using Dorlevel.BLL.Core;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.UIService.Core;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.Crosses;
using Infragistics.WebUI.WebDataInput;

[Dorlevel.WEB.UI.BWFProgramAttribute(0x3f)]
[Dorlevel.WEB.UI.BWFModuleAttribute(0x2a)]
public partial class NUserControls_NPTemelSet_CRM_CRMSurveyDef : Dorlevel.WEB.UI.RCDataUserControl<Dorlevel.UIService.Core.CRM.UICRMSurveyDefUI, Dorlevel.POPS.Core.CRM.UICRMAnkSabitPOPS>, Dorlevel.WEB.UI.Part.IDataFlow, Dorlevel.WEB.UI.Part.IDataProcess
{
    /// <summary>
    /// Written only by SetData, which uses it as the key when locating a record in the active data
    /// source.
    /// </summary>
    private string fActiveSurveyCode;

    #region "FLOW-PROCESS PART CODE"
    /// <summary>
    /// The name matches the action string registered in DoBindLocalActions; the combo changes only
    /// if ControlSurveyStatus returns no warning.
    /// </summary>
    public void MakeStatusActive()
    {
        ChangeStatus((byte)Dorlevel.DAL.Core.CRM.CRMANKSABITStatus.Active);
    }

    public void MakeStatusInactive()
    {
        ChangeStatus((byte)Dorlevel.DAL.Core.CRM.CRMANKSABITStatus.Inactive);
    }

    public void MakeStatusCorrecting()
    {
        ChangeStatus((byte)Dorlevel.DAL.Core.CRM.CRMANKSABITStatus.Correcting);
    }

    /// <summary>
    /// Gives outside code access to the status combo that ChangeStatus, FillScreen and FillSurvey
    /// read and write.
    /// </summary>
    public RCComboBox CMBStatus
    {
        get { return CBStatus; }
        set { CBStatus = value; }
    }

    public RCTextEdit TESurveyCode
    {
        get
        {
            return txtSCode;
        }
    }

    /// <summary>
    /// Seven entries built from the same resources, in the same order, as the group captions set in
    /// DoAddManualLanguageResource; only the first entry gets the extra true argument.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> result = new List<PFVData>();

        result.Add(new PFVData(new LanguageResource(0x2a, 0x5e8), true));
        result.Add(new PFVData(new LanguageResource(0x2a, 0x5ea)));
        result.Add(new PFVData(new LanguageResource(0x2a, 0x5eb)));
        result.Add(new PFVData(new LanguageResource(0x2a, 0x5ec)));
        result.Add(new PFVData(new LanguageResource(0x2a, 0x5ed)));
        result.Add(new PFVData(new LanguageResource(0x2a, 0x5ee)));
        result.Add(new PFVData(new LanguageResource(0x2a, 0x5ef)));

        return result;
    }
    #endregion

    #region "PRIVATE METHODS"
    /// <summary>
    /// Durumu değiştirmeden önce anketin uygunluğunu kontrol eder
    /// </summary>
    private string ControlSurveyStatus(string surveyCode, byte selind)
    {
        string result = "";
        bool isOk;
        // Active runs three checks in a chain, and each runs only if the one before passed, so at
        // most one message comes back. Correcting runs one check. Inactive or any other value
        // matches no case and gets an empty string, so it is always allowed.
        switch (selind)
        {
            case (byte)Dorlevel.DAL.Core.CRM.CRMANKSABITStatus.Active:
                isOk = (bool)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYDM, "SurveyHasComponents", surveyCode);
                if (!isOk)
                {
                    result = LanguageBagExtender.GetCaption(new LanguageResource(0x2a, 0x5f1));
                }
                else
                {
                    isOk = (bool)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYDM, "SurveyComponentsActive", surveyCode);
                    if (!isOk)
                    {
                        result = LanguageBagExtender.GetCaption(new LanguageResource(0x2a, 0x5f2));
                    }
                    else
                    {
                        isOk = (bool)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYDM, "ControlSurveySeqNo", surveyCode);
                        if (!isOk)
                        {
                            result = LanguageBagExtender.GetCaption(new LanguageResource(0x2a, 0x5f3));
                        }
                    }
                }
                break;

            case (byte)Dorlevel.DAL.Core.CRM.CRMANKSABITStatus.Correcting:
                // Here a true result blocks the change, the reverse of the Active branch: an
                // applied survey cannot be set to Correcting.
                isOk = (bool)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYDM, "IsSurveyApplied", surveyCode);
                if (isOk)
                {
                    result = LanguageBagExtender.GetCaption(new LanguageResource(0x2a, 0x5f5));
                }
                break;

        }

        return result;
    }

    /// <summary>
    /// Anketin durumunu değiştirir
    /// </summary>
    /// <param name="selind">Seçilen durum</param>
    private void ChangeStatus(byte selind)
    {
        string controlStatus = string.Empty;
        // Checks run against the code currently in the text box, not against fActiveSurveyCode.
        controlStatus = ControlSurveyStatus(TESurveyCode.Text, selind);
        if (controlStatus.Equals(string.Empty))
        {
            // The byte value of the enum is used directly as the combo index. Nothing is written
            // to storage here; the new status reaches the record only when the save button copies
            // CBStatus into the DAL object.
            CBStatus.SelectedIndex = selind;
        }
        else
        {
            WebModal.ShowWarning(this, "Uyarı", controlStatus);
        }
    }

    /// <summary>
    /// Varsayılan değerleri atar
    /// </summary>
    private void SetDefValues()
    {
        // Dates are written with the current culture's format, and FillSurvey parses them back
        // with Convert.ToDateTime under the same culture. The end date defaults to today plus 30
        // days, so a load on day D gives the range D to D+30.
        txtStartDate.Text = DateTime.Today.ToString();
        txtEndDate.Text = DateTime.Today.AddDays(30).ToString();
    }

    /// <summary>
    /// Ekranı doldurur
    /// </summary>
    /// <param name="CrmAnkSabitDAL">Veri Akteri</param>
    private void FillScreen(UICRMANKSABITDAL CrmAnkSabitDAL)
    {
        txtSCode.Text = CrmAnkSabitDAL.SurveyCode;
        mlSName.Text = CrmAnkSabitDAL.SurveySubject;

        txtStartDate.Text = Convert.ToString(CrmAnkSabitDAL.BeginDate);
        txtEndDate.Text = Convert.ToString(CrmAnkSabitDAL.EndDate);
        txtCategory.Text = CrmAnkSabitDAL.GroupCode;
        // Enum to index; FillSurvey does the reverse cast at save time.
        CBStatus.SelectedIndex = (int)CrmAnkSabitDAL.Status;

        mlSExp.Text = CrmAnkSabitDAL.Explanation;
        mlHtmlTitle.Text = CrmAnkSabitDAL.SurveyHtmlTitle;
        // The category and project descriptions are only displayed; FillSurvey does not copy them
        // back.
        txtCtgryDesc.Text = CrmAnkSabitDAL.CategoryDescription;
        txtPrjCode.Text = CrmAnkSabitDAL.ProjectCode;
        txtPrjCodeDesc.Text = CrmAnkSabitDAL.ProjectDescription;
    }

    #region "SAVE & DELETE"

    /// <summary>
    /// Anket Sabiti Exec olarak kaydeder
    /// </summary>
    private void SaveSurvey(UICRMANKSABITDAL CrmAnkSabitDAL)
    {
        InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYDEFSCRDM, "saveSurvey", CrmAnkSabitDAL);
    }
    #endregion

    /// <summary>
    /// Ekrandaki objelerden veri akterine bilgileri alır
    /// </summary>
    private void FillSurvey(UICRMANKSABITDAL CrmAnkSabitDAL)
    {
        CrmAnkSabitDAL.SurveyCode = txtSCode.Text;
        CrmAnkSabitDAL.SurveySubject = mlSName.Text;

        // Convert.ToDateTime throws FormatException on text it cannot parse, and this runs before
        // SaveSurvey, so the save call is never reached in that case.
        CrmAnkSabitDAL.BeginDate = Convert.ToDateTime(txtStartDate.Text);
        CrmAnkSabitDAL.EndDate = Convert.ToDateTime(txtEndDate.Text);

        // An empty category is stored as null rather than as an empty string; the project code
        // gets the same treatment below.
        if (txtCategory.Text.Equals(string.Empty))
        {
            CrmAnkSabitDAL.GroupCode = null;
        }
        else
        {
           CrmAnkSabitDAL.GroupCode = txtCategory.Text;
        }

        // The combo index becomes the enum value, so index 1 is saved as the member whose value is
        // 1.
        CrmAnkSabitDAL.Status = (Dorlevel.DAL.Core.CRM.CRMANKSABITStatus)CBStatus.SelectedIndex;
        CrmAnkSabitDAL.Explanation = mlSExp.Text;
        CrmAnkSabitDAL.SurveyHtmlTitle = mlHtmlTitle.Text;
        CrmAnkSabitDAL.ProjectCode = txtPrjCode.Text.Equals(string.Empty) ? null : txtPrjCode.Text;
    }
    /// <summary>
    /// Anket sabiti bilgilerini veri akterine alır
    /// </summary>
    /// <param name="fSurveyCode">Anket Sabiti Kodu</param>
    private UICRMANKSABITDAL GetSurveyInfo(string fSurveyCode)
    {
        // The as cast yields null when the business call returns anything other than
        // UICRMANKSABITDAL.
        return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYDEFSCRDM, "getSurveyInfo", fSurveyCode) as UICRMANKSABITDAL;   
    }


    /// <summary>
    /// Formda kullanıcı belirtilen survey_code değerinin kaydının gösterilmesi için
    /// </summary>
    private void LoadSurveyInfo()
    {
        // A non-empty code triggers a lookup. When the record is empty, the screen and the delete
        // button are left as they were. An empty code clears the screen and disables delete.
        if (!string.IsNullOrEmpty(txtSCode.Text))
        {
            UICRMANKSABITDAL SurveyDAL = GetSurveyInfo(txtSCode.Text);
            if (!SurveyDAL.IsEmpty)
            {
                FillScreen(SurveyDAL);
                btnDeleteSurvey.Enabled = true;
            }
        }
        
        else
        {
            ClearScreen();
            btnDeleteSurvey.Enabled = false;
        }
    }

    #endregion

    #region "FORM EVENTS"
    /// <summary>
    /// Form yüklendiğinde.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        #region Kullanıcı Parametresi Proje/Şube ile entegre mi?
        // The project group is shown only when the page parameter "Core.Project" converts to true.
        DGProject.Visible = Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.Project"]);
        #endregion
        // Defaults are applied after the base load has finished.
        SetDefValues();
    }

    /// <summary>
    /// Form oluşturulduğu zaman
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        #region "Form Group Captions"
        // Each group gets a description resource and a caption resource; the caption resources are
        // the ones GetDPartFlowList uses for its flow entries.
        this.LangBagExt.AddControlPropRes(DGCode, new LanguageResource(0x2a, 0x5b0), "Description");
        this.LangBagExt.AddControlPropRes(DGCode, new LanguageResource(0x2a, 0x5e8), "GroupCaption");

        this.LangBagExt.AddControlPropRes(DGCategory, new LanguageResource(0x2a, 0x5b1), "Description");
        this.LangBagExt.AddControlPropRes(DGCategory, new LanguageResource(0x2a, 0x5eA), "GroupCaption");

        this.LangBagExt.AddControlPropRes(DGDate, new LanguageResource(0x2a, 0x5B2), "Description");
        this.LangBagExt.AddControlPropRes(DGDate, new LanguageResource(0x2a, 0x5EB), "GroupCaption");

        this.LangBagExt.AddControlPropRes(DGProject, new LanguageResource(0x2a, 0x5b3), "Description");
        this.LangBagExt.AddControlPropRes(DGProject, new LanguageResource(0x2a, 0x5ec), "GroupCaption");

        this.LangBagExt.AddControlPropRes(DGExplanation, new LanguageResource(0x2a, 0x5b4), "Description");
        this.LangBagExt.AddControlPropRes(DGExplanation, new LanguageResource(0x2a, 0x5eD), "GroupCaption");
         
        this.LangBagExt.AddControlPropRes(DGTitle, new LanguageResource(0x2a, 0x5B5), "Description");
        this.LangBagExt.AddControlPropRes(DGTitle, new LanguageResource(0x2a, 0x5ee), "GroupCaption");

        this.LangBagExt.AddControlPropRes(DGEnt, new LanguageResource(0x2a, 0x5f0), "Description"); 
        this.LangBagExt.AddControlPropRes(DGEnt, new LanguageResource(0x2a, 0x5ef), "GroupCaption");
        #endregion

        // Durum Seçimi
        this.LangBagExt.AddObjectPropRes(this.CBStatus.Items[0], new LanguageResource(0x2a, 0xa), "Text");
        // The combo must hold at least three items. Their texts use the same resources as the
        // three status action descriptions in DoBindLocalActions.
        this.LangBagExt.AddObjectPropRes(this.CBStatus.Items[1], new LanguageResource(0x2a, 0x471), "Text");
        this.LangBagExt.AddObjectPropRes(this.CBStatus.Items[2], new LanguageResource(0x2a, 0x472), "Text");
    }

    /// <summary>
    /// Form oluşturulduğu zaman
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
       
    }

    #endregion

    #region "COLLECT EVENTS"
    /// <summary>
    /// Aktif bileşenleri toparla
    /// </summary>
    /// <param name="memberList"></param>
    protected void rcdsContent_OnCollectActiveMembers(List<string> memberList)
    {
        // Adds the survey definition table name to the list of active members collected from this
        // control.
        memberList.Add("TBLCRMANKSABIT");
    }
    #endregion

    #region "BIND ACTION"
    protected override System.Collections.Generic.IEnumerable<Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions()
    {
        // Keeps the base actions and appends three status actions, all under one group resource.
        // Each action string equals one of the public status methods above.
        List<Dorlevel.Core.UI.Actions.UIAction> UIActionList= new List<Dorlevel.Core.UI.Actions.UIAction>(base.DoBindLocalActions());
            Dorlevel.Core.UI.Actions.UIActionData uiActionData = new Dorlevel.Core.UI.Actions.UIActionData("MakeStatusActive");
            uiActionData.Description = new LanguageResource(42, 0xa);
            uiActionData.Group = new LanguageResource(42, 0x4c8);
            UIActionList.Add(new Dorlevel.Core.UI.Actions.UILocalAction(uiActionData));

            uiActionData = new Dorlevel.Core.UI.Actions.UIActionData("MakeStatusInactive");
            uiActionData.Description = new LanguageResource(42, 0x471);
            uiActionData.Group = new LanguageResource(42, 0x4c8);
            UIActionList.Add(new Dorlevel.Core.UI.Actions.UILocalAction(uiActionData));

            uiActionData = new Dorlevel.Core.UI.Actions.UIActionData("MakeStatusCorrecting");
            uiActionData.Description = new LanguageResource(42, 0x472);
            uiActionData.Group = new LanguageResource(42, 0x4c8);
            UIActionList.Add(new Dorlevel.Core.UI.Actions.UILocalAction(uiActionData));
            return UIActionList;

    }
    #endregion


    protected void btnSaveSurvey_Click(object sender, EventArgs e)
    {
        using (UICRMANKSABITDAL CrmAnkSabit = new UICRMANKSABITDAL())
        {
            // StartNewRecord is called before FillSurvey, so every save goes out as a new record
            // state of a fresh DAL object. The using block disposes that object after the save.
            CrmAnkSabit.StartNewRecord();
            FillSurvey(CrmAnkSabit);
            SaveSurvey(CrmAnkSabit);
            // Reached only if FillSurvey and SaveSurvey both return without throwing.
            ClearScreen();
        }
    }

    protected void btnDeleteSurvey_Click(object sender, EventArgs e)
    {
    }

    protected void txtSCode_ValueChange(object sender, EventArgs e)
    {
        LoadSurveyInfo();
    }

    public void SetData(params object[] partData)
    {
        // Only the first element is read. When it is assigned, it is kept as a string and the
        // active data source is moved to the record with that code using nLocate.
        if (RCCoreLib.Assigned(partData[0]))
        {
            fActiveSurveyCode = partData[0].ToString();
            base.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.nLocate, new object[] { fActiveSurveyCode });
        }
    }
    }
