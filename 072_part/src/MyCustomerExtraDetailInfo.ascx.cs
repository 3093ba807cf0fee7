/*
 * Shows a customer's extra detail records and a search editor over them. SetData stores the
 * customer code and record id. DrawExtraInfo fetches XML through InvokeBll, loads it into a
 * DataSet and takes its "MUSTERIMAYARLAR" table. On a load with no cached search table, it only
 * fills the search editor's data source and column list. Otherwise it clears the root table and
 * draws each parent row's child rows, narrowed by the last search filter. The search events set or
 * clear that filter in ViewState and redraw.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Data;

using Dorlevel;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;

#endregion

public partial class MyCustomer_MyCustomerExtraDetailInfo : MyCustomerExtraDetailInfo, IDataProcess
{
    protected global::System.Web.UI.UpdatePanel u;
    protected global::ASP.nusercontrols_npcommon_collapsiblepanelextender_ascx ceSrc;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tcSrc;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblExtDetInfo;
    #region Private Variables / Properties
    /// <summary>
    /// Kept in ViewState across postbacks; the default 0 makes DrawExtraInfo stop before any
    /// InvokeBll call.
    /// </summary>
    private int RecordId {
        get { return RCWEBCoreLib.GetValue<int>(ViewState, "RecordId", 0); }
        set { ViewState["RecordId"] = value; }
    }

    private RCSearchControl se;

    /// <summary>
    /// For each child relation and each parent row, takes the child rows, narrows them with
    /// LastSearchFilter if one is set, and skips the row when none remain. Otherwise it sets
    /// DataRowArr and HeaderInfo and calls DrawData, giving one drawn block per parent row per
    /// relation.
    /// </summary>
    private void WriteMyCustomerExtraInfo(DataTable DtMyCustomerExtraInfo) {
        if (!RCCoreLib.Assigned(DtMyCustomerExtraInfo))
            return;

        DataRow[] DRrs;
        DataTable dtTemp;
        foreach (DataRelation DtRl in DtMyCustomerExtraInfo.ChildRelations) {
            foreach (DataRow DR in DtMyCustomerExtraInfo.Rows) {
                DRrs = DR.GetChildRows(DtRl);
                if (!RCCoreLib.ValidArray(DRrs))
                    continue;

                if (RCCoreLib.Assigned(LastSearchFilter)) {
                    // Rows are copied into a table because Select runs on a DataTable; the filter
                    // uses DataColumn expression syntax.
                    dtTemp = DRrs.CopyToDataTable();
                    DRrs = dtTemp.Select(LastSearchFilter);
                }

                if (!RCCoreLib.ValidArray(DRrs))
                    continue;

                DataRowArr = DRrs;

                HeaderInfo = DR;

                DrawData();
            }
        }
    }

    /// <summary>
    /// SearchTable is overwritten on each pass, so the last parent row with child rows wins. Column
    /// names are taken only while SearchColumns is still empty.
    /// </summary>
    private void ArrangeSearchEditor(DataTable DtMyCustomerExtraInfo) {
        if (!RCCoreLib.Assigned(DtMyCustomerExtraInfo))
            return;

        DataRow[] DRrs;
        DataTable dtTemp;
        foreach (DataRelation DtRl in DtMyCustomerExtraInfo.ChildRelations) {
            foreach (DataRow DR in DtMyCustomerExtraInfo.Rows) {
                DRrs = DR.GetChildRows(DtRl);
                if (!RCCoreLib.ValidArray(DRrs))
                    continue;

                dtTemp = DRrs.CopyToDataTable();
                SearchTable = dtTemp;

                if (RCCoreLib.IsEmpty(SearchColumns)) {
                    DataColumn[] dColumns = new DataColumn[dtTemp.Columns.Count];
                    dtTemp.Columns.CopyTo(dColumns, 0);
                    SearchColumns = (from p in dColumns
                                     select p.ColumnName).ToList();
                }
            }
        }
    }

    private DataTable SearchTable {
        get { return RCWEBCoreLib.GetValue<DataTable>(ViewState, "fST", null); }
        set { ViewState["fST"] = value; }
    }

    private List<string> SearchColumns {
        get { return RCWEBCoreLib.GetValue<List<string>>(ViewState, "fSCs", new List<string>()); }
        set { ViewState["fSCs"] = value; }
    }
    
    #endregion

    #region Protected / Override

    protected override void DoAfterInit(object sender, EventArgs e) {
        base.DoAfterInit(sender, e);

        // The search control is added in code, so it is rebuilt and its handlers rewired on every
        // request.
        se = new RCSearchControl();
        se.AddFooter = true;
        se.ID = "sc";
        se.Caption = "Ek Bilgiler Rehberi";
        se.OnGetStringSQLFilter += new RCSearchControl.GettingStringSQLFilterHandler(se_OnGetStringSQLFilter);
        se.OnClearSQLFilter += new RCSearchControl.ClearSQLFilterHandler(se_OnClearSQLFilter);
        tcSrc.Controls.Add(se);
        ceSrc.AddControl(tcSrc);
    }

    void se_OnGetStringSQLFilter(GettingStringSQLFilterEventArgs e) {
        LastSearchFilter = e.Filter;
        DrawExtraInfo(false);
    }
    void se_OnClearSQLFilter() {
        LastSearchFilter = string.Empty;
        DrawExtraInfo(false);
    }


    protected override void DoFormLoad(object sender, EventArgs e) {
        base.DoFormLoad(sender, e);


        // Runs only while no search table is cached. DrawExtraInfo(true) fills SearchTable and
        // SearchColumns without drawing, and the editor is then built from them.
        if (RCCoreLib.NotAssigned(SearchTable)) {
            DrawExtraInfo(true);
            se.DataSource = SearchTable;
            se.DrawInnerControl(SearchColumns);
        }

        // Draws the content if no earlier drawing in this ViewState has set the flag.
        if (!ExtraInfoCreated) DrawExtraInfo(false);
    }

    /// <summary>
    /// The drawn rows are dynamic controls, so they are rebuilt after ViewState is restored on a
    /// postback.
    /// </summary>
    protected override void LoadViewState(object savedState) {
        base.LoadViewState(savedState);
        DrawExtraInfo(false);
    }

    void se_OnDrawingDataColum(DrawingDataColumnEventArgs e) {
        e.ColumnExpression = e.ColumnName;
    }
    
    #endregion

    #region Private / Properties

    private string LastSearchFilter {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "fLSF", string.Empty); }
        set { ViewState["fLSF"] = value; }
    }
    private bool ExtraInfoCreated {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fEIC", false); }
        set { ViewState["fEIC"] = value; }
    }
    private void DrawExtraInfo(bool arrangeSearch) {
        // Assigned before the RecordId check, so the root table is set even when nothing is drawn.
        RootTableControl = tblExtDetInfo;

        if (RecordId == 0) return;

        var mco = InvokeBll(Catalogs.DM.Core.CRM.CRM_MYCUSTOMERDM,
            "GetMyCustomerExtraInfo", CustomerCode, RecordId) as Dorlevel.DAL.Core.CRM.CRMMyCustomerDAL;

        DataSet xmlDataSet = new DataSet();

        using (TextReader sr = new StringReader(mco.XMLData)) {
            xmlDataSet.ReadXml(sr);
        }

        DataTable extraInfos = xmlDataSet.Tables["MUSTERIMAYARLAR"];

        // With true, only the search data is prepared; with false, earlier rows are cleared before
        // redrawing so they are not duplicated.
        if (arrangeSearch) ArrangeSearchEditor(extraInfos); else {
            RootTableControl.Controls.Clear();
            ExtraInfoCreated = true;
            WriteMyCustomerExtraInfo(extraInfos);
        }
    }

    /// <summary>
    /// Expects the customer code at index 0 and the record id at index 1, converted with
    /// Convert.ToInt32; an invalid array leaves both unchanged.
    /// </summary>
    public void SetData(params object[] partData) {
        if (RCCoreLib.ValidArray(partData)) {
            CustomerCode = partData[0].ToString();
            RecordId = Convert.ToInt32(partData[1]);
        }
    }
    #endregion

}
