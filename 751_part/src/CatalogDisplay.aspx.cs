/*
 * Shows a lookup catalog chosen by a KeyId from the post parameters: on first load it fetches a
 * DataSet describing the catalog, builds a search editor from it, and lists matching rows in a
 * paged grid. The DataSet supplies three named tables: SearchableTable feeds the editor,
 * DrawableTable supplies column expressions and the caption, and ListedTable is passed to the
 * business layer with the filter. Both the DataSet and the last result table are kept in
 * ViewState, so postbacks reuse them instead of reloading.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Catalog;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

[BWFProgram(-1)]
[BWFModule(44)]
public partial class NPTemelSet_B2B_LookUpCatalog_CatalogDisplay : RCBusinessPage
{
    protected NUserControls_NPCommon_SearchEditor searchCtrl;
    protected GridView gridLookUp;

    #region Properties

    /// <summary>
    /// Each property reads through ViewState and falls back when the key is absent: null for the
    /// tables, short.MinValue for KeyId, and an empty string for Caption.
    /// </summary>
    private System.Data.DataTable DsGrid       { get { return RCCoreLib.Assigned(ViewState["DsGrid"])       ? (System.Data.DataTable)ViewState["DsGrid"]      : null; } set { ViewState["DsGrid"]       = value; } }
    private System.Data.DataSet  DataSource    { get { return RCCoreLib.Assigned(ViewState["DataSource"])    ? (System.Data.DataSet)ViewState["DataSource"]    : null; } set { ViewState["DataSource"]    = value; } }
    private short                KeyId         { get { return RCCoreLib.Assigned(ViewState["KeyId"])         ? short.Parse(ViewState["KeyId"].ToString())      : short.MinValue; } set { ViewState["KeyId"]         = value; } }
    private string               Caption       { get { return RCCoreLib.Assigned(ViewState["Captions"])      ? (string)ViewState["Captions"]                   : string.Empty; } set { ViewState["Captions"]        = value; } }
    #endregion

    #region Private Methods
    /// <summary>
    /// Asks the catalog business object for the lookup definition of the given key.
    /// </summary>
    private System.Data.DataSet GetDataTable(int keyId)
    {
        return InvokeBll(Catalogs.DM.Core.B2B.CATALOG_DM, "GetLookUpContext", keyId) as System.Data.DataSet;
    }

    private void PrepareSearchCtrl()
    {
        if (RCCoreLib.NotAssigned(DataSource)) return;

        searchCtrl.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes.DataTable;
        searchCtrl.DataSource = DataSource.Tables["SearchableTable"];
        searchCtrl.DataBind();
    }

    private void searchCtrl_OnDrawingDataColumn(DrawingDataColumnEventArgs e)
    {
        // Each DrawableTable row pairs a column name (item 0) with an expression (item 1). If
        // several rows match the same column, the last one wins.
        if (DataSource.Tables["DrawableTable"].Rows.Count == 0) return;
        for (int i = 0; i < DataSource.Tables["DrawableTable"].Rows.Count; i++)
        {
            if (e.ColumnName.Equals(DataSource.Tables["DrawableTable"].Rows[i].ItemArray[0].ToString()))
                e.ColumnExpression = DataSource.Tables["DrawableTable"].Rows[i].ItemArray[1].ToString();
        }
    }

    private void searchCtrl_OnDrawingEditorCaption(DrawingEditorCaptionEventArgs e)
    {
        if (DataSource.Tables["DrawableTable"].Rows.Count == 0) return;
        // The editor caption always comes from the BASLIK field of the first DrawableTable row.
        e.Caption = DataSource.Tables["DrawableTable"].Rows[0]["BASLIK"].ToString();
    }

    private void BindDataToGrid(SQLFilter sqlFilter)
    {
        if (RCCoreLib.NotAssigned(DataSource)) return;

        // The result is stored in ViewState so that paging can rebind without another query.
        DsGrid = InvokeBll(Catalogs.DM.Core.B2B.CATALOG_DISPLAY_DM, "GetLookUpData", DataSource.Tables["ListedTable"], sqlFilter) as System.Data.DataTable;
        gridLookUp.DataSource = DsGrid;
        gridLookUp.DataBind();
    }
    #endregion

    #region Event Handlers
    #region Page Events

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        if (!IsPostBack)
        {
            Hashtable postParameters = PostParameters;
            // Without post parameters there is no key to show, so the page goes back to the
            // catalog list.
            if (RCCoreLib.NotAssigned(postParameters)) Response.Redirect("~/NPTemelSet/B2B/LookUpCatalog/Catalog.aspx");
            KeyId = short.Parse(postParameters["KeyId"].ToString());

            // The handlers are attached before the editor is bound and drawn.
            searchCtrl.OnDrawingDataColumn += searchCtrl_OnDrawingDataColumn;
            searchCtrl.OnDrawingEditorCaption += searchCtrl_OnDrawingEditorCaption;

            // The definition is fetched only for a nonzero key. PrepareSearchCtrl then returns
            // early if nothing was loaded.
            if (RCCoreLib.Assigned(KeyId) && KeyId != 0) DataSource = GetDataTable(KeyId);

            PrepareSearchCtrl();
            searchCtrl.DrawInnerControl();

        }
    }
    #endregion
    #region User Interface Events

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
    }

    protected void ImgbtnSearch_Click(object sender, EventArgs e)
    {
        SQLFilter sqlFilter = searchCtrl.GetSQLFilter();
        BindDataToGrid(sqlFilter);
    }

    protected void gridLookUp_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gridLookUp.PageIndex = e.NewPageIndex;

        // Before the first search there is no cached result, so only the page index changes.
        if (RCCoreLib.NotAssigned(DsGrid)) return;

        gridLookUp.DataSource = DsGrid;
        gridLookUp.DataBind();
    }
    #endregion
    #endregion

    /// <summary>
    /// Reports the package this page belongs to.
    /// </summary>
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }
}
