/*
 * Renders an empty panel and, when a search runs, turns the QueryParam in Param into a SQL filter
 * and sort list for OnSearchControl subscribers. DoB2BDalControl calls PrepareSQLFilter first,
 * which rebuilds fSQLFilter and fills fSortList, and then raises the event with both. ImageSize,
 * TableWidth and ShowImage persist in ViewState, with defaults Small, 380 pixels and false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System.ComponentModel;
using Dorlevel.Database.SQLQuery;

[BWFModule(44), BWFProgram(1)]
public class NUserControls_NPTemelSet_B2B_Order_TopSellingItems : RCBusinessUserControl, ITopSellingItems, IB2BOrderSearchControl, IPartOfInnerItemDetail {

    protected Panel pnlitem;

    private QueryParam fParam = new QueryParam();

    private SQLFilter fSQLFilter = new SQLFilter();

    /// <summary>
    /// Ten fixed slots. PrepareSQLFilter writes sort i to slot i, so OrderByStr may name at most
    /// ten columns, and unused slots stay null.
    /// </summary>
    private SQLColumnSort[] fSortList = new SQLColumnSort[10];

    private RCBusinessUserControl innerControl;

    private OnSearchControlEvent fOnSearchControl;

    /// <summary>
    /// Builds pnlitem in code, applies the page's skin to it, and adds it and a line-break literal
    /// to the control tree.
    /// </summary>
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        pnlitem = new Panel();
        pnlitem.ApplyStyleSheetSkin(Page);
        pnlitem.ID = "pnlitem";
        Controls.Add(pnlitem);
        Controls.Add(new LiteralControl("\r\n\r\n"));
    }

    private void PrepareSQLFilter() {
        // fSQLFilter ends up as an IN test on STOK_KODU over CodeQueryStr, or null when that
        // string is null or empty.
        SQLInStatement vInStatement = null;
        if (RCCoreLib.Assigned(fParam.CodeQueryStr) && fParam.CodeQueryStr != "")
            vInStatement = new SQLInStatement("STOK_KODU", fParam.CodeQueryStr);
        fSQLFilter = vInStatement;
        if (RCCoreLib.Assigned(fParam.OrderByStr) && fParam.OrderByStr != "") {
            // For example, "A,B" gives an ascending sort on A in slot 0 and an ascending sort on B
            // in slot 1.
            string[] vOrderListStr = fParam.OrderByStr.Split(new char[] { ',' });
            for (int vI = 0; vI < vOrderListStr.Count(); vI++) {
                DataColumn vColumn = new DataColumn(vOrderListStr[vI]);
                SQLColumnSort vSort = new SQLColumnSort(vColumn);
                vSort.SortType = SQLSortType.Ascending;
                fSortList[vI] = vSort;
            }
        }
    }

    public void DoB2BDalControl() {
        PrepareSQLFilter();
        // Raises the event only when a handler is attached; otherwise the prepared filter and
        // sorts are only stored.
        if (RCCoreLib.Assigned(fOnSearchControl))
            fOnSearchControl(fSQLFilter, fSortList);
    }

    [DefaultValue(null), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true)]
    [DorlevelCategory]
    public QueryParam Param {
        get { return fParam; }
        set { fParam = value; }
    }

    [DefaultValue(ItemImageSize.Small)]
    [DorlevelCategory]
    [Browsable(true)]
    public ItemImageSize ImageSize {
        get { return RCWEBCoreLib.GetValue(ViewState, "ImageSize", ItemImageSize.Small); }
        set { ViewState["ImageSize"] = value; }
    }

    [DefaultValue("")]
    [DorlevelCategory]
    [Browsable(true)]
    public Unit TableWidth
    {
        get { return RCWEBCoreLib.GetValue(ViewState, "TableWidth", Unit.Pixel(380)); }
        set { ViewState["TableWidth"] = value; }
    }

    [DefaultValue(false)]
    [DorlevelCategory]
    [Browsable(true)]
    public bool ShowImage
    {
        get { return RCWEBCoreLib.GetValue(ViewState, "ShowImage", false); }
        set { ViewState["ShowImage"] = value; }
    }

    public event OnSearchControlEvent OnSearchControl {
        // Combines handlers into fOnSearchControl, so every subscriber receives each search call.
        add { fOnSearchControl = (OnSearchControlEvent)Delegate.Combine(fOnSearchControl, value); }
        remove { fOnSearchControl = (OnSearchControlEvent)Delegate.Remove(fOnSearchControl, value); }
    }
}
