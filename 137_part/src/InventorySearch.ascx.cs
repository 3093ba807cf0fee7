/*
 * Builds a stock search form for a B2B order page and hands the chosen filter to whoever
 * subscribes to OnSearchControl. On form creation it collects the DataField of each configured
 * SearchParam and has SrcEditor draw inputs only for those columns of StokAnaUI. Before POP
 * information is collected it hooks the editor's UIObject event, so each param's column gets a
 * lookup added or removed according to ShowLookUp. The apply button builds an SQL filter, keeps it
 * in ViewState and raises the event. The reset button clears the stored filter and the editor.
 */
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Profile;
using System.Web.UI;
using ASP;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.Tables;
using Dorlevel.DBOperation.Helper;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.POPS.Database.Tables;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;

/// <summary>
/// B2B ürün arama kontrolü. 
/// </summary>
[BWFModule(44), BWFProgram(1)]
public class NUserControls_NPTemelSet_B2B_Order_InventorySearch : RCUIBusinessUserControl<StokAnaUI, STOKANAPOPS>, IInvertorySearch,IControlParam<SearchParam>, IB2BOrderSearchControl
{
    protected NUserControls_NPCommon_SearchEditor SrcEditor;
    protected System.Web.UI.WebControls.Button btnApplyFilter;
    protected System.Web.UI.WebControls.Button btnResetFilter;

    /// <summary>
    /// Params property for dynamic filter settings.
    /// </summary>
    [DefaultValue(null), PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DorlevelCategory()]
    public System.Collections.Generic.List<SearchParam> Params
    {
        get
        {
            return this.fieldParam;
        }
        set
        {
            this.fieldParam = value;
        }
    }

    /// <summary>
    /// Backing list for Params, created empty so DoFormCreate can call ToArray even when the markup
    /// declares no params.
    /// </summary>
    private List<SearchParam> fieldParam = new List<SearchParam>();

    /// <summary>
    /// From profile.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected new global_asax ApplicationInstance
    {
        get
        {
            return (global_asax)this.Context.ApplicationInstance;
        }
    }

    private OnSearchControl fOnSearchControl;
    /// <summary>
    /// Kept in ViewState so the last applied filter survives postbacks; the reset button sets it to
    /// null.
    /// </summary>
    private SQLFilter CustomSearchFilter
    {
        get
        {
            return (SQLFilter)ViewState["fCustomSearchFilter"];
        }
        set
        {
            ViewState["fCustomSearchFilter"] = value;
        }
    }
    /// <summary>
    /// True once any param targets DEPO_KODU; it lives only in this instance, so it holds whatever
    /// AddFilteredColumns set on the current request.
    /// </summary>
    private bool fdepoexst;

    /// <summary>
    /// Column list handed to SrcEditor.DrawInnerControl; a DataField listed twice is added twice.
    /// </summary>
    private List<string> filteredColumns = new List<string>();

    private void AddFilteredColumns(SearchParam[] searchParam)
    {
        foreach (SearchParam fParam in searchParam)
        {
            filteredColumns.Add(fParam.DataField);
            if (fParam.DataField == "DEPO_KODU")
                fdepoexst =  true;
        }
    }

    /// <summary>
    /// Fires when the editor needs its UIObject: it sets the POP function, creates a fresh
    /// StokAnaUI, then adjusts the lookup of the POP found for each param's DataField.
    /// </summary>
    private void SrcEditor_OnApplyingUIObject(ApplyingUIObjectEventArgs e)
    {
        e.cbpf = ControlBasedPOPFunction.NECOB2B_OrderHTML_Stok_Search;
        e.UIObject = new StokAnaUI();

        // Sadece StokAna POP'larına uygulanmalı
        foreach (SearchParam fParam in this.fieldParam.ToArray())
        {
            AddRemoveLookup(e.UIObject.BaseTypeNECOPops.POPByColumnName(fParam.DataField), fParam.ShowLookUp);
        }
    }

    /// <summary>
    /// Drops only the first lookup of the POP and does nothing when it has none.
    /// </summary>
    private void RemoveLookup(NECOPOP fieldPop)
    {
        if (fieldPop.LookUps.Count > 0)
        {
            fieldPop.LookUps.RemoveAt(0);
        }

    }

