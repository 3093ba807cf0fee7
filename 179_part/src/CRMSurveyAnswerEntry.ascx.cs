/*
 * Renders a survey as a table of per-question controls and moves the answers entered there back
 * into the page's data source. After data is set, the survey's ordered contents and their content
 * definitions are read into two cursors kept in ViewState. Activation binding then loads the
 * answer record, draws one control per content row, and fills each control with the stored answer
 * rows that match its content code. Saving walks the same ordered contents, takes the rows from
 * each drawn control and pushes each one through the data source, while event handlers add the
 * current row's columns and the member name. Drawing, saving and the answered-check all share the
 * two content cursors, and each of them repositions the cursors before using them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core; using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CRM.Survey;

public partial class NUserControls_NPTemelSet_CRM_CRMSurveyAnswerEntry : SurveyAnswerPageContainer, ISurveyAnswerPersistentPageContainer
{
    #region Controls
    protected LanguageBagExtender RcLangBagExt;
    protected HtmlTable tblSurveyAnswers;
    #endregion

    #region Language Resources
    LanguageResource lrSurveyAnswerEntry = new LanguageResource(42/*CRM Anketi*/, 2469/*Anket Cevapları Sayfası*/);
    LanguageResource lrSurveyAnswerEntryDesc = new LanguageResource(42/*CRM Anketi*/, 2473/*Anket Cevaplama Sayfası*/);
    #endregion

    #region Properties
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }
    #endregion

    #region Local Routines
    /// <summary>
    /// Builds answer-row objects from the nested table stored in column CRMANKCEVAPTRA of the data
    /// source's first row. Each row's values are copied into a new CrmAnkCevapTraDAL through
    /// SetDataRow, and an empty nested table yields an empty array.
    /// </summary>
    private CrmAnkCevapTraDAL[] getDALArrayFromSurveyAnswerTraTable()
    {
        List<CrmAnkCevapTraDAL> aCevapTraList = new List<CrmAnkCevapTraDAL>();
        DataTable aCevapTraTable = ActiveDataSource.DataTable.Rows[0]["CRMANKCEVAPTRA"] as DataTable;
        foreach (DataRow aOneRow in aCevapTraTable.Rows)
        {
            CrmAnkCevapTraDAL aCevapTraDAL = new CrmAnkCevapTraDAL();
            aCevapTraDAL.SetDataRow(aOneRow.ItemArray);
            aCevapTraList.Add(aCevapTraDAL);
        }
        return aCevapTraList.ToArray();
    }
    #endregion

    #region Component: CRMANK
    /// <summary>
    /// Kept in ViewState so the ordered survey contents survive postbacks; the getter returns null
    /// when nothing has been stored yet.
    /// </summary>
    private CRMANKDAL fcrmAnkDAL
    {
        get { return RCCoreLib.Assigned(ViewState["fcrmAnkDAL"]) ? (CRMANKDAL)ViewState["fcrmAnkDAL"] : null; }
        set { ViewState["fcrmAnkDAL"] = value; }
    }
    private void readCRMAnkInfo()
    {
        // Fetches the contents of activeSurveyCode in order; the as-cast leaves the field null if
        // the call returns another type.
        fcrmAnkDAL = InvokeBll(Catalogs.DM.Core.CRM.CRM_SURVEYDM, "GetOrderedSurveyContents", activeSurveyCode) as CRMANKDAL;
    }
    #endregion

    #region Component: CRMANKICERIK
    private TBLCRMANKICERIKEDAL fCrmAnkIcerikEDAL
    {
        get { return RCCoreLib.Assigned(ViewState["fCrmAnkIcerikEDAL"]) ? (TBLCRMANKICERIKEDAL)ViewState["fCrmAnkIcerikEDAL"] : null; }
        set { ViewState["fCrmAnkIcerikEDAL"] = value; }
    }
    /// <summary>
    /// Collects every content code from the ordered survey cursor and loads all their definitions
    /// in one call, using an IN condition on ICERIKKODU. It reads fcrmAnkDAL, which DoAfterSetData
    /// fills by calling readCRMAnkInfo just before this method.
    /// </summary>
    private void readCrmAnkIcerikInfo()
    {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(fcrmAnkDAL), "Öncelikle anket tanım bilgileri okunmalıdır.");
        //Filtre hazırlanır
        //İçerik kodları toplanır
        List<string> aContentCodes = new List<string>();
        fcrmAnkDAL.MoveFirst();
        while (!fcrmAnkDAL.EOF)
        {
            aContentCodes.Add(fcrmAnkDAL.ContentCode);
            fcrmAnkDAL.MoveNext();
        }
        fCrmAnkIcerikEDAL = InvokeBll(Catalogs.DM.Core.CRM.CRM_SURVEYCONTENTEDM, "GetContents", new SQLInCondition("ICERIKKODU", aContentCodes.ToArray())) as TBLCRMANKICERIKEDAL;
    }
    /// <summary>
    /// Rewinds the content-definition cursor and advances it to the row whose ContentCode equals
    /// the given code, ignoring case. Later reads of CategoryType and AnswerType then refer to that
    /// content.
    /// </summary>
    private void SetContentEDALCursorPosition(string ContentCode)
    {
        fCrmAnkIcerikEDAL.MoveFirst();
        while (!fCrmAnkIcerikEDAL.ContentCode.Equals(ContentCode, StringComparison.InvariantCultureIgnoreCase))
        {
            fCrmAnkIcerikEDAL.MoveNext();
        }
    }
    #endregion

    #region SurveyContentInfo
    /// <summary>
    /// Rebuilds the answers table from scratch; clearing it first stops a redraw on load and again
    /// on activation from doubling the rows. For each content, in survey order, it creates a
    /// control chosen by the content's category type and answer type and gives it the read-only
    /// flag and both cursors. It then places the control in a full-width cell, calls DrawUI, and
    /// adds an empty spacer row styled EmptyLine.
    /// </summary>
    private void DrawSurveyContentInfo()
    {
        tblSurveyAnswers.Controls.Clear();
        fcrmAnkDAL.MoveFirst();
        while (!fcrmAnkDAL.EOF)
        {
            SetContentEDALCursorPosition(fcrmAnkDAL.ContentCode);
            SurveyAnswerBaseControl aOneSurvey =
                ComponentFactory.CreateComponent(new DBContCategoryType(fCrmAnkIcerikEDAL.CategoryType).EnumValue, new DBContAnswerType(fCrmAnkIcerikEDAL.AnswerType).EnumValue) as SurveyAnswerBaseControl;
            aOneSurvey.IsReadOnly = this.isReadOnly;
            aOneSurvey.SetUI(fcrmAnkDAL,fCrmAnkIcerikEDAL);
            HtmlTableRow aRow = new HtmlTableRow();
            HtmlTableCell aCell = new HtmlTableCell();
            aCell.Width = "100%";
            tblSurveyAnswers.Rows.Add(aRow);
            aRow.Cells.Add(aCell);
            aCell.Controls.Add(aOneSurvey);
            aOneSurvey.DrawUI();
            aRow = new HtmlTableRow();
            aRow.Attributes.Add("class", "EmptyLine");
            aCell = new HtmlTableCell();
            aRow.Cells.Add(aCell);
            tblSurveyAnswers.Rows.Add(aRow);
            fcrmAnkDAL.MoveNext();
        }
    }
    #endregion

    #region Match Survey Answers with SurveyContent Info
    /// <summary>
    /// Matches each stored answer row to its drawn control by formatting the row's content code
    /// into the component ID. Rows whose control is missing or does not implement IDualSurveyAnswer
    /// are ignored, so this must run after drawing, as DrawSurvey does.
    /// </summary>
    private void MatchSurveyAnswersWithSurveyContentInfo()
    {
        foreach (CrmAnkCevapTraDAL aCevapTraDAL in getDALArrayFromSurveyAnswerTraTable())
        {
            Control aDrawnControl  = FastFindControl(string.Format(SurveyAnswerConstants.CNS_SURVEYANSWER_COMPONENTID_FORMAT, aCevapTraDAL.ContentCode));
            if (aDrawnControl is IDualSurveyAnswer)
                (aDrawnControl as IDualSurveyAnswer).SetData(aCevapTraDAL);
        }
    }
    #endregion

    #region Draw Survey
    private void DrawSurvey()
    {
        DrawSurveyContentInfo();
        MatchSurveyAnswersWithSurveyContentInfo();
    }
    #endregion

    #region Save 
    /// <summary>
    /// Walks the contents in survey order and, for each control that implements IDualSurveyAnswer,
    /// takes its answer rows. fCurrentSurveyAnswerTraDAL is set for each row before the New and
    /// SetData navigation, because the OnGetPostDataTable handler reads its values during that
    /// navigation.
    /// </summary>
    private void InternalSaveUIData()
    {
        fcrmAnkDAL.MoveFirst();
        while (!fcrmAnkDAL.EOF)
        {
            SetContentEDALCursorPosition(fcrmAnkDAL.ContentCode);
            Control aDrawnControl = FastFindControl(string.Format(SurveyAnswerConstants.CNS_SURVEYANSWER_COMPONENTID_FORMAT, fcrmAnkDAL.ContentCode));
            if (aDrawnControl is IDualSurveyAnswer)
            {
                //Doldurulan datalar DataSource'a aktarılır.
                //Burada Save yapılmamaktadır.
                CrmAnkCevapTraDAL aCevapTraDAL = (aDrawnControl as IDualSurveyAnswer).GetData();
                aCevapTraDAL.WhileNotEOF(delegate(NECODALRoot surveyAnswerTraDAL)
                {
                    fCurrentSurveyAnswerTraDAL = (CrmAnkCevapTraDAL)surveyAnswerTraDAL;
                    ActiveDataSource.Navigate(DBNavigation.New);
                    ActiveDataSource.Navigate(DBNavigation.SetData);
                });
            }
            fcrmAnkDAL.MoveNext();
        }
    }
    /// <summary>
    /// Holds the answer row being pushed during InternalSaveUIData; the post-data handler reads it,
    /// so it must be set before each SetData navigation.
    /// </summary>
    private CrmAnkCevapTraDAL fCurrentSurveyAnswerTraDAL;
    /// <summary>
    /// Redraws the table only when content definitions already exist in ViewState, so the
    /// dynamically created controls are rebuilt on postback.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        if (RCCoreLib.Assigned(fCrmAnkIcerikEDAL))
        {
            DrawSurveyContentInfo();
        }
    }
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
    }
    public override bool GetIsReadOnly()
    {
        return isReadOnly;
    }
    protected override void OnInit(EventArgs e)
    {
        //OnInit'in ata sınıftaki ilk kod olması önemli.
        base.OnInit(e);
        // These handlers attach the CRMANKCEVAPTRA member and the per-row columns to data source
        // calls.
        base.ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        base.ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
    }
    /// <summary>
    /// Adds the current answer row's content code, answer and weight as extra post columns, and
    /// adds SECENEKKODU only when a selection code is assigned. For example, an answer without a
    /// selection code posts only ICERIKKODU, CEVAP and AGIRLIK.
    /// </summary>
    void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("ICERIKKODU", fCurrentSurveyAnswerTraDAL.ContentCode);
        if (RCCoreLib.Assigned(fCurrentSurveyAnswerTraDAL.SelectionCode))//Cevapda boş olup olmadığı kontrol ediliyor.
            AdditionalColumnsAndValues.Add("SECENEKKODU", fCurrentSurveyAnswerTraDAL.SelectionCode);
        AdditionalColumnsAndValues.Add("CEVAP", fCurrentSurveyAnswerTraDAL.Answer);
        AdditionalColumnsAndValues.Add("AGIRLIK", fCurrentSurveyAnswerTraDAL.Weighing);
    }
    /// <summary>
    /// Tags each invocation made through the data source with the member name CRMANKCEVAPTRA.
    /// </summary>
    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "CRMANKCEVAPTRA");
    }
    void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("CRMANKCEVAPTRA");
    }
    #endregion

    #region Respond PageContainer
    /// <summary>
    /// Loads the answer record before drawing, so that DrawSurvey can read its nested answer table.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        LoadUIData();
        DrawSurvey();
    }
    /// <summary>
    /// Outside processor mode, the record is found by activeSurveyAnswerMasIncKeyNo and the page is
    /// switched to update mode. In processor mode, the data source's current record is used
    /// instead.
    /// </summary>
    public override void LoadUIData()
    {
        PrepareDataSource(ActiveDataSource, isProcessorModeAktive);
        if (!isProcessorModeAktive)
        {
            ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { activeSurveyAnswerMasIncKeyNo });
            isInUpdateMode = true;
        }
        else
        {
            ActiveDataSource.Navigate(DBNavigation.Current);
        }
    }
    /// <summary>
    /// Reads the survey contents before the content definitions, because the second read collects
    /// its codes from the first.
    /// </summary>
    protected override void DoAfterSetData()
    {
        base.DoAfterSetData();
        readCRMAnkInfo();
        readCrmAnkIcerikInfo();
    }
    /// <summary>
    /// Does nothing when read-only. Otherwise it prepares the data source and clears the cached
    /// answers for the active document before transferring the answers now shown in the UI.
    /// </summary>
    public override void SaveUIData()
    {
        if (isReadOnly) return;
        PrepareDataSource(ActiveDataSource, isProcessorModeAktive);
        DeleteAnswersFromCache();
        InternalSaveUIData();        
    }
    #endregion

    #region Ana Sayfadan Tetiklenen
    /// <summary>
    /// Transfers the answers through SaveUIData, then asks the business layer to persist the survey
    /// answers for the active document and the answer master key. When read-only, only the
    /// business-layer call has any effect.
    /// </summary>
    public void PersistentSaveUIData()
    {
        SaveUIData();
        InvokeBll(Catalogs.BLL.Core.CRM.CRM_SURVEYANSWER_BLL, "PersistentSaveSurveyAnswer", GetActiveDocumentIDAsGuid(), activeSurveyAnswerMasIncKeyNo);
    }
    #endregion

    #region Iterators
    private void DeleteAnswersFromCache()
    {
        InvokeBll(Catalogs.BLL.Core.CRM.CRM_SURVEYANSWER_BLL, "DeleteAnswersFromRopCache", GetActiveDocumentIDAsGuid());
    }
    #endregion

    #region HasPersistDataToSave
    public bool HasPersistDataToSave()
    {
        return IsAtLeastOneQuestionAnswered();
    }

    /// <summary>
    /// Returns true as soon as any drawn control reports an entered answer, skipping contents
    /// without an IDualSurveyAnswer control. It returns false when no control has an answer or the
    /// survey has no contents.
    /// </summary>
    private bool IsAtLeastOneQuestionAnswered()
    {
        fcrmAnkDAL.MoveFirst();
        while (!fcrmAnkDAL.EOF)
        {
            SetContentEDALCursorPosition(fcrmAnkDAL.ContentCode);
            Control aDrawnControl = FastFindControl(string.Format(SurveyAnswerConstants.CNS_SURVEYANSWER_COMPONENTID_FORMAT, fcrmAnkDAL.ContentCode));
            if (aDrawnControl is IDualSurveyAnswer)
            {
                if((aDrawnControl as IDualSurveyAnswer).AnswerEntered()) return true;
            }
            fcrmAnkDAL.MoveNext();
        }
        return false;
    }
    #endregion
}
