/*
 * A two-step survey answer entry control that uses a MultiView to move between a participant
 * information view and an answer entry view. SetData passes the same parameters to both child
 * controls. When the participant control reports a new entry, it clears the stored answer items
 * for the active document. In read-only mode it goes straight to the answer view. The active
 * document id is read from the hosting page by reflection, and both children reach it through
 * handlers wired in OnInit. Finishing saves persistently, clears the page's active document id and
 * restarts the form with the same survey code.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.CRM.Survey;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Infragistics.WebUI.WebDataInput;

[BWFProgram(64)]
[BWFModule(42)]
public class NUserControls_CRMSurveyAnswerMaster : RCDataSourceUserControl<CRMAnkCevapMasUI, CRMAnkCevapMasEPOPS>,
    IDataProcess, IDualDataProcess, ISurveyAnswerPageContainerManager
{
    /// <summary>
    /// Registers button texts and code resources in DoAddManualLanguageResource; its captions are
    /// then read in DoAfterLanguageBagReady.
    /// </summary>
    protected LanguageBagExtender RcLangBagExt;
    protected NUserControls_NPTemelSet_CRM_CRMSurveyParticipiantReg ucCRMSurverPrtcpntReg;
    protected RCImgButton BtnSavePrtcpntInf;
    protected View vPrtcpntInf;
    protected NUserControls_NPTemelSet_CRM_SurveyParticipiantTitleInfo ucCRMSurveyParticipiantTitleInfo;
    protected NUserControls_NPTemelSet_CRM_CRMSurveyAnswerEntry ucCRMSurveyAnswerEntry;
    protected RCImgButton BtnSaveSurveyAnswer;
    protected RCImgButton BtnFinishSurveyAnswerEntry;
    protected View vSrvyAnswer;
    protected MultiView mv;
    protected UpdatePanel upMain;

    // Main Language Resources
    LanguageResource lrPersistentSaveSuccess = new LanguageResource(42, 2429);
    LanguageResource lrAutoLoadExistingSurveyAnswer = new LanguageResource(42, 2430);

    // Group Language Resources
    LanguageResource lrViewSurveyAnswerInfo = new LanguageResource(42, 2466);
    LanguageResource lrViewParticipiantInfo = new LanguageResource(42, 2467);
    LanguageResource lrSaveSurveyAnswerInfo = new LanguageResource(42, 2468);
    LanguageResource lrSurveyAnswerEntry = new LanguageResource(42, 2469);
    LanguageResource lrSurveyParticipiantEntry = new LanguageResource(42, 2400);
    LanguageResource lrNoAnswer = new LanguageResource(42, 2470);
    LanguageResource lrInvalidParticipiantDate = new LanguageResource(42, 2471);

    // Global Resources
    LanguageResource lrErrorOccured = new LanguageResource(42, 2513);
    LanguageResource lrGenericErrorSolution = new LanguageResource(42, 2514);

    /// <summary>
    /// Each caption property is backed by ViewState so it survives postbacks, and it returns an
    /// empty string until DoAfterLanguageBagReady has stored a value.
    /// </summary>
    string capPersistentSaveSuccess
    {
        get { return ViewState["capPersistentSaveSuccess"].Assigned() ? ViewState["capPersistentSaveSuccess"].ToString() : String.Empty; }
        set { ViewState["capPersistentSaveSuccess"] = value; }
    }

    string capAutoLoadExistingSurveyAnswer
    {
        get { return ViewState["capAutoLoadExistingSurveyAnswer"].Assigned() ? ViewState["capAutoLoadExistingSurveyAnswer"].ToString() : String.Empty; }
        set { ViewState["capAutoLoadExistingSurveyAnswer"] = value; }
    }


    /// <summary>
    /// Defaults to false when nothing is stored. SetData copies it from the participant control,
    /// and OnPreRender uses it to hide the finish button.
    /// </summary>
    bool isReadOnly
    {
        get { return ViewState["IsReadOnly"].Assigned() ? Convert.ToBoolean(ViewState["IsReadOnly"]) : false; }
        set { ViewState["IsReadOnly"] = value; }
    }

    string capSurveyAnswerEntry
    {
        get { return ViewState["capSurveyAnswerEntry"].Assigned() ? ViewState["capSurveyAnswerEntry"].ToString() : String.Empty; }
        set { ViewState["capSurveyAnswerEntry"] = value; }
    }

    string capSurveyParticipiantEntry
    {
        get { return ViewState["capSurveyParticipiantEntry"].Assigned() ? ViewState["capSurveyParticipiantEntry"].ToString() : String.Empty; }
        set { ViewState["capSurveyParticipiantEntry"] = value; }
    }

    string capNoAnswer
    {
        get { return ViewState["capNoAnswer"].Assigned() ? ViewState["capNoAnswer"].ToString() : String.Empty; }
        set { ViewState["capNoAnswer"] = value; }
    }

    string capInvalidParticipiantDate
    {
        get { return ViewState["capInvalidParticipiantDate"].Assigned() ? ViewState["capInvalidParticipiantDate"].ToString() : String.Empty; }
        set { ViewState["capInvalidParticipiantDate"] = value; }
    }
    /// <summary>
    /// GetValue supplies the same empty-string default that the longer getters above spell out by
    /// hand.
    /// </summary>
    string capErrorOccured { get { return ViewState.GetValue("capErrorOccured", String.Empty); } set { ViewState["capErrorOccured"] = value; } }
    string capGenericErrorSolution { get { return ViewState.GetValue("capGenericErrorSolution", String.Empty); } set { ViewState["capGenericErrorSolution"] = value; } }

    /// <summary>
    /// The array is positional: index 0 is cast to ParticipationType, index 1 becomes the code
    /// string and index 2 is converted to the branch number, so it needs at least three elements.
    /// </summary>
    void SetParticipiantTitleInfo(object[] InfoArr)
    {
        ucCRMSurveyParticipiantTitleInfo.ParticipiantType = (ParticipationType)InfoArr[0];
        ucCRMSurveyParticipiantTitleInfo.ParticipiantCode = InfoArr[1].ToString();
        ucCRMSurveyParticipiantTitleInfo.BranchCode = Convert.ToInt32(InfoArr[2]);
    }

    public void SetData(params object[] partData)
    {
        // Every call restarts on the participant view, whatever view was showing before.
        mv.SetActiveView(vPrtcpntInf);

        // Both children get identical parameters: only the survey code after a finish, or the
        // survey code plus the increment key number when an existing answer is synced.
        ucCRMSurverPrtcpntReg.SetData(partData);
        ucCRMSurveyAnswerEntry.SetData(partData);

        if (this.ucCRMSurverPrtcpntReg.isNewSurveyAnswerEntry)
        {
            // The page's id string must parse as a Guid, or the constructor throws before anything
            // is cleared.
            Guid activeDocumentId = new Guid(GetActiveDocumentId());
            InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_SURVEYANSWER_BLL, "ClearSurveyAnswerItem", activeDocumentId);
        }

        this.isReadOnly = this.ucCRMSurverPrtcpntReg.isReadOnly;
        // In read-only mode the participant data is loaded and then the save handler runs directly
        // with null event args. That handler validates the date, saves, fills the title info and
        // switches to the answer view.
        if (isReadOnly)
        {
            this.ucCRMSurverPrtcpntReg.LoadUIData();
            this.BtnSavePrtcpntInf_Click(this, null);
        }
    }

    public object GetData(string dataKey)
    {
        return ucCRMSurverPrtcpntReg.GetData(dataKey);
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // Subscribing here, before the children run their own logic, lets them ask this control
        // for the document id without knowing the page type.
        this.ucCRMSurverPrtcpntReg.OnGetActiveDocumentID += GetActiveDocumentId;
        this.ucCRMSurveyAnswerEntry.OnGetActiveDocumentID += GetActiveDocumentId;
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // This is evaluated on every render, so the finish button follows the latest read-only
        // flag, including a change made during the same postback.
        BtnFinishSurveyAnswerEntry.Visible = !this.isReadOnly;
    }


    protected string GetActiveDocumentId()
    {
        // The hosting page must expose a public ActiveDocumentId property with a non-null value;
        // otherwise the reflection chain throws.
        return this.Page.GetType().GetProperty("ActiveDocumentId").GetValue(this.Page, null).ToString();
    }

    protected void BtnSavePrtcpntInf_Click(object sender, ButtonEventArgs e)
    {
        // An invalid participant date shows a warning and leaves the user on the participant view
        // without saving anything.
        if (!this.ucCRMSurverPrtcpntReg.IsParticipiantDateValidForSurvey())
        {
            WebModal.ShowWarning(upMain.ContentTemplateContainer, capSurveyParticipiantEntry , capInvalidParticipiantDate);
            return;
        }

        try
        {
            this.ucCRMSurverPrtcpntReg.SaveUIData();
        }
        catch (Exception ex)
        {
            // The error text combines the general caption, the suggested solution and the
            // exception message as HTML paragraphs inside the modal.
            WebModal.ShowError(upMain.ContentTemplateContainer, capSurveyParticipiantEntry, capErrorOccured + "<p>" + capGenericErrorSolution + "</p><p>" + ex.Message + "</p>");
            return;
        }

        // The title header is filled only after a successful save, so the answer view always shows
        // the participant that was just stored.
        SetParticipiantTitleInfo(ucCRMSurverPrtcpntReg.GetParticipiantInfo());
        mv.SetActiveView(vSrvyAnswer);
    }

    protected void BtnSaveSurveyAnswer_Click(object sender, ButtonEventArgs e)
    {
        try
        {
            // This is an interim save. On success the user goes back to the participant view, and
            // on failure they stay on the answers.
            this.ucCRMSurveyAnswerEntry.SaveUIData();
        }
        catch (Exception ex)
        {
            WebModal.ShowError(upMain.ContentTemplateContainer, capSurveyAnswerEntry, capErrorOccured + "<p>" + capGenericErrorSolution + "</p><p>" + ex.Message + "</p>");
            return;
        }

        mv.SetActiveView(vPrtcpntInf);
    }

    protected void BtnFinishSurveyAnswerEntry_Click(object sender, ButtonEventArgs e)
    {
        // Finishing with nothing to persist shows a warning and does not touch the document.
        if (!ucCRMSurveyAnswerEntry.HasPersistDataToSave())
        {
            WebModal.ShowWarning(upMain.ContentTemplateContainer, capSurveyAnswerEntry, capNoAnswer);
            return;
        }

        try
        {
            this.ucCRMSurveyAnswerEntry.PersistentSaveUIData();
        }
        catch (Exception ex)
        {
            WebModal.ShowError(upMain.ContentTemplateContainer, capSurveyAnswerEntry, capErrorOccured + "<p>" + capGenericErrorSolution + "</p><p>" + ex.Message + "</p>");
            return;
        }

        // The page must offer a public parameterless ClearActiveDocumentId method. It runs only
        // after the persistent save succeeded.
        this.Page.GetType().GetMethod("ClearActiveDocumentId").Invoke(this.Page, new object[] { });

        // The survey code is read from the participant control before SetData resets it, so the
        // new entry stays on the same survey.
        SetData(GetData("ActiveSurveyCode"));
        // The success message is written after the reset so that it shows on the freshly
        // initialised participant form.
        this.ucCRMSurverPrtcpntReg.WriteMessage(WebMessageType.Info, this.capPersistentSaveSuccess);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Each button's text names the view it leads to: saving the participant opens the answers,
        // saving answers returns to the participant view, and the third button finishes.
        RcLangBagExt.AddControlPropRes(BtnSavePrtcpntInf, this.lrViewSurveyAnswerInfo, "Text");
        RcLangBagExt.AddControlPropRes(this.BtnSaveSurveyAnswer, this.lrViewParticipiantInfo, "Text");
        RcLangBagExt.AddControlPropRes(this.BtnFinishSurveyAnswerEntry, this.lrSaveSurveyAnswerInfo, "Text");

        // These code resources have no control; their captions are pulled into ViewState once the
        // bag is ready.
        var lGrp = RcLangBagExt.AddGroup("lGrp");
        lGrp.AddCodeRes("KeyPersistentSaveSuccess", this.lrPersistentSaveSuccess);
        lGrp.AddCodeRes("KeyAutoLoadExistingSurveyAnswer", this.lrAutoLoadExistingSurveyAnswer);
        lGrp.AddCodeRes("KeySurveyAnswerEntry", this.lrSurveyAnswerEntry);
        lGrp.AddCodeRes("KeySurveyParticipiantEntry", this.lrSurveyParticipiantEntry);
        lGrp.AddCodeRes("KeyNoAnswer", this.lrNoAnswer);
        lGrp.AddCodeRes("KeyInvalidParticipiantDate", this.lrInvalidParticipiantDate);
        lGrp.AddCodeRes("KeyErrorOccured", this.lrErrorOccured);
        lGrp.AddCodeRes("KeyGenericErrorSolution", this.lrGenericErrorSolution);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        // Captions are resolved once here and kept in ViewState, so the click handlers can build
        // modal messages on later postbacks.
        this.capPersistentSaveSuccess = LanguageBagExtender.GetCaption(this.lrPersistentSaveSuccess);
        this.capAutoLoadExistingSurveyAnswer = LanguageBagExtender.GetCaption(this.lrAutoLoadExistingSurveyAnswer);
        this.capSurveyParticipiantEntry = LanguageBagExtender.GetCaption(this.lrSurveyParticipiantEntry);
        this.capSurveyAnswerEntry = LanguageBagExtender.GetCaption(this.lrSurveyAnswerEntry);
        this.capInvalidParticipiantDate = LanguageBagExtender.GetCaption(this.lrInvalidParticipiantDate);
        this.capNoAnswer = LanguageBagExtender.GetCaption(this.lrNoAnswer);
        this.capErrorOccured = LanguageBagExtender.GetCaption(this.lrErrorOccured);
        this.capGenericErrorSolution = LanguageBagExtender.GetCaption(this.lrGenericErrorSolution);
    }

    #region SurveyAnswerPageContainerManager Members
    /// <summary>
    /// Called when an existing answer is found for the participant. It reinitialises both children
    /// with that answer's key number, reloads the participant fields and tells the user that the
    /// existing answer was loaded.
    /// </summary>
    public void SyncControlsOnExistingSurveyAnswerEntry(int NewSurveyAnswerIncKeyNo)
    {
        SetData(GetData("ActiveSurveyCode"), NewSurveyAnswerIncKeyNo);

        this.ucCRMSurverPrtcpntReg.LoadUIData();
        this.ucCRMSurverPrtcpntReg.WriteMessage(WebMessageType.Info, this.capAutoLoadExistingSurveyAnswer);
    }

    /// <summary>
    /// Resets both children to a blank entry for the current survey and reloads the participant
    /// fields, with no extra message.
    /// </summary>
    public void SyncControlsOnNewSurveyAnswerEntry()
    {
        SetData(GetData("ActiveSurveyCode"));
        this.ucCRMSurverPrtcpntReg.LoadUIData();
    }

    #endregion
}