    /// <summary>
    /// Only these eight column names are handled and any other column is left untouched. Adding
    /// appends to the lookup list, and removal goes through RemoveLookup. KOD_1 to KOD_5 each bind
    /// their own catalog but all pass "GRUP_KOD" as the field.
    /// </summary>
    private void AddRemoveLookup(NECOPOP fieldPop, bool showLookUp)
    {
        switch (fieldPop.ColumnName)
        {
            case "STOK_KODU":
                if (showLookUp)
                    fieldPop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_MASTER_CODE, "KODU", "ADI"));
                else
                    RemoveLookup(fieldPop);
                break;
            case "DEPO_KODU":
                if (showLookUp)
                    fieldPop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_STOKDP_CODE, "DEPO_KODU"));
                else
                    RemoveLookup(fieldPop);
                break;
            case "GRUP_KODU":
                if (showLookUp)
                    fieldPop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_GRP_CODE, "GRUP_KOD"));
                else
                    RemoveLookup(fieldPop);
                break;
            case "KOD_1":
                if (showLookUp)
                    fieldPop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_CODE_1, "GRUP_KOD"));
                else
                    RemoveLookup(fieldPop);
                break;
            case "KOD_2":
                if (showLookUp)
                    fieldPop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_CODE_2, "GRUP_KOD"));
                else
                    RemoveLookup(fieldPop);
                break;
            case "KOD_3":
                if (showLookUp)
                    fieldPop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_CODE_3, "GRUP_KOD"));
                else
                    RemoveLookup(fieldPop);
                break;
            case "KOD_4":
                if (showLookUp)
                    fieldPop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_CODE_4, "GRUP_KOD"));
                else
                    RemoveLookup(fieldPop);
                break;
            case "KOD_5":
                if (showLookUp)
                    fieldPop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_CODE_5, "GRUP_KOD"));
                else
                    RemoveLookup(fieldPop);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Runs the base creation first, then fills filteredColumns before DrawInnerControl, because
    /// drawing reads that list.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        SrcEditor.Caption = "Stok Arama";

        AddFilteredColumns(fieldParam.ToArray());

        SrcEditor.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes.UIObjectSingle;
        SrcEditor.UISearchClassType = typeof(StokAnaUI);
        SrcEditor.DrawInnerControl(filteredColumns);
    }

    /// <summary>
    /// Subscribes here so the UIObject is built by this form's handler rather than by the editor.
    /// </summary>
    protected override void DoBeforeCollectPOPInformation()
    {
        base.DoBeforeCollectPOPInformation();

        // UIObject'i FORM'un kontrolünde yaratmak için yapılıyor...
        SrcEditor.OnApplyingUIObject += new RCSearchControlBase.ApplyingUIObjectHandler(SrcEditor_OnApplyingUIObject);
    }

    /// <summary>
    /// Clears the filter without raising OnSearchControl, so listeners are not notified.
    /// </summary>
    protected void btnResetFilter_Click(object sender, EventArgs e)
    {
        this.CustomSearchFilter = null;
        this.SrcEditor.ClearFilter();
    }

    /// <summary>
    /// Without a DEPO_KODU param the warehouse is pinned to 0. An empty editor gives DEPO_KODU = 0,
    /// and an editor filter F gives F AND DEPO_KODU = 0. With a DEPO_KODU param the editor's filter
    /// is stored as is, even when it is null. If SrcEditor is unassigned, the filter already held
    /// in ViewState is sent.
    /// </summary>
    protected void btnApplyFilter_Click(object sender, EventArgs e)
    {
        if (RCCoreLib.Assigned(this.SrcEditor))
        {
            if (fdepoexst)
                CustomSearchFilter = SrcEditor.GetSQLFilter();
            else
            {
                // GetSQLFilter is called again here and in the AND branch, so each branch rebuilds
                // the filter from the editor's current state.
                if (RCCoreLib.NotAssigned(this.SrcEditor.GetSQLFilter()))
                {
                    SQLCondition sqlCondition = new SQLCondition("DEPO_KODU", SQLOperator.Equals, 0);
                    CustomSearchFilter = sqlCondition;
                }
                else
                {
                    SQLAndGroup sqlcondition = new SQLAndGroup();
                    sqlcondition.Filters.Add(SrcEditor.GetSQLFilter());
                    sqlcondition.Filters.Add(new SQLCondition("DEPO_KODU", SQLOperator.Equals, 0));

                    CustomSearchFilter = sqlcondition;
                }
                
            }
        }

        if (RCCoreLib.Assigned(this.fOnSearchControl))
        {
            // Passes the stored filter and null as the second argument.
            this.fOnSearchControl(CustomSearchFilter, null);
        }
    }

    /// <summary>
    /// Explicit accessors combine handlers into fOnSearchControl, which becomes null again after
    /// the last handler is removed.
    /// </summary>
    public event OnSearchControl OnSearchControl
    {
        add
        {
            this.fOnSearchControl = (OnSearchControl)Delegate.Combine(this.fOnSearchControl, value);
        }
        remove
        {
            this.fOnSearchControl = (OnSearchControl)Delegate.Remove(this.fOnSearchControl, value);
        }
    }
}
