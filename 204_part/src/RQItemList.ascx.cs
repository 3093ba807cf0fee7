/*
 * Shows and edits a list of item rows (code, quantity, price and an optional project) through a
 * GridView with inline edit and delete plus a separate add row. The rows live in a TBLTEKLIFTRADAL
 * kept in ViewState. Each grid or add event changes that object's records and then calls BindData,
 * which rebinds the grid from the object's internal DataTable. On load, the control hooks its data
 * source so invocations carry the member name "UISIPATRA" and posted data includes the item object
 * under "Items". RQItemDAL must be set before DrawUI runs, and the page must be an RCBusinessPage.
 */
using System;
using System.Collections.Generic;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections;
using Infragistics.WebUI.WebDataInput;
using System.Data;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.POPS.Core.RQ;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.RQ.Common;

[BWFProgram(-1)]
[BWFModule(40)]
public class NUserControls_NPTemelSet_RQ_RQItemList : RCDataSourceUserControl<Dorlevel.UIService.Core.RQ.RQUI, TEKLIFMASPOPS>
{
    #region Language Resources
    LanguageResource lrItCode = new LanguageResource(40, 410); //Stok
    LanguageResource lrItQuantity = new LanguageResource(40, 227); 
    LanguageResource lrItPrice = new LanguageResource(1, 933); 
    LanguageResource lrItProject = new LanguageResource(40, 224); 
    LanguageResource lrAdd = new LanguageResource(2246);
    LanguageResource lrDelete = new LanguageResource(782); 
    LanguageResource lrUpdate = new LanguageResource(2384); 
    LanguageResource lrCancel = new LanguageResource(25);
    #endregion

    /// <summary>
    /// Kept only as a plain field, so it falls back to false on every request unless the host sets
    /// ReadOnly again.
    /// </summary>
    bool fReadOnly = false;

    #region Controls
    protected LanguageBagExtender RcLangBagExtender;
    protected GridView gvItems;
    protected RCTextEdit txtNewItCode;
    protected RCNumericEdit txtNewItQuantity;
    protected RCNumericEdit txtNewItPrice;
    protected RCTextEdit txtNewItProject;
    protected HtmlTableCell tdProj;
    protected LinkButton lbAdd;
    protected DGroup DGIL;
    protected UpdatePanel upItems;
    #endregion

    #region Properties
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    /// <summary>
    /// Stored in ViewState so the same item object and its pending row changes survive postbacks;
    /// it is null until assigned.
    /// </summary>
    public TBLTEKLIFTRADAL RQItemDAL
    {
        get { return RCWEBCoreLib.GetValue<TBLTEKLIFTRADAL>(this.ViewState, "RQItemDAL", null); }
        set
        {
            ViewState["RQItemDAL"] = value;
        }
    }

    /// <summary>
    /// Read again on each access, so it throws if RQItemDAL has not been assigned.
    /// </summary>
    public DataTable DtItems
    {
        get
        {
            return RQItemDAL.GetInternalDataTable();
        }
    }

