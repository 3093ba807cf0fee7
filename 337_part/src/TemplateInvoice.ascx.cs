/*
 * Lists saved persistent objects in a server-side table, with a select button and a delete button
 * on each row. GetPersistentObjectList asks the ROP persistency BLL for the objects, either by
 * business key or by user name plus module and program IDs, and DrawObjectHistoryTable rebuilds
 * the table rows from that list. During form creation, the module and program IDs are taken from
 * the nearest IBusinessControlContainer ancestor unless both were set from outside; on every form
 * load the table is drawn. The settings live in ViewState, so they survive postbacks. A click on
 * select raises OnLoadPersistentObject. A click on delete raises OnDeletePersistentObject, removes
 * the object through the BLL and redraws the table.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Invoice;
using static Dorlevel.Catalog.Catalogs.BLL;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using System.Linq;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

[BWFProgram(-1)]
[BWFModule(1)]
public partial class TemplateInvoice : RCBusinessUserControl
{
	/// <summary>
	/// Emptied and filled again in code on every draw, so its rows never come from markup.
	/// </summary>
	protected global::System.Web.UI.WebControls.Table PersistenceObjectsHistoryTable;
	#region " Delegates "
	/// <summary>
	/// Receives the Guid that the clicked row button carries in its CommandArgument.
	/// </summary>
	public delegate void LoadPersistentObjectHandler(System.Guid objectID);
	public delegate void DeletePersistentObjectHandler(System.Guid objectID);
	#endregion " Delegates "

	#region " Headers "

    #region " Variables / Constants "

    /// <summary>
    /// Marks a module or program ID as not yet assigned; IsProgramInfoAssignedByExternal compares
    /// against it.
    /// </summary>
    private const int fDefaultProgInfoValue = -999;
    private const string fDefaultBusinessKeyValue = " ";
    private const bool fDefaultListByBusinessKey = false;
    private const string fDefaultTableCaption = "Fatura Şablonları";
    #endregion " Variables / Constants "

    #region " Properties "

    public int PersistentModuleID
    {
        // The ViewState value is read back through ToString and int.Parse, so it must have been
        // stored as an integer.
        get { return RCCoreLib.Assigned(ViewState["_moduleID"]) ? int.Parse(ViewState["_moduleID"].ToString()) : fDefaultProgInfoValue; }
        set { ViewState["_moduleID"] = value; }
    }

    public int PersistentProgramID
    {
        get { return RCCoreLib.Assigned(ViewState["_programID"]) ? int.Parse(ViewState["_programID"].ToString()) : fDefaultProgInfoValue; }
        set { ViewState["_programID"] = value; }
    }

    public string PersistentBusinessKey
    {
        get { return RCCoreLib.Assigned(ViewState["_PersistentBusinessKey"]) ? ViewState["_PersistentBusinessKey"].ToString() : fDefaultBusinessKeyValue; }
        set { ViewState["_PersistentBusinessKey"] = value; }
    }

    public string TableCaption
    {
        get { return RCCoreLib.Assigned(ViewState["_TableCaption"]) ? ViewState["_TableCaption"].ToString() : fDefaultTableCaption; }
        set { ViewState["_TableCaption"] = value; }
    }

    public bool ListByBusinessKey
    {
        // Cast directly to bool, which works because only the setter writes this key.
        get { return RCCoreLib.Assigned(ViewState["_ListByBusinessKey"]) ? (bool)ViewState["_ListByBusinessKey"] : fDefaultListByBusinessKey; }
        set { ViewState["_ListByBusinessKey"] = value; }
    }
    #endregion " Properties "

    #region " Events "

    public event LoadPersistentObjectHandler OnLoadPersistentObject;
    public event DeletePersistentObjectHandler OnDeletePersistentObject;
    #endregion " Events "

    #endregion " Headers "

    #region " Methods "

    private bool IsProgramInfoAssignedByExternal()
    {
        // Both IDs must differ from the sentinel; if only one was set from outside, DoFormCreate
        // replaces both with the values found on the ancestor.
        return ((PersistentModuleID != fDefaultProgInfoValue) && (PersistentProgramID != fDefaultProgInfoValue));
    }

    private bool IsPersistenceObjectsFound(List<ROPInformation> info)
    {
        // A null list and an empty list are treated the same way, and both lead to the "no record"
        // row.
        return RCCoreLib.Assigned(info) && (info.Count > 0);
    }

    private List<ROPInformation> GetPersistentObjectList()
    {
        int PersistentModuleID = this.PersistentModuleID;
        int PersistentProgramID = this.PersistentProgramID;
        string PersistentBusinessKey = this.PersistentBusinessKey;
        // The `as` casts give null if the BLL returns some other type; DrawObjectHistoryTable
        // accepts null and shows a count of 0.
        List<ROPInformation> result = ListByBusinessKey
            ? InvokeBll(ROP.ObjectPersistencyBLL, "GetObjectsInfoByBusinessKey", PersistentBusinessKey) as List<ROPInformation>
            : InvokeBll(ROP.ObjectPersistencyBLL, "GetObjectsInfo", LogonDetail.UserName, PersistentModuleID, PersistentProgramID) as List<ROPInformation>;
        return result;
    }

    private void DrawObjectHistoryTable(List<ROPInformation> history)
    {
        // Clearing first keeps a redraw, for example after a delete, from adding rows a second
        // time.
        PersistenceObjectsHistoryTable.Rows.Clear();
        PersistenceObjectsHistoryTable.CellPadding = 0;
        PersistenceObjectsHistoryTable.CellSpacing = 0;
        PersistenceObjectsHistoryTable.BorderWidth = 1;

        TableRow row = null;
        TableCell cell = null;

        // Table header..
        TableHeaderRow hRow = new TableHeaderRow();
        PersistenceObjectsHistoryTable.Rows.Add(hRow);

        TableHeaderCell hCell = new TableHeaderCell();
        // Spans the five cells that each data row adds: description, user, date, select and
        // delete.
        hCell.ColumnSpan = 5;
        hCell.Attributes.Add("style", "border-bottom: solid 1px #eeeeee; background-color: #eeeeee; padding: 5px 5px 5px 5px;");
        // Its text is set only at the end, once the item count is known.
        Label lHCell = new Label();
        hCell.Controls.Add(lHCell);
        hRow.Cells.Add(hCell);

        if (IsPersistenceObjectsFound(history))
        {
            foreach (ROPInformation hitem in history)
            {
                row = new TableRow();
                cell = new TableCell();
                cell.Attributes.Add("style", "padding-left: 5px; padding-right: 5px; padding-top: 2px; padding-bootom: 1px");
                row.Cells.Add(cell);

                Label lblDescription = new Label();
                lblDescription.Text = hitem.Description;
                cell.Controls.Add(lblDescription);

                cell = new TableCell();
                cell.Attributes.Add("style", "padding-left: 5px; padding-right: 5px; padding-top: 2px; padding-bootom: 1px");
                row.Cells.Add(cell);

                Label lblSupervisor = new Label();
                lblSupervisor.Text = hitem.UserName;
                cell.Controls.Add(lblSupervisor);

                cell = new TableCell();
                cell.Attributes.Add("style", "padding-left: 5px; padding-right: 5px; padding-top: 2px; padding-bootom: 1px");
                row.Cells.Add(cell);

                Label lblDate = new Label();
                // The month and weekday names follow the current thread culture.
                lblDate.Text = hitem.RecordTime.ToString("dd MMMM yyyy, dddd");
                cell.Controls.Add(lblDate);

                cell = new TableCell();
                cell.Attributes.Add("style", "padding-left: 5px; padding-right: 5px; padding-top: 1px; padding-bootom: 1px");
                row.Cells.Add(cell);

                ImageButton ibtnSELECT = new ImageButton();
                ibtnSELECT.ImageUrl = "~/NImages/ROPCache/process_select.png";
                ibtnSELECT.ToolTip = "Şablonu Seç";
                // These buttons are created in code, so their click handlers exist on a postback
                // only if the table is built again; DoFormLoad redraws on every load for this
                // reason.
                ibtnSELECT.Click += new ImageClickEventHandler(DoRestorePersistenceObject);
                // The Guid is stored as text here and turned back into a Guid by the click
                // handlers.
                ibtnSELECT.CommandArgument = hitem.Guid.ToString();
                // CommandName is not read by the handlers; each button finds its handler through
                // the Click event that is wired to it.
                ibtnSELECT.CommandName = "RestorePersistentObject";
                ibtnSELECT.CausesValidation = false;
                cell.Controls.Add(ibtnSELECT);

                cell = new TableCell();
                cell.Attributes.Add("style", "padding-left: 5px; padding-right: 5px; padding-top: 1px; padding-bootom: 1px");
                row.Cells.Add(cell);

                ImageButton ibtnDELETE = new ImageButton();
                ibtnDELETE.ImageUrl = "~/NImages/ROPCache/process_delete.png";
                ibtnDELETE.ToolTip = "Şablonu Sil";
                ibtnDELETE.Click += new ImageClickEventHandler(DoDeletePersistenceObject);
                ibtnDELETE.CommandArgument = hitem.Guid.ToString();
                ibtnDELETE.CommandName = "DeletePersistentObject";
                ibtnDELETE.CausesValidation = false;
                cell.Controls.Add(ibtnDELETE);

                // row..
                PersistenceObjectsHistoryTable.Rows.Add(row);
            }
        }
        else
        {
            // The empty case adds a single plain cell that does not span the header's five
            // columns.
            row = new TableRow();
            cell = new TableCell();
            row.Cells.Add(cell);

            Label lblNoRecord = new Label();
            lblNoRecord.Text = "Kayıt bulunamadı..";
            cell.Controls.Add(lblNoRecord);

            PersistenceObjectsHistoryTable.Rows.Add(row);
        }

        // A list with three items gives "caption (3)"; a null list gives "caption (0)".
        lHCell.Text = string.Format("{0} ({1})", this.TableCaption, RCCoreLib.Assigned(history) ? history.Count() : 0);
    }

    private void GetProgramInfo(out int moduleID, out int programID)
    {
        // Stays -1 when no ancestor implements IBusinessControlContainer.
        moduleID = -1;
        programID = -1;

        Control parent = this.Parent;
        // Climbs the parent chain and stops at the first container found, so the nearest one wins.
        while (RCCoreLib.Assigned(parent))
        {
            if (parent is IBusinessControlContainer)
            {
                moduleID = (parent as IBusinessControlContainer).ModuleId;
                programID = (parent as IBusinessControlContainer).ProgramId;
                break;
            }

            parent = parent.Parent;
        }
    }

    private void DoRestorePersistenceObject(object sender, System.EventArgs e)
    {
        // Handles only button senders, because the row Guid is read from CommandArgument.
        if (RCCoreLib.Assigned(sender) && (sender is IButtonControl))
        {
            // The Guid constructor throws a FormatException if the argument is not Guid text.
            var objectID = new System.Guid((sender as IButtonControl).CommandArgument);
            if (RCCoreLib.Assigned(OnLoadPersistentObject))
                OnLoadPersistentObject(objectID);
        }
    }

    private void DoDeletePersistenceObject(object sender, System.EventArgs e)
    {
        if (RCCoreLib.Assigned(sender) && (sender is IButtonControl))
        {
            var objectID = new System.Guid((sender as IButtonControl).CommandArgument);
            // Subscribers are told about the object before RemoveObject runs.
            if (RCCoreLib.Assigned(OnDeletePersistentObject))
                OnDeletePersistentObject(objectID);

            InvokeBll(ROP.ObjectPersistencyBLL, "RemoveObject", objectID);
            // Rebuilds the list from the BLL so the table reflects the removal and the header
            // count drops by one.
            DrawObjectHistoryTable(GetPersistentObjectList());
        }
    }

    private InvoiceUseType DocumentType
    { get { return (Page as IInvoiceContainer).DocumentType; } }

    /// <summary>
    /// Public entry point that lets a host page refresh the list after it saves or changes an
    /// object.
    /// </summary>
    public void DrawObjectHistoryTable()
    {
        DrawObjectHistoryTable(GetPersistentObjectList());
    }

    #region " Overriding Part "
    protected override void DoFormCreate(object sender, System.EventArgs e)
    {
        base.DoFormCreate(sender, e);

        int moduleID = -1, programID = -1;
        // IDs assigned by the host before this point are kept; otherwise the ancestor's values are
        // used, or -1 if none is found.
        if (!this.IsProgramInfoAssignedByExternal())
        {
            this.GetProgramInfo(out moduleID, out programID);
            this.PersistentModuleID = moduleID;
            this.PersistentProgramID = programID;
        }
    }

    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        var v = (Page as InvoiceContainerPage).DocumentType;
        bool isNotMediDespatch = RCCoreLib.isInList(v, InvoiceUseType.iutSaleInvoice, InvoiceUseType.iutPurchaseInvoice);
    }

    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Runs on every load, including postbacks, which also recreates the row buttons so their
        // click events can fire.
        this.DrawObjectHistoryTable(GetPersistentObjectList());
    }

    #endregion " Overriding Part "

    #endregion " Methods "
}
