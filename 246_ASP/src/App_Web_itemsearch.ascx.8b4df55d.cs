/*
 * Provides a stock search panel for B2B orders: a search editor shows the columns listed in
 * Params, and the apply button turns the editor input into an SQLFilter that goes to
 * OnSearchControl subscribers together with the sort order built from SortParams. During setup,
 * DoFormCreate calls PrepareSearchCtrl, which registers a caption handler and draws one input for
 * each parameter column. DoBeforeCollectPOPInformation hooks OnApplyingUIObject, which removes
 * lookups from chosen columns whose parameter turns them off. Captions for the group and code
 * columns come from program parameter values, fetched once through InvokeBll the first time a
 * column is drawn. The filter is kept in ViewState across postbacks, and the reset button clears
 * it and redraws the editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.B2B;
using Dorlevel.UIService.Core.B2B;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[BWFModule(44)]
[BWFProgram(1)]
public partial class NUserControls_NPTemelSet_B2B_Order_ItemSearch : RCUIBusinessUserControl<B2BStokAnaUI, B2BSTOKANAPOPS>, IItemSearch, IControlParam<SearchParam>, IB2BOrderSearchControl
{
    /// <summary>
    /// These fields are filled by the derived ASP class while it builds the control tree.
    /// </summary>
    protected ASP.nusercontrols_npcommon_searcheditor_ascx SrcEditor;
    protected Button btnApplyFilter;
    protected Button btnResetFilter;

    /// <summary>
    /// Backing delegate for OnSearchControl; it stays null until something subscribes.
    /// </summary>
    private OnSearchControlEvent fOnSearchControl;
    /// <summary>
    /// Holds the values fetched by prepareENetParamCap; index 0 is used for GRUP_KODU and indexes 1
    /// to 5 for KOD_1 to KOD_5.
    /// </summary>
    private string[] paramVals;
    private string[] paramColumnNames;
    private List<SortParam> fSortParams;
    private List<SearchParam> fieldParam = new List<SearchParam>();
    /// <summary>
    /// Column names are appended here in parameter order and passed to DrawInnerControl.
    /// </summary>
    private List<string> filteredColumns = new List<string>();
    private bool fdepoexst = false;
    private string fCaption = "Ürün Kataloğu";

    /// <summary>
    ///Profile property.
    ///
    ///Otomatik olarak üretildi.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    /// <summary>
    /// Kept in ViewState so the last applied filter survives postbacks; it is null before the first
    /// apply and after a reset.
    /// </summary>
    private SQLFilter CustomSearchFilter
    {
        get { return (SQLFilter)this.ViewState["fCustomSearchFilter"]; }
        set { this.ViewState["fCustomSearchFilter"] = value; }
    }

    /// <summary>
    /// Each DataField is added in the order given, and the flag is set when any of them is
    /// DEPO_KODU.
    /// </summary>
    private void AddFilteredColumns(SearchParam[] searchParam)
    {
        foreach (SearchParam param in searchParam)
        {
            filteredColumns.Add(param.DataField);
            if (param.DataField == "DEPO_KODU")
                fdepoexst = true;
        }
    }

    /// <summary>
    /// A fresh B2BStokAnaUI is created on every call, and each parameter's column is then looked up
    /// in its POP collection.
    /// </summary>
    private void SrcEditor_OnApplyingUIObject(ApplyingUIObjectEventArgs e)
    {
        e.cbpf = ControlBasedPOPFunction.NDS | ControlBasedPOPFunction.LangRes | ControlBasedPOPFunction.LookUp
            | ControlBasedPOPFunction.ToolTipDescription | ControlBasedPOPFunction.AutoComplete | ControlBasedPOPFunction.MaxLength;
        e.UIObject = new B2BStokAnaUI();
        foreach (SearchParam param in fieldParam.ToArray())
            AddRemoveLookup(e.UIObject.BaseTypeNECOPops.POPByColumnName(param.DataField), param.ShowLookUp);
    }

    /// <summary>
    /// Only the first lookup is removed, and a column that has none is left as it is.
    /// </summary>
    private void RemoveLookup(NECOPOP fieldPop)
    {
        if (fieldPop.LookUps.Count > 0)
            fieldPop.LookUps.RemoveAt(0);
    }

    /// <summary>
    /// Only the ten listed columns are affected, and only when showLookUp is false; for example
    /// KOD_3 with ShowLookUp true, or any unlisted column, keeps its lookups.
    /// </summary>
    private void AddRemoveLookup(NECOPOP fieldPop, bool showLookUp)
    {
        switch (fieldPop.ColumnName)
        {
            case "STOK_KODU":
            case "STOK_ADI":
            case "URETICI_KODU":
            case "DEPO_KODU":
            case "GRUP_KODU":
            case "KOD_1":
            case "KOD_2":
            case "KOD_3":
            case "KOD_4":
            case "KOD_5":
                if (!showLookUp)
                    RemoveLookup(fieldPop);
                break;
        }
    }

    private void SrcEditor_OnDrawingDataColumn(DrawingDataColumnEventArgs e)
    {
        // The parameter values are loaded only once, on the first drawn column, and then reused
        // for the rest.
        if (RCCoreLib.NotAssigned(paramVals))
            prepareENetParamCap();

        // A column missing from Params keeps its default expression; if DataFields repeat, the
        // first match wins.
        SearchParam param = fieldParam.FirstOrDefault(p => p.DataField == e.ColumnName);
        if (!RCCoreLib.Assigned(param))
            return;

        switch (e.ColumnName)
        {
            case "GRUP_KODU":
                // An assigned program value replaces the caption, e.g. KOD_2 takes paramVals[2]
                // when it is set and param.Caption when it is not.
                e.ColumnExpression = RCCoreLib.Assigned(paramVals[0]) ? paramVals[0] : param.Caption;
                break;
            case "KOD_1":
                e.ColumnExpression = RCCoreLib.Assigned(paramVals[1]) ? paramVals[1] : param.Caption;
                break;
            case "KOD_2":
                e.ColumnExpression = RCCoreLib.Assigned(paramVals[2]) ? paramVals[2] : param.Caption;
                break;
            case "KOD_3":
                e.ColumnExpression = RCCoreLib.Assigned(paramVals[3]) ? paramVals[3] : param.Caption;
                break;
            case "KOD_4":
                e.ColumnExpression = RCCoreLib.Assigned(paramVals[4]) ? paramVals[4] : param.Caption;
                break;
            case "KOD_5":
                e.ColumnExpression = RCCoreLib.Assigned(paramVals[5]) ? paramVals[5] : param.Caption;
                break;
            default:
                e.ColumnExpression = param.Caption;
                break;
        }
    }

    private void PrepareSearchCtrl()
    {
        // The caption and the drawing handler must be set before DrawInnerControl, because the
        // drawing step reads them.
        SrcEditor.Caption = fCaption;
        AddFilteredColumns(fieldParam.ToArray());
        SrcEditor.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes.UIClass;
        SrcEditor.UISearchClassType = typeof(B2BStokAnaUI);
        SrcEditor.OnDrawingDataColumn += new RCSearchControlBase.DrawingDataColumHandler(SrcEditor_OnDrawingDataColumn);
        SrcEditor.DrawInnerControl(filteredColumns);
    }

    private void prepareENetParamCap()
    {
        // The order of these names fixes which paramVals index the drawing handler reads for each
        // column.
        string[] paramNames = new string[] { "STGRUPKODU", "STKOD1", "STKOD2", "STKOD3", "STKOD4", "STKOD5" };
        paramVals = (string[])InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetPrgParamValues", new object[] { LogonDetail, paramNames });
        paramColumnNames = new string[] { "GRUP_KODU", "KOD_1", "KOD_2", "KOD_3", "KOD_4", "KOD_5" };
    }

    private SQLColumnSort[] GetSQLColumnSortArray()
    {
        // The result is null, not an empty array, when SortParams is null or empty; two SortParams
        // give a two-item array in the same order.
        List<SQLColumnSort> sorts = null;
        if (RCCoreLib.Assigned(fSortParams) && fSortParams.Count > 0)
        {
            sorts = new List<SQLColumnSort>();
            foreach (SortParam sortParam in fSortParams)
                sorts.Add(new SQLColumnSort(sortParam.DataField) { SortType = sortParam.SortType });
        }
        return RCCoreLib.Assigned(sorts) ? sorts.ToArray() : null;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The editor is prepared only after the base create step has run.
        PrepareSearchCtrl();
    }

    protected override void DoBeforeCollectPOPInformation()
    {
        base.DoBeforeCollectPOPInformation();
        // The handler is attached here so it is in place before the UI object is applied to the
        // editor.
        SrcEditor.OnApplyingUIObject += new RCSearchControlBase.ApplyingUIObjectHandler(SrcEditor_OnApplyingUIObject);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    protected void btnApplyFilter_Click(object sender, EventArgs e)
    {
        // The editor's filter is kept for later postbacks and handed on with the sort order.
        CustomSearchFilter = SrcEditor.GetSQLFilter();
        // The event is raised only when it has subscribers, and the sort argument can be null.
        if (RCCoreLib.Assigned(fOnSearchControl))
            fOnSearchControl(CustomSearchFilter, GetSQLColumnSortArray());
    }

    protected void btnResetFilter_Click(object sender, EventArgs e)
    {
        // Reset does not raise OnSearchControl; it only clears the filter and rebuilds the editor.
        CustomSearchFilter = null;
        SrcEditor.ClearFilter();
        PrepareSearchCtrl();
    }

    /// <summary>
    /// The list is read when the editor is prepared and each time the UI object is applied, so it
    /// must be filled before DoFormCreate runs.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [DorlevelCategory]
    [PersistenceMode(PersistenceMode.InnerProperty)]
    [DefaultValue((string)null)]
    [NotifyParentProperty(true)]
    public List<SearchParam> Params
    {
        get { return fieldParam; }
        set { fieldParam = value; }
    }

    public event OnSearchControlEvent OnSearchControl
    {
        // Subscribers are combined into fOnSearchControl, which btnApplyFilter_Click invokes.
        add { fOnSearchControl += value; }
        remove { fOnSearchControl -= value; }
    }

    /// <summary>
    /// The value reaches the editor only in PrepareSearchCtrl, so a change made later appears only
    /// after the next prepare, such as a reset.
    /// </summary>
    [DorlevelCategory]
    [DefaultValue("Ürün Kataloğu")]
    [Browsable(true)]
    public string Caption
    {
        get { return fCaption; }
        set { fCaption = value; }
    }

    /// <summary>
    /// When this is null or empty, the search is raised without any sort columns.
    /// </summary>
    [PersistenceMode(PersistenceMode.InnerProperty)]
    [NotifyParentProperty(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [DorlevelCategory]
    [DefaultValue((string)null)]
    public List<SortParam> SortParams
    {
        get { return fSortParams; }
        set { fSortParams = value; }
    }
}
