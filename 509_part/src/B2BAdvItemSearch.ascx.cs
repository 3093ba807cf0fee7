/*
 * Builds an advanced search form over stock item fields and hands the resulting SQL filter and
 * sort order to subscribers of OnSearchControl. The Params list drives the form: PrepareSearchCtrl
 * passes each entry's data field to the search editor, and editor callbacks then set lookups,
 * column captions and combo-box editors for those columns. Apply stores the editor's filter in
 * view state and raises the event with a sort array built from SortParams. Reset clears the stored
 * filter and the editor, then redraws the columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Dorlevel.Catalog;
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
public partial class B2BAdvItemSearch : RCUIBusinessUserControl<B2BStokAnaUI, B2BSTOKANAPOPS>, IItemSearch, IControlParam<SearchParam>, IB2BOrderSearchControl
{
    /// <summary>
    /// Search fields set through Params; each entry's DataField is matched against the editor's
    /// column names in every callback below.
    /// </summary>
    private List<SearchParam> fieldParam = new List<SearchParam>();
    /// <summary>
    /// Column names given to DrawInnerControl; entries are only appended here, so each
    /// PrepareSearchCtrl call adds the current data fields again.
    /// </summary>
    private List<string> filteredColumns = new List<string>();

    private string fCaption = "Gelişmiş Arama";
    private OnSearchControlEvent fOnSearchControl;
    /// <summary>
    /// Filled lazily by prepareENetParamCap; positions 0 to 5 are read as the headers for GRUP_KODU
    /// and KOD_1 to KOD_5.
    /// </summary>
    private string[] paramVals;
    private string[] paramColumnNames;
    private List<SortParam> fSortParams;

    /// <summary>
    /// Kept in ViewState so the last applied filter survives postbacks; it is null until Apply runs
    /// and again after Reset.
    /// </summary>
    private SQLFilter CustomSearchFilter
    {
        get { return (SQLFilter)ViewState["fCustomSearchFilter"]; }
        set { ViewState["fCustomSearchFilter"] = value; }
    }

    #region Private Metodlar

    private void AddFilteredColumns(SearchParam[] searchParam)
    {
        foreach (var param in searchParam)
        {
            filteredColumns.Add(param.DataField);
        }
    }

    /// <summary>
    /// Chooses the POP functions applied to the editor's UI object, then, for each configured
    /// param, looks up its POP by data field and may strip its lookup.
    /// </summary>
    private void SrcEditor_OnApplyingUIObject(ApplyingUIObjectEventArgs e)
    {
        e.cbpf = ControlBasedPOPFunction.NDS | ControlBasedPOPFunction.LangRes | ControlBasedPOPFunction.LookUp
            | ControlBasedPOPFunction.ToolTipDescription | ControlBasedPOPFunction.AutoComplete | ControlBasedPOPFunction.MaxLength;
        e.UIObject = new B2BStokAnaUI();

        foreach (var param in fieldParam.ToArray())
        {
            AddRemoveLookup(e.UIObject.BaseTypeNECOPops.POPByColumnName(param.DataField), param.ShowLookUp);
        }
    }

    /// <summary>
    /// Removes only the first lookup; a POP with no lookups is left unchanged.
    /// </summary>
    private void RemoveLookup(NECOPOP fieldPop)
    {
        if (fieldPop.LookUps.Count > 0)
        {
            fieldPop.LookUps.RemoveAt(0);
        }
    }

    /// <summary>
    /// STOK_KODU always keeps its lookup, and any column not listed here is untouched; the other
    /// listed columns lose their first lookup only when showLookUp is false.
    /// </summary>
    private void AddRemoveLookup(NECOPOP fieldPop, bool showLookUp)
    {
        switch (fieldPop.ColumnName)
        {
            case "STOK_KODU":
                break;
            case "DEPO_KODU":
                if (!showLookUp) RemoveLookup(fieldPop);
                break;
            case "GRUP_KODU":
                if (!showLookUp) RemoveLookup(fieldPop);
                break;
            case "KOD_1":
                if (!showLookUp) RemoveLookup(fieldPop);
                break;
            case "KOD_2":
                if (!showLookUp) RemoveLookup(fieldPop);
                break;
            case "KOD_3":
                if (!showLookUp) RemoveLookup(fieldPop);
                break;
            case "KOD_4":
                if (!showLookUp) RemoveLookup(fieldPop);
                break;
            case "KOD_5":
                if (!showLookUp) RemoveLookup(fieldPop);
                break;
        }
    }

    private void SrcEditor_OnDrawingDataColumn(DrawingDataColumnEventArgs e)
    {
        // Loads the header values once, on the first column drawn, and reuses them for the rest of
        // the columns.
        if (RCCoreLib.NotAssigned(paramVals))
        {
            prepareENetParamCap();
        }

        // Columns without a matching param keep the expression the editor gave them.
        var param = fieldParam.FirstOrDefault(p => p.DataField == e.ColumnName);
        if (RCCoreLib.Assigned(param))
        {
            switch (e.ColumnName)
            {
                case "GRUP_KODU":
                    // Uses the stored value when one is assigned and the param caption otherwise,
                    // so KOD_3 shows paramVals[3] if assigned, else its Caption; this indexing
                    // needs at least six values.
                    e.ColumnExpression = (!RCCoreLib.Assigned(paramVals[0])) ? param.Caption : paramVals[0];
                    break;
                case "KOD_1":
                    e.ColumnExpression = (RCCoreLib.Assigned(paramVals[1])) ? paramVals[1] : param.Caption;
                    break;
                case "KOD_2":
                    e.ColumnExpression = (RCCoreLib.Assigned(paramVals[2])) ? paramVals[2] : param.Caption;
                    break;
                case "KOD_3":
                    e.ColumnExpression = (RCCoreLib.Assigned(paramVals[3])) ? paramVals[3] : param.Caption;
                    break;
                case "KOD_4":
                    e.ColumnExpression = (RCCoreLib.Assigned(paramVals[4])) ? paramVals[4] : param.Caption;
                    break;
                case "KOD_5":
                    e.ColumnExpression = (RCCoreLib.Assigned(paramVals[5])) ? paramVals[5] : param.Caption;
                    break;
                default:
                    e.ColumnExpression = param.Caption;
                    break;
            }
        }
    }

    private void PrepareSearchCtrl()
    {
        // Form Editor Özellikleri
        SrcEditor.Caption = fCaption;
        // Column names must be collected before DrawInnerControl reads them at the end of this
        // method.
        AddFilteredColumns(fieldParam.ToArray());

        // ISeachControl Özellikleri
        SrcEditor.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes
            .UIClass;
        SrcEditor.UISearchClassType = typeof(B2BStokAnaUI);
        // Subscribed on every call, and Reset calls this method again.
        SrcEditor.OnDrawingDataColumn += this.SrcEditor_OnDrawingDataColumn;

        SrcEditor.DrawInnerControl(filteredColumns);
    }

    private void prepareENetParamCap()
    {
        // The six codes are requested in the order their values are indexed above, so changing
        // this order changes which header each column shows.
        paramVals = (string[])InvokeBll(Catalogs.BLL.Core.B2B.COMMON_BLL, "GetPrgParamValues",
           new object[] { this.LogonDetail, new[] { "STGRUPKODU", "STKOD1", "STKOD2", "STKOD3", "STKOD4", "STKOD5" } });

        paramColumnNames = new[] { "GRUP_KODU", "KOD_1", "KOD_2", "KOD_3", "KOD_4", "KOD_5" };
    }

    private void SrcEditor_CreateEditorEvent(CreateEditorEventArgs e)
    {
        var param = fieldParam.FirstOrDefault(p => p.DataField == e.ColumnName);
        if (RCCoreLib.Assigned(param))
        {
            // Only OptionalSearchParam entries get a custom combo-box editor; other params keep
            // the editor's default control.
            if (RCCoreLib.Assigned(param) && (param is OptionalSearchParam)) drawParamCombobox(param as OptionalSearchParam, e);
        }
    }

    #endregion Private Metodlar

    #region ControlParams Functions

    private void drawParamCombobox(OptionalSearchParam osp, CreateEditorEventArgs cee)
    {
        // The combo box is created even when no SQLQuery is set, leaving it empty.
        cee.Control = new RCComboBox();

        var cmbControl = (RCComboBox)cee.Control;

        if (RCCoreLib.Assigned(osp.SQLQuery))
        {
            try
            {
                // Any exception from the query or the fill empties the combo box instead of
                // reaching the page.
                var dt = InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { osp.SQLQuery }) as DataTable;
                fillCombobox(cmbControl, dt, osp.TextField, osp.ValueField);
            }
            catch (Exception)
            {
                cmbControl.Items.Clear();
            }
        }
    }

    /// <summary>
    /// Each row becomes one item whose text and value come from the named columns; Convert.ToString
    /// turns a DBNull cell into an empty string.
    /// </summary>
    private void fillCombobox(RCComboBox cmb, DataTable dt, string textField, string valueField)
    {
        cmb.Items.Clear();

        foreach (DataRow row in dt.Rows)
        {
            cmb.Items.Add(new System.Web.UI.WebControls.ListItem
            {
                Text = Convert.ToString(row[textField]),
                Value = Convert.ToString(row[valueField])
            });
        }
    }

    #endregion ControlParams Functions

    /// <summary>
    /// Returns null when SortParams is null or empty; otherwise it returns one SQLColumnSort per
    /// entry, in list order, carrying that entry's SortType.
    /// </summary>
    private SQLColumnSort[] GetSQLColumnSortArray()
    {
        List<SQLColumnSort> returnValues = null;
        if (RCCoreLib.Assigned(fSortParams)) if (fSortParams.Count > 0)
            {
                returnValues = new List<SQLColumnSort>();
                foreach (var item in fSortParams)
                {
                    returnValues.Add(new SQLColumnSort(item.DataField) { SortType = item.SortType });
                }
            }
        return RCCoreLib.Assigned(returnValues) ? returnValues.ToArray() : null;
    }

    #region Core Events

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Hooked during init so that combo-box editors can be created for the columns
        // PrepareSearchCtrl draws.
        SrcEditor.CreateEditorEvent += new OnCreateEditorEvent(SrcEditor_CreateEditorEvent);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        PrepareSearchCtrl();
    }

    protected override void DoBeforeCollectPOPInformation()
    {
        base.DoBeforeCollectPOPInformation();
        // Hooked here so the lookup adjustments apply when the editor builds its UI object.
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
        // The filter is stored even when nobody subscribes; subscribers receive it with a null
        // sort array if no sort params are set.
        if (RCCoreLib.Assigned(fOnSearchControl))
            fOnSearchControl(CustomSearchFilter, GetSQLColumnSortArray());
    }

    protected void btnResetFilter_Click(object sender, EventArgs e)
    {
        // Reset raises no search event; subscribers keep whatever filter they last received.
        CustomSearchFilter = null;
        SrcEditor.ClearFilter();
        PrepareSearchCtrl();
    }

    #endregion Core Events

    #region SearchControl Properties

    [DorlevelCategory]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [System.Web.UI.PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
    [DefaultValue(null)]
    [NotifyParentProperty(true)]
    public List<SearchParam> Params
    {
        get { return fieldParam; }
        set { fieldParam = value; }
    }

    /// <summary>
    /// Arama Nesnelerinin oluşturulduğu olaydır.
    /// </summary>
    public event OnSearchControlEvent OnSearchControl
    {
        add
        {
            // Combined delegates let several handlers subscribe, and each one is invoked in turn
            // when Apply runs.
            fOnSearchControl = (OnSearchControlEvent)Delegate.Combine(fOnSearchControl, value);
        }
        remove
        {
            fOnSearchControl = (OnSearchControlEvent)Delegate.Remove(fOnSearchControl, value);
        }
    }

    /// <summary>
    /// Arama'nın Başlığı
    /// </summary>
    [DorlevelCategory]
    [DefaultValue("Gelişmiş Arama")]
    [System.ComponentModel.Browsable(true)]
    public string Caption
    {
        get { return fCaption; }
        set { fCaption = value; }
    }

    /// <summary>
    /// Sıralanacak olan Kolonların tanımlanmasında kullanılacak Parametredir.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [System.Web.UI.PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
    [DorlevelCategory]
    [DefaultValue(null)]
    [NotifyParentProperty(true)]
    public List<SortParam> SortParams
    {
        get { return fSortParams; }
        set { fSortParams = value; }
    }

    #endregion SearchControl Properties
}
