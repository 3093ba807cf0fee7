/*
 * Edits a single note record that belongs to a marketing activity. SetData supplies the activity
 * code, which is kept in ViewState, and the note code, which is kept in a hidden field, and it
 * filters the data source to that activity. On activation, an empty note code starts a new record
 * and any other code is fetched by key. Data-change handlers fill in codes for inserts and resync
 * the hidden field otherwise. Typing a note code loads that note or starts a new one, and the
 * local actions open related parts for the same activity code.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Resource.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using System;
using System.Collections.Generic;
using System.Data;

[BWFProgram(3)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CrmMarketingActivityNotesRecords : RCDataUserControl<UICRMPazAltAktUI, UICRMPazAltAktPOPS>, IDataProcess, IDataFlow
{
    protected LanguageBagExtender lgbagext;
    protected System.Web.UI.WebControls.HiddenField hdnNoteCode;
    protected DGroup DGroupGeneralInfo;
    protected RCTextEdit RCMarketingActivityCodeDBLbl;
    protected RCTextEdit RCMarketingActivityNoteCodeEdt;
    protected RCNumericEdit RCActivityOwnerUserCodeEdt;

    /// <summary>
    /// Backed by a hidden field so the value survives postbacks; an empty string means no existing
    /// note is selected.
    /// </summary>
    private string NoteCode
    {
        get { return hdnNoteCode.Value; }
        set { hdnNoteCode.Value = value; }
    }

    /// <summary>
    /// Eğer NoteCode belirtilmemişse, yeni kayıt için kod üretimini sağlar.
    /// </summary>
    private void GetNextNoteCode()
    {
        // Acts only when SetData stored a non-empty activity code; otherwise the new row keeps its
        // defaults.
        if (RCCoreLib.Assigned(ViewState["ActiveMarketingCode"]) && ((string)ViewState["ActiveMarketingCode"]) != string.Empty)
        {
            ActiveDataSource.DataTable.Rows[0]["PAZAKTKOD"] = (string)ViewState["ActiveMarketingCode"];
            // The business layer generates the next note code from the activity code and writes it
            // into the new row's key column.
            ActiveDataSource.DataTable.Rows[0]["ALTAKTKOD"] = InvokeBll(Catalogs.DM.Core.CRM.CRM_PAZALTAKTDM, "GetNextNoteCode", (string)ViewState["ActiveMarketingCode"]).ToString();
        }   
    }

    /// <summary>
    ///  Düzenle modunda, kullanıcı tarafından dolaylı yoldan girilen değerlerle programda tutulan değerlerin uyumunu sağlar.
    /// </summary>
    private void ReEvaluateActiveCodes()
    {
        // Copies the key of the row actually shown back into the hidden field, so later
        // activations fetch that row rather than a stale code.
        string mNoteCode = ActiveDataSource.DataTable.Rows[0]["ALTAKTKOD"].ToString();
        if (mNoteCode != NoteCode) NoteCode = mNoteCode;
    }

    protected void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        if (currentState == RCDataState.Normal)
        {
            // Skipped while inserting or when no row is loaded, because Rows[0] would not exist.
            if ((ActiveDataSource.DataState != RCDataState.Insert) && (ActiveDataSource.DataTable.Rows.Count > 0))
                ReEvaluateActiveCodes();
        }
        else if (currentState == RCDataState.Insert)
        {
            // The insert branch prepares codes for the new row, then moves the cursor to the owner
            // field for the next entry.
            GetNextNoteCode();
            RCActivityOwnerUserCodeEdt.Focus();
        };
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        lgbagext.AddControlPropRes(DGroupGeneralInfo, new LanguageResource(42, 148), "GroupCaption");
        lgbagext.AddControlPropRes(DGroupGeneralInfo, new LanguageResource(42, 1391), "Description");
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Handlers are attached on each form load because control instances, and their event
        // subscriptions, are rebuilt on every request.
        ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
        RCMarketingActivityNoteCodeEdt.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(RCMarketingActivityNoteCodeEdt_OnLookUpFilter);
    }

    protected void RCMarketingActivityNoteCodeEdt_OnLookUpFilter(Dorlevel.WEB.UI.Common.LookUpFilterEventArgs args)
    {
        // Limits the note lookup to the current activity, using the same condition that SetData
        // places on the data source.
        args.Filter = new SQLCondition("PAZAKTKOD", Dorlevel.Database.SQLQuery.SQLOperator.Equal, (string)ViewState["ActiveMarketingCode"]);
    }

    protected override bool DoCheckDisplayCondition()
    {
        // The control is always displayed.
        return true;
    }

    private void NewRecord()
    {
        ActiveDataSource.Navigate(DBNavigation.New);
        RCMarketingActivityCodeDBLbl.Text = (string)ViewState["ActiveMarketingCode"];
    }

    private void FetchRecord()
    {
        ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { NoteCode });
        // Raises a not-found error when the key search returns no rows.
        RCCoreLib.RaiseErrByCondition(ActiveDataSource.DataTable.Rows.Count <= 0, TextResource.CouldNotFound("Marketing Activity Note"));
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // An empty code, such as one that was never set or was passed as empty, opens a blank
        // record instead of a search.
        if (NoteCode == string.Empty)
            NewRecord();
        else
            FetchRecord();
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> mActions = new List<UIAction>(base.DoBindLocalActions());
        Dictionary<string, UIActionData> mActionDict = BaseNECOUI.GetActionsData(this);
        AddActionList(mActions, mActionDict, "OpenMarketingActivity");
        AddActionList(mActions, mActionDict, "OpenMarketingActivityNotesGrid");
        return mActions;
    }

    public void OpenMarketingActivityNotesGrid()
    {
        ActiveDPartManager.ActivateDPart("DPMarkActNotesGrid", (string)ViewState["ActiveMarketingCode"]);
    }

    public void OpenMarketingActivity()
    {
        ActiveDPartManager.ActivateDPart("DPMarkAct", (string)ViewState["ActiveMarketingCode"]);
    }

    #region IDataProcess Members

    public void SetData(params object[] partData)
    {
        if (RCCoreLib.ValidArray(partData))
        {
            // Index 0 is read as the activity code and index 1 as the note code, so callers must
            // pass them in that order.
            ViewState["ActiveMarketingCode"] = partData[0].ToString();
            NoteCode = partData[1].ToString();
            ActiveDataSource.Filters = new SQLCondition("PAZAKTKOD", SQLOperator.Equal, (string)ViewState["ActiveMarketingCode"]);
        }
    }

    #endregion

    protected void RCMarketingActivityNoteCodeEdt_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        string mActNoteCode = RCMarketingActivityNoteCodeEdt.Text.Trim();

        // Blank input and re-entering the current code are ignored, so no navigation happens.
        if (mActNoteCode != string.Empty && mActNoteCode != NoteCode)
        {
            CrmPazAltAktDAL mActivity = InvokeBll(Catalogs.DM.Core.CRM.CRM_MARKETINGACTIVITYNOTESDM, "GetActivityNoteViaCode", mActNoteCode) as CrmPazAltAktDAL;
            // If a note with that code exists, it is loaded by key; otherwise a new record starts.
            // In both cases the typed code becomes the note code.
            if (RCCoreLib.Assigned(mActivity.MarketingActivityNoteCode))
                ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { mActNoteCode });
            else
                NewRecord();
            NoteCode = mActNoteCode;
            RCMarketingActivityNoteCodeEdt.Text = NoteCode;
            RCActivityOwnerUserCodeEdt.Focus();
        }
    }

    #region IDataFlow Members

    List<PFVData> IDataFlow.GetDPartFlowList()
    {
        List<PFVData> list = new List<PFVData>();
        // Two flow entries are returned; the first is flagged true and the second false.
        list.Add(new PFVData(new LanguageResource(42, 1428), true));
        list.Add(new PFVData(new LanguageResource(42, 1429), false));
        return list;
    }
    #endregion
}