    public string CurrentItemCode
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "CurrentItemCode", string.Empty); }
        set { ViewState["CurrentItemCode"] = value; }
    }

    public bool ReadOnly
    {
        get { return fReadOnly; }
        set { fReadOnly = value; }
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// Moves the object's cursor to the grid row index and writes only if that record's code still
    /// equals the code captured at edit start, ignoring case. A stale index leaves the data
    /// unchanged; for example, rowIndex 2 with two records does nothing. The price value is written
    /// into Total.
    /// </summary>
    private void UpdateRow(int rowIndex, string OldItCode, string NewItCode, double NewItQua, double NewItPrice, string NewItProj)
    {
        if (RQItemDAL.RecordCount > rowIndex)
        {
            RQItemDAL.MoveTo(rowIndex);
            if (RQItemDAL.Code.Equals(OldItCode, StringComparison.InvariantCultureIgnoreCase))
            {
                RQItemDAL.Code = NewItCode;
                RQItemDAL.Quantity = NewItQua;
                RQItemDAL.Total = NewItPrice;
                if (IsProjectActive)
                    RQItemDAL.ProjectCode = NewItProj;
            }
        }
    }

    /// <summary>
    /// Deletes only when the record at rowIndex carries the expected code, ignoring case, so a
    /// mismatched row is left alone.
    /// </summary>
    private void DeleteRow(int rowIndex, string ItCode)
    {
        if (RQItemDAL.RecordCount > rowIndex)
        {
            RQItemDAL.MoveTo(rowIndex);
            if (RQItemDAL.Code.Equals(ItCode, StringComparison.InvariantCultureIgnoreCase))
                RQItemDAL.DeleteCurrentRecord();
        }
    }

    /// <summary>
    /// Appends a record without checking for duplicate codes; the project code is set only when
    /// projects are enabled.
    /// </summary>
    private void InsertRow(string NewItCode, double NewItQua, double NewItPrice, string NewItProj)
    {
        RQItemDAL.StartNewRecord();
        RQItemDAL.Code = NewItCode;
        RQItemDAL.Quantity = NewItQua;
        RQItemDAL.Total = NewItPrice;

        if (IsProjectActive)
            RQItemDAL.ProjectCode = NewItProj;

        RQItemDAL.CommitNewRecord();
    }

    /// <summary>
    /// A DataTable keeps deleted rows in Rows until changes are accepted, so a nonzero count alone
    /// is not enough. The Added, Modified and Unchanged state checks decide whether any row is
    /// still shown.
    /// </summary>
    private bool GridHasActiveRows()
    {
        return DtItems.Rows.Count == 0 ? false : (RQItemDAL.IsInState(DataRowState.Added) || RQItemDAL.IsInState(DataRowState.Modified) || RQItemDAL.IsInState(DataRowState.Unchanged));
    }

    /// <summary>
    /// Returns without binding when the item table is not assigned.
    /// </summary>
    private void BindData()
    {
        if (RCCoreLib.NotAssigned(DtItems))
            return;

        if (!GridHasActiveRows())
        {
            // With no live rows, a placeholder record is added so the grid renders one row. That
            // row's label is replaced by a no-records message and its edit and delete links are
            // blanked. The placeholder is then removed from the data, while the grid keeps the row
            // it has already bound.
            RQItemDAL.StartNewRecord();
            RQItemDAL.Code = "Code";
            RQItemDAL.CommitNewRecord();

            gvItems.DataSource = DtItems;
            gvItems.DataBind();
            ((RCLabel)gvItems.Rows[0].FindControl("lblItCode")).Text = "Kayıt bulunamadı.";
            ((LinkButton)gvItems.Rows[0].FindControl("lbEdit")).Text = string.Empty;
            ((LinkButton)gvItems.Rows[0].FindControl("lbDelete")).Text = string.Empty;

            RQItemDAL.DeleteCurrentRecord();
        }
        else
        {
            gvItems.DataSource = DtItems;
            gvItems.DataBind();
        }
    }

    private void ClearInsertTable()
    {
        txtNewItCode.Text = string.Empty;
        txtNewItQuantity.Text = string.Empty;
        txtNewItPrice.Text = string.Empty;
        txtNewItProject.Text = string.Empty;
    }
    #endregion

    #region Event Overrides
    /// <summary>
    /// Grid handlers are attached on every init so postback row events are raised on each request.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        this.gvItems.RowCancelingEdit += new GridViewCancelEditEventHandler(gvItems_RowCancelingEdit);
        this.gvItems.RowDeleting += new GridViewDeleteEventHandler(gvItems_RowDeleting);
        this.gvItems.RowUpdating += new GridViewUpdateEventHandler(gvItems_RowUpdating);
        this.gvItems.RowEditing += new GridViewEditEventHandler(gvItems_RowEditing);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Prepares the data source from the hosting page as an IRQContainer before the callbacks
        // are attached.
        RQWebHelper.PrepareDS(ActiveDataSource,
               this.Page as IRQContainer);

        ActiveDataSource.OnBeforeInvoke += new
                           OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers +=
         new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);

        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);

        txtNewItCode.FocusOnInitialization = true;
    }

    void ActiveDataSource_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation,
        Hashtable allParams)
    {
        // Hashtable.Add throws if "MemberName" is already present in the parameters.
        allParams.Add("MemberName", "UISIPATRA");
    }

    void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("UISIPATRA");
    }

    void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // Hands the item object itself to the posted data, so its pending row changes travel with
        // the save.
        AdditionalColumnsAndValues.Add("Items", RQItemDAL);
    }

    #region Events

    void gvItems_RowEditing(object sender, GridViewEditEventArgs e)
    {
        gvItems.EditIndex = e.NewEditIndex;
        // Saves the row's original code in ViewState so RowUpdating can pass it to UpdateRow as
        // the old code, even after the user edits the code box.
        CurrentItemCode = ((RCLabel)gvItems.Rows[e.NewEditIndex].FindControl("lblItCode")).Text;
        BindData();
    }

    void gvItems_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        // These controls come from the row's edit template.
        RCTextEdit txtItCode = (RCTextEdit)gvItems.Rows[e.RowIndex].FindControl("txtItCode");
        RCNumericEdit txtItQuantity = (RCNumericEdit)gvItems.Rows[e.RowIndex].FindControl("txtItQuantity");
        RCNumericEdit txtItPrice = (RCNumericEdit)gvItems.Rows[e.RowIndex].FindControl("txtItPrice");
        RCTextEdit txtItProject = (RCTextEdit)gvItems.Rows[e.RowIndex].FindControl("txtItProject");
        UpdateRow(e.RowIndex, CurrentItemCode,
            txtItCode.Text,
            Convert.ToDouble(txtItQuantity.Text),
            Convert.ToDouble(txtItPrice.Text),
            Convert.ToString(txtItProject.Text));
        gvItems.EditIndex = -1;
        BindData();
    }

    void gvItems_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // A row in edit mode has a code text box; otherwise the code is read from the display
        // label.
        Control codeControl = gvItems.Rows[e.RowIndex].FindControl("txtItCode");
        DeleteRow(e.RowIndex,
            codeControl != null ? ((RCTextEdit)codeControl).Text : ((RCLabel)gvItems.Rows[e.RowIndex].FindControl("lblItCode")).Text);
        gvItems.EditIndex = -1;
        BindData();
    }

    protected void lbAddClick(object sender, EventArgs e)
    {
        // Uses the same conversions as update, so empty quantity or price boxes throw before any
        // record is started.
        InsertRow(txtNewItCode.Text,
            Convert.ToDouble(txtNewItQuantity.Text),
            Convert.ToDouble(txtNewItPrice.Text),
            Convert.ToString(txtNewItProject.Text));
        BindData();
        // The inputs are cleared only after the new row is stored and the grid rebound.
        ClearInsertTable();
        txtNewItCode.Focus();
    }

    void gvItems_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        gvItems.EditIndex = -1;
        BindData();
    }
    #endregion

    #region Public Methods
    public void DrawUI()
    {
        BindData();
    }

    public override bool GetIsReadOnly()
    {
        return ReadOnly;
    }

    public void SaveUIData()
    {
        // Prepares the data source again, then applies the pending changes through it.
        RQWebHelper.PrepareDS(ActiveDataSource,
                this.Page as IRQContainer);
        ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.ApplyChanges);
        DataTable data = ActiveDataSource.DataTable;
    }
    #endregion

    protected bool IsProjectActive
    {
        // A missing parameter converts to false. A page that is not an RCBusinessPage causes a
        // NullReferenceException here.
        get { return Convert.ToBoolean((this.Page as RCBusinessPage).Parameters["Core.Project"]); }
    }

    #endregion

    #region Page Body Events
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Column 3 must be the project column; it is hidden together with the new-project input.
        gvItems.Columns[3].Visible = txtNewItProject.Visible = IsProjectActive;
        gvItems.Enabled = !GetIsReadOnly();
    }
    #endregion

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Column indexes 0 to 3 must match the grid's code, quantity, price and project column
        // order.
        RcLangBagExtender.AddObjectPropRes(gvItems.Columns[0], lrItCode, "HeaderText");
        RcLangBagExtender.AddObjectPropRes(gvItems.Columns[1], lrItQuantity, "HeaderText");
        RcLangBagExtender.AddObjectPropRes(gvItems.Columns[2], lrItPrice, "HeaderText");
        RcLangBagExtender.AddObjectPropRes(gvItems.Columns[3], lrItProject, "HeaderText");
    }
}
