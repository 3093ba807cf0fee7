/*
 * Shows a popup table of saved persistent objects for the current program and lets the user
 * restore or delete each one. On form creation, the module and program IDs come from the nearest
 * IBusinessControlContainer ancestor unless a host has already set both. The button texts for the
 * rows are also fetched into ViewState at that point. On each load, the list is fetched from the
 * persistency BLL, either by user name with module and program IDs or by business key, and the
 * table is rebuilt with one row per object. Restore and delete buttons carry the object's Guid,
 * raise OnLoadPersistentObject or OnDeletePersistentObject, and then close the popup.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.WEB;

/// <summary>
/// The user control that has "Persistent Object" functionality in NG.
/// </summary>
[Dorlevel.WEB.UI.BWFCommonModuleAttribute]
[Dorlevel.WEB.UI.BWFCommonProgramAttribute]
public partial class ObjectPersistency : Dorlevel.WEB.UI.RCBusinessUserControl
{    
    //Const Values
    private const int fDefaultProgInfoValue = -999;
    //Language Resources
    LanguageResource LRTOOLTIP_APPLY_PERSISTENCE_OBJECT = new LanguageResource(4449);
    LanguageResource LRTOOLTIP_DELETE_PERSISTENCE_OBJECT = new LanguageResource(4448);
    LanguageResource LRTEXT_VIEW_PERSISTENT_OBJECT_HISTORY = new LanguageResource(4447);
    /// <summary>
    /// Shown in a single row when the fetched list is null or empty.
    /// </summary>
    LanguageResource LRTEXT_NO_OBJECTS_FOUND = new LanguageResource(4450);

    /// <summary>
    /// Gets profile of current user.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    /// <summary>
    /// Gets the type of the current application instance.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    #region Properties
    public int PersistentModuleID
    {
        // Returns fDefaultProgInfoValue (-999) until a value is stored in ViewState.
        // IsProgramInfoAssignedByExternal compares against that value to tell whether a host set
        // the ID.
        get { return RCCoreLib.Assigned(ViewState["_moduleID"]) ? int.Parse(ViewState["_moduleID"].ToString()) : fDefaultProgInfoValue; }
        set { ViewState["_moduleID"] = value; }
    }

    public int PersistentProgramID
    {
        get { return RCCoreLib.Assigned(ViewState["_programID"]) ? int.Parse(ViewState["_programID"].ToString()) : fDefaultProgInfoValue; }
        set { ViewState["_programID"] = value; }
    }

    public DataSelectionTypes DataSelectionType
    {
        // Defaults to ModuleProgNo when nothing is stored, so the list is queried by user and
        // program unless a host selects BusinessKey.
        get { return RCWEBCoreLib.GetValue<DataSelectionTypes>(ViewState, "DataSelectionType", DataSelectionTypes.ModuleProgNo); }
        set { ViewState["DataSelectionType"] = value; }
    }

    public string BusinessKey
    {
        // Read only when DataSelectionType is BusinessKey, where it is the sole argument to
        // GetObjectsInfoByBusinessKey.
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "BusinessKey"); }
        set { ViewState["BusinessKey"] = value; }
    }

    /// <summary>
    /// Filled by InitLanguageResource and kept in ViewState so the restore button text survives
    /// postbacks.
    /// </summary>
    private string LRApplyPersistency
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LRApplyPersistency"); }
        set { ViewState["LRApplyPersistency"] = value; }
    }

    private string LRDeletePersistency
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LRDeletePersistency"); }
        set { ViewState["LRDeletePersistency"] = value; }
    }

    #endregion

    #region Events
    /// <summary>
    /// Raised with the Guid parsed from the clicked restore button; the handlers do the actual
    /// loading.
    /// </summary>
    public delegate void LoadPersistentObjectHandler(Guid objectID);
    public event LoadPersistentObjectHandler OnLoadPersistentObject;

    public delegate void DeletePersistentObjectHandler(Guid objectID);
    public event DeletePersistentObjectHandler OnDeletePersistentObject;
    #endregion

    private bool IsProgramInfoAssignedByExternal()
    {
        // Both IDs must differ from -999. If a host set only one of them, DoFormCreate still
        // overwrites both from the container lookup.
        return PersistentModuleID != fDefaultProgInfoValue &&
                PersistentProgramID != fDefaultProgInfoValue;
    }

    private bool IsPersistenceObjectsFound(List<ROPInformation> info)
    {
        return RCCoreLib.Assigned(info) && info.Count > 0;
    }

    /// <summary>
    /// Returns null when DataSelectionType holds neither case, and DrawObjectHistoryTable treats
    /// that like an empty list.
    /// </summary>
    private List<ROPInformation> GetPersistentObjectList()
    {
        int logModuleID = PersistentModuleID;
        int logProgramID = PersistentProgramID;

        List<ROPInformation> history = null;

        switch (DataSelectionType)
        {
            case DataSelectionTypes.ModuleProgNo:
                history = this.InvokeBll(BLL.ROP.ObjectPersistencyBLL, "GetObjectsInfo", new object[] 
                { LogonDetail.UserName, PersistentModuleID, PersistentProgramID })
                    as List<ROPInformation>;
                break;

            case DataSelectionTypes.BusinessKey:
                history = this.InvokeBll(BLL.ROP.ObjectPersistencyBLL, "GetObjectsInfoByBusinessKey", 
                    new object[] { BusinessKey }) as List<ROPInformation>;
                break;
        }

        return history;
    }

    private void InitLanguageResource()
    {
        List<LanguageResource> lres = new List<LanguageResource>();
        lres.Add(LRTOOLTIP_APPLY_PERSISTENCE_OBJECT);
        lres.Add(LRTOOLTIP_DELETE_PERSISTENCE_OBJECT);
        // The returned texts follow the order of lres, so index 0 is the apply text and index 1
        // the delete text. Reordering the Add calls swaps the button labels.
        String[] lrTexts = LanguageContext.GetResources(this.LogonDetail, lres);
        LRApplyPersistency = lrTexts[0];
        LRDeletePersistency = lrTexts[1];
    }

    private void DrawObjectHistoryTable(List<ROPInformation> history)
    {
        // The table is drawn in OnLoad and again after a delete in the same request. Without
        // clearing, the second pass would append to the first.
        PersistenceObjectsHistoryTable.Rows.Clear();
        PersistenceObjectsHistoryTable.CellPadding = 0;
        PersistenceObjectsHistoryTable.CellSpacing = 0;

        TableRow row = null;
        TableCell cell = null;

        TableHeaderRow tRow0 = new TableHeaderRow();
        PersistenceObjectsHistoryTable.Rows.Add(tRow0);

        TableHeaderCell tHeader = new TableHeaderCell();
        tRow0.Cells.Add(tHeader);
        // The header spans the three cells each object row has: date, restore and delete.
        tHeader.ColumnSpan = 3;
        tHeader.Attributes.Add("style", @"border-bottom: solid 1px #eeeeee; background-color: #eeeeee; padding: 5px 5px 5px 5px;");
        Label tHeaderText = new Label();
        tHeader.Controls.Add(tHeaderText);
        tHeaderText.Text = "Yarım Kalan İşlemler";

        if (IsPersistenceObjectsFound(history))
        {
            foreach (ROPInformation ropInfo in history)
            {
                row = new TableRow();
                PersistenceObjectsHistoryTable.Rows.Add(row);

                cell = new TableCell();
                row.Cells.Add(cell);
                cell.Attributes.Add("style", "padding-left: 5px; padding-right: 5px; padding-top: 2px; padding-bottom: 1px");
                Label infoText = new Label();
                cell.Controls.Add(infoText);
                // Formats the day, full month name, year and weekday name using the current
                // culture.
                infoText.Text = ropInfo.RecordTime.ToString("dd MMMM yyyy, dddd");

                cell = new TableCell();
                row.Cells.Add(cell);
                cell.Attributes.Add("style", "padding-left: 5px; padding-right: 5px; padding-top: 1px; padding-bottom: 1px");
                LinkButton restore = new LinkButton();
                cell.Controls.Add(restore);
                // The Guid is stored as a string, and the click handlers parse it back with new
                // Guid, so these two must stay paired.
                restore.CommandArgument = ropInfo.Guid.ToString();
                restore.CommandName = "RestorePersistentObject";
                restore.Text = LRApplyPersistency;
                // Without this, clicking could trigger the page's validators and block the
                // restore.
                restore.CausesValidation = false;
                restore.Click += new EventHandler(DoRestorePersistenceObject);

                cell = new TableCell();
                row.Cells.Add(cell);
                cell.Attributes.Add("style", "padding-left: 5px; padding-right: 5px; padding-top: 1px; padding-bottom: 1px");
                LinkButton delete = new LinkButton();
                cell.Controls.Add(delete);
                delete.CommandArgument = ropInfo.Guid.ToString();
                delete.CommandName = "DeletePersistentObject";
                delete.Text = LRDeletePersistency;
                delete.CausesValidation = false;
                delete.Click += new EventHandler(DoDeletePersistenceObject);
            }
        }
        else
        {
            // Fallback row with a single cell holding the "no objects" text.
            row = new TableRow();
            cell = new TableCell();
            row.Cells.Add(cell);
            Label label = new Label();
            LanguageBag.AddControlPropRes(label, LRTEXT_NO_OBJECTS_FOUND, "Text");
            cell.Controls.Add(label);
            PersistenceObjectsHistoryTable.Rows.Add(row);
        }

        // For example, three objects give "(3)". A null or empty list clears the label.
        if (IsPersistenceObjectsFound(history))
            PersistentObjectNumberMsg.Text = "(" + history.Count.ToString() + ")";
        else
            PersistentObjectNumberMsg.Text = "";
    }

    /// <summary>
    /// Walks up the Parent chain and stops at the first IBusinessControlContainer. If none is
    /// found, both outputs stay -1.
    /// </summary>
    private void GetProgramInfo(out int moduleID, out int programID)
    {
        moduleID = -1;
        programID = -1;

        System.Web.UI.Control parent = this.Parent;
        while (RCCoreLib.Assigned(parent))
        {
            if (parent is IBusinessControlContainer)
            {
                moduleID = (parent as IBusinessControlContainer).ModuleId;
                programID = (parent as IBusinessControlContainer).ProgramId;
                return;
            }

            parent = parent.Parent;
        }
    }

    /// <summary>
    /// Buttons from DrawObjectHistoryTable are the expected senders. Whether or not one matches,
    /// the popup is closed at the end.
    /// </summary>
    private void DoRestorePersistenceObject(object sender, EventArgs e)
    {
        if (RCCoreLib.Assigned(sender) && sender is IButtonControl)
        {
            Guid objectID = new Guid((sender as IButtonControl).CommandArgument);

            if (RCCoreLib.Assigned(OnLoadPersistentObject))
                OnLoadPersistentObject(objectID);
        }

        PersistentObjectHisPopEx.Cancel();
    }    

    private void DoDeletePersistenceObject(object sender, EventArgs e)
    {
        if (RCCoreLib.Assigned(sender) && sender is IButtonControl)
        {
            Guid objectID = new Guid((sender as IButtonControl).CommandArgument);

            // Subscribers are notified before RemoveObject runs, so they can still act on the
            // stored object.
            if (RCCoreLib.Assigned(OnDeletePersistentObject))
                OnDeletePersistentObject(objectID);

            this.InvokeBll(BLL.ROP.ObjectPersistencyBLL, "RemoveObject", new object[] { objectID });

            // Redrawn after removal so the deleted row is gone from this response.
            DrawObjectHistoryTable(GetPersistentObjectList());
        }

        PersistentObjectHisPopEx.Cancel();
    }

    /// <summary>
    /// Draws object history table based on current user name and module&program IDs.
    /// </summary>
    public void DrawObjectHistoryTable()
    {
        // Lets a host redraw after changing BusinessKey, DataSelectionType or the IDs.
        DrawObjectHistoryTable(GetPersistentObjectList());
    }

    #region Life cycle methods
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        int moduleID = -1;
        int programID = -1;
        // Only fills the IDs from the container when the host has not set both. The looked-up
        // values, possibly -1, are then saved to ViewState.
        if (!IsProgramInfoAssignedByExternal())
        {
            GetProgramInfo(out moduleID, out programID);
            PersistentModuleID = moduleID;
            PersistentProgramID = programID;
        }

        // The row buttons read their texts from the ViewState values set here.
        InitLanguageResource();
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Rebuilt on every load, including postbacks, so the dynamically created LinkButtons and
        // their Click handlers exist before ASP.NET raises postback events, which happens after
        // Load.
        DrawObjectHistoryTable(GetPersistentObjectList());
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Sets the tooltip on the image, fetched through the language bag rather than
        // InitLanguageResource.
        LanguageBag.AddControlPropRes(PopupObjectHistoryImg, LRTEXT_VIEW_PERSISTENT_OBJECT_HISTORY, "ToolTip");
    }
    #endregion    
}

/// <summary>
/// Chooses which BLL query GetPersistentObjectList uses.
/// </summary>
public enum DataSelectionTypes
{
    ModuleProgNo = 0,
    BusinessKey = 1
}
