/*
 * A search panel that narrows stock items with five dropdowns (brand, model, assembly, part group,
 * producer code) and a free-text box, then passes the resulting filter to subscribers of
 * OnSearchControl. Each fill method runs a DISTINCT query on the same view, constrained by the
 * dropdowns above it and by the user's filter SQL cached in ViewState. Selection handlers refill
 * only the dropdowns below the changed one, while the activation bind and the clear button refill
 * all five top-down. The search button builds an AND group of fixed conditions, the user's IN
 * statement and a STOK_KODU IN subquery, or shows a warning when no criterion was given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.DAL.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

using System.Web.UI.WebControls;
using System.Web.Security;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.B2B;

[BWFProgram(1)]
[BWFModule(44)]
public partial class TorlafenItemSearchEx : RCUIBusinessUserControl<StokAnaUI, STOKANAPOPS>, IItemSearch, IControlParam<SearchParam>, IB2BOrderSearchControl
{
    protected RCLabel lblSrc;
    protected TextBox txtFind;
    protected RCLabel lblMarka;
    protected RCLabel lblModel;
    protected RCLabel lblAksam;
    protected RCLabel lblParca;
    protected RCLabel lblUretici;
    protected RCComboBox cmbMarka;
    protected RCComboBox cmbModel;
    protected RCComboBox cmbAksam;
    protected RCComboBox cmbParca;
    protected RCComboBox cmbUretici;
    protected Label lblWarning;
    protected Button btnTemizle;
    protected Button btnAra;
    protected Panel pnlAra;

    #region Properties

    /// <summary>
    /// Per-user filter SQL, kept in ViewState under a key that includes the user id. While the
    /// stored value does not count as assigned, a read asks the common BLL again.
    /// </summary>
    public string UserItemFilterSQLStr
    {
        get
        {
            // The parenthesised assignment stores the BLL result through the setter and returns it
            // in one expression.
            return RCCoreLib.Assigned(ViewState["UserFilterSQL" + LogonDetail.UserId]) ? RCWEBCoreLib.GetValue<string>(ViewState, "UserFilterSQL" + LogonDetail.UserId) : (UserItemFilterSQLStr = InvokeBll(BLL.Core.B2B.COMMON_BLL, "GetUserFilterSQL", "", "STOK_KODU", EnetFilterType.InventoryFilter) as string);
        }
        set
        {
            ViewState["UserFilterSQL" + LogonDetail.UserId] = value;
        }
    }
    #endregion



    #region Methods

    /// <summary>
    /// Doubles single quotes so a value can sit inside a SQL string literal, e.g. O'Neil becomes
    /// O''Neil. Null passes through as null.
    /// </summary>
    private static string QuoteSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    // Combobox Fill
    //
    private void markaDoldur()
    {
        // Clearing first keeps repeated fills from piling up items. The placeholder added next
        // carries an empty value, and the later SelectedValue checks decide whether a real item is
        // chosen.
        cmbMarka.Items.Clear();

        cmbMarka.Items.Add(new ListItem { Value = "", Text = "Lütfen seçiniz..." });

        // Brands depend on nothing above them; only the user filter narrows them.
        string sql = "SELECT DISTINCT MARKA_KOD, MARKA_ADI FROM W_WELVIREX_TORLAFEN_SANALSTOKADI_V2 WHERE MARKA_ADI IS NOT NULL ";


        // kullanıcı filtresi
        if (RCCoreLib.Assigned(UserItemFilterSQLStr))
            sql += " AND " + UserItemFilterSQLStr;

        sql += "Order By MARKA_ADI";

        DataTable dt = InvokeBll(BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sql) as DataTable;

        if (RCCoreLib.Assigned(dt) && dt.Rows.Count > 0)
        {
            foreach (DataRow dr in dt.Rows)
            {
                // Column 0 becomes the item value (code) and column 1 the shown text (name).
                cmbMarka.Items.Add(new ListItem { Value = Convert.ToString(dr[0]), Text = Convert.ToString(dr[1]) });
            }
        }
    }

    private void modelDoldur()
    {
        string sql = "";
        DataTable dt = null;

        cmbModel.Items.Clear();

        cmbModel.Items.Add(new ListItem { Value = "", Text = "Lütfen seçiniz..." });

        sql = "SELECT DISTINCT MODEL_KOD,MODEL_ADI FROM W_WELVIREX_TORLAFEN_SANALSTOKADI_V2 WHERE  MODEL_ADI IS NOT NULL ";

        // Models are limited to the chosen brand when one is selected.
        if (RCCoreLib.Assigned(cmbMarka.SelectedValue))
        {
            sql += " AND MARKA_KOD='" + QuoteSql(cmbMarka.SelectedValue) + "'";
        }

        // kullanıcı filtresi
        if (RCCoreLib.Assigned(UserItemFilterSQLStr))
            sql += " AND " + UserItemFilterSQLStr;

        sql += "Order By MODEL_ADI";

        dt = InvokeBll(BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sql) as DataTable;

        if (RCCoreLib.Assigned(dt) && dt.Rows.Count > 0)
        {
            foreach (DataRow dr in dt.Rows)
            {
                cmbModel.Items.Add(new ListItem { Value = Convert.ToString(dr[0]), Text = Convert.ToString(dr[1]) });
            }
        }

    }

    private void aksamDoldur()
    {
        cmbAksam.Items.Clear();

        cmbAksam.Items.Add(new ListItem { Value = "", Text = "Lütfen seçiniz..." });

        string sql = "SELECT DISTINCT AKSAM_KOD, AKSAM_ADI FROM W_WELVIREX_TORLAFEN_SANALSTOKADI_V2 WHERE AKSAM_ADI IS NOT NULL";


        

        // A chosen model replaces the brand condition. The brand is used only when no model is
        // selected.
        if (RCCoreLib.Assigned(cmbModel.SelectedValue))
        {
            sql += " AND MODEL_KOD='" + QuoteSql(cmbModel.SelectedValue) + "'";
        }
        else if (RCCoreLib.Assigned(cmbMarka.SelectedValue))
        {
            sql += " AND MARKA_KOD='" + QuoteSql(cmbMarka.SelectedValue) + "'";
        }

        // kullanıcı filtresi
        if (RCCoreLib.Assigned(UserItemFilterSQLStr))
            sql += " AND " + UserItemFilterSQLStr;

        sql += " Order By AKSAM_ADI";

        DataTable dt = InvokeBll(BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sql) as DataTable;

        if (RCCoreLib.Assigned(dt) && dt.Rows.Count > 0)
        {
            foreach (DataRow dr in dt.Rows)
            {
                cmbAksam.Items.Add(new ListItem { Value = Convert.ToString(dr[0]), Text = Convert.ToString(dr[1]) });
            }
        }
    }

    private void parcaDoldur()
    {
        string sql = "";
        DataTable dt = null;

        cmbParca.Items.Clear();

        cmbParca.Items.Add(new ListItem { Value = "", Text = "Lütfen seçiniz..." });

        sql = "SELECT DISTINCT PARCAGRUP_KOD,PARCAGRUP_ADI FROM W_WELVIREX_TORLAFEN_SANALSTOKADI_V2 WHERE PARCAGRUP_ADI IS NOT NULL";
        // Part groups combine the assembly condition with the same model-or-brand choice used for
        // assemblies.
        if (RCCoreLib.Assigned(cmbAksam.SelectedValue))
        {
            sql += " AND AKSAM_KOD='" + QuoteSql(cmbAksam.SelectedValue) + "'";
        }

        if (RCCoreLib.Assigned(cmbModel.SelectedValue))
        {
            sql += " AND MODEL_KOD='" + QuoteSql(cmbModel.SelectedValue) + "'";
        }
        else if (RCCoreLib.Assigned(cmbMarka.SelectedValue))
        {
            sql += " AND MARKA_KOD='" + QuoteSql(cmbMarka.SelectedValue) + "'";
        }

        // kullanıcı filtresi
        if (RCCoreLib.Assigned(UserItemFilterSQLStr))
            sql += " AND " + UserItemFilterSQLStr;

        sql += " Order By PARCAGRUP_ADI";

        dt = InvokeBll(BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sql) as DataTable;

        if (RCCoreLib.Assigned(dt) && dt.Rows.Count > 0)
        {
            foreach (DataRow dr in dt.Rows)
            {
                cmbParca.Items.Add(new ListItem { Value = Convert.ToString(dr[0]), Text = Convert.ToString(dr[1]) });
            }
        }
    }

    private void ureticiKoduDoldur()
    {
        object obj = null;
        cmbUretici.Items.Clear();

        cmbUretici.Items.Add(new ListItem { Value = "", Text = "Lütfen seçiniz..." });

        // Only one column is read, so each item uses the producer code as both value and text.
        var sql = "SELECT DISTINCT URETICI_KODU FROM W_WELVIREX_TORLAFEN_SANALSTOKADI_V2 WHERE URETICI_KODU IS NOT NULL";

        // Each selected dropdown above adds its own condition. With brand B, model M and part P
        // selected, the query gets PARCAGRUP_KOD, then MODEL_KOD; the brand condition is skipped
        // because a model is chosen.
        if (RCCoreLib.Assigned(cmbParca.SelectedValue))
        {
            sql += " AND PARCAGRUP_KOD = '" + QuoteSql(cmbParca.SelectedValue) + "'";
        }

        if (RCCoreLib.Assigned(cmbAksam.SelectedValue))
        {
            sql += " AND AKSAM_KOD='" + QuoteSql(cmbAksam.SelectedValue) + "'";
        }

        if (RCCoreLib.Assigned(cmbModel.SelectedValue))
        {
            sql += " AND MODEL_KOD='" + QuoteSql(cmbModel.SelectedValue) + "'";
        }
        else if (RCCoreLib.Assigned(cmbMarka.SelectedValue))
        {
            sql += " AND MARKA_KOD='" + QuoteSql(cmbMarka.SelectedValue) + "'";
        }

        // kullanıcı filtresi
        if (RCCoreLib.Assigned(UserItemFilterSQLStr))
            sql += " AND " + UserItemFilterSQLStr;

        sql += " Order By URETICI_KODU";

        // BLL çağır
        obj = InvokeBll(BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sql);

        DataTable dt = obj as DataTable;

        if (RCCoreLib.Assigned(dt) && dt.Rows.Count > 0)
        {
            foreach (DataRow dr in dt.Rows)
            {
                cmbUretici.Items.Add(new ListItem() { Value = Convert.ToString(dr[0]), Text = Convert.ToString(dr[0]) });
            }
        }
    }
    /// <summary>
    /// Turns free text into a subquery of stock codes whose field contains every space-separated
    /// word, upper-cased. For example, "fren balata" gives (SANAL_STOK_ADI LIKE '%FREN%') AND
    /// (SANAL_STOK_ADI LIKE '%BALATA%'). Callers pass it only non-blank text.
    /// </summary>
    string CreateCustCodeInCondition(string tablename, string search_fieldname, string text)
    {
        text = text.Trim();
        var sb = new StringBuilder();
        string[] codes = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (codes.Length > 0)
            sb.Append(" (" + search_fieldname + " LIKE '%" + QuoteSql(codes[0].ToUpper()) + "%') ");

        for (int i = 1; i < codes.Length; i++)
            sb.Append(" AND (" + search_fieldname + " LIKE '%" + QuoteSql(codes[i].ToUpper()) + "%') ");

        return " SELECT DISTINCT STOK_KODU FROM " + tablename + " WHERE " + sb.ToString();
    }

    /// <summary>
    /// Each fill reads the current selections of the dropdowns above it, so they are refilled from
    /// top to bottom.
    /// </summary>
    private void prepareComboboxes()
    {
        markaDoldur();
        modelDoldur();
        aksamDoldur();
        parcaDoldur();
        ureticiKoduDoldur();
    }

    #endregion

    #region Event Handlers
    /// <summary>
    /// Overrides the method for activation data bind.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        // The base bind runs before the dropdowns are filled.
        base.DoActivationDataBind();

        prepareComboboxes();

    }

    /// <summary>
    /// Only the dependants of the brand are rebuilt. The brand's own selection stays as the user
    /// left it.
    /// </summary>
    protected void cmbMarka_SelectedIndexChanged(object sender, EventArgs e)
    {
        modelDoldur();
        aksamDoldur();
        parcaDoldur();
        ureticiKoduDoldur();
    }

    protected void cmbModel_SelectedIndexChanged(object sender, EventArgs e)
    {
        aksamDoldur();
        parcaDoldur();
        ureticiKoduDoldur();
    }

    protected void cmbAksam_SelectedIndexChanged(object sender, EventArgs e)
    {
        parcaDoldur();
        ureticiKoduDoldur();
    }

    protected void cmbParca_SelectedIndexChanged(object sender, EventArgs e)
    {

        // Only the producer list depends on the part group.
        ureticiKoduDoldur();


    }

    protected void btnTemizle_Click(object sender, EventArgs e)
    {
        // Rebuilding every dropdown also drops their previous selections.
        txtFind.Text = "";
        prepareComboboxes();
    }

    protected void btnAra_Click(object sender, EventArgs e)
    {
        // Stays true while no criterion has been added. It also decides whether the next condition
        // needs an AND before it.
        bool first = true;

        SQLAndGroup fg = new SQLAndGroup();
        // These two fixed conditions go into every search group.
        fg.Filters.Add(new SQLCondition("DEPO_KODU", SQLOperator.Equal, 0));
        fg.Filters.Add(new SQLCondition("ZAMAN_BIRIMI", SQLOperator.Equal, "B2B"));

        StringBuilder sb = new StringBuilder();

        // Marka Modele Gore Filtrele
        if (RCCoreLib.Assigned(cmbMarka.SelectedValue))
        {
            sb.Append(" MARKA_KOD = '" + QuoteSql(cmbMarka.SelectedValue) + "' ");
            first = false;
        }
        
        // Each dropdown condition is prefixed with AND only when an earlier one was written. So
        // model alone gives " MODEL_KOD = 'M' " with no leading AND.
        if (RCCoreLib.Assigned(cmbModel.SelectedValue))
        {
            if (!first) sb.Append(" AND ");

            sb.Append(" MODEL_KOD = '" + QuoteSql(cmbModel.SelectedValue) + "' ");
            first = false;
        }

        if (RCCoreLib.Assigned(cmbAksam.SelectedValue))
        {
            if (!first) sb.Append(" AND ");
            sb.Append(" AKSAM_KOD = '" + QuoteSql(cmbAksam.SelectedValue) + "' ");
            first = false;
        }

        if (RCCoreLib.Assigned(cmbParca.SelectedValue))
        {
            if (!first) sb.Append(" AND ");
            sb.Append(" PARCAGRUP_KOD = '" + QuoteSql(cmbParca.SelectedValue) + "' ");
            first = false;
        }

        if (RCCoreLib.Assigned(cmbUretici.SelectedValue))
        {
            if (!first) sb.Append(" AND ");
            sb.Append(" URETICI_KODU = '" + QuoteSql(cmbUretici.SelectedValue) + "' ");
            first = false;
        }

        // Kullanciya Ozel Filtrele
        object userItemFilter = InvokeBll(BLL.Core.B2B.COMMON_BLL, "GetUserFilterSQLInStatement", "", "STOK_KODU", EnetFilterType.InventoryFilter);
        // The user's restriction joins the group as its own IN condition, cast from the BLL
        // result.
        if (RCCoreLib.Assigned(userItemFilter))
        {
            fg.Filters.Add((SQLInStatement)userItemFilter);
        }

        // Sanal Ürün Ari Filtrele
        string text = "";
        if (RCCoreLib.Assigned(txtFind.Text.Trim())) // Yazilaraka Filtreleniyor
        {
            // CreateCustCodeInCondition already opens a WHERE, so the dropdown conditions are
            // joined with AND. Text alone counts as a criterion.
            text = CreateCustCodeInCondition("W_WELVIREX_TORLAFEN_SANALSTOKADI_V2", "SANAL_STOK_ADI", txtFind.Text);

            if (sb.Length > 0)
                text += " AND " + sb.ToString();
            first = false;

        }
        else
        {

            // Without text, WHERE is added only when dropdown conditions exist. Otherwise the
            // subquery lists every stock code in the view.
            text = "SELECT DISTINCT STOK_KODU FROM W_WELVIREX_TORLAFEN_SANALSTOKADI_V2";
            if (sb.Length > 0)
                text += " WHERE " + sb.ToString();

        }

        // For example, text "fren" with brand B gives STOK_KODU IN (SELECT DISTINCT STOK_KODU ...
        // WHERE (SANAL_STOK_ADI LIKE '%FREN%') AND MARKA_KOD = 'B').
        fg.Filters.Add(new SQLInStatement("STOK_KODU", text));

        // The warning shows when neither text nor any dropdown was used, and no event is raised
        // then. Otherwise subscribers get the group, sorted by GRUP_KODU, KOD_1 and URETICI_KODU.
        if (first) lblWarning.Visible = true;
        else
        {

            // Kaydi Yaklama
            if (RCCoreLib.Assigned(fOnSearchControl))
                fOnSearchControl(fg, new SQLColumnSort[] { new SQLColumnSort("GRUP_KODU"), new SQLColumnSort("KOD_1"), new SQLColumnSort("URETICI_KODU") });


        }
    }

    /// <summary>
    /// Always returns null and ignores assigned values.
    /// </summary>
    public List<SearchParam> Params
    {
        get { return null; }
        set { }
    }

    /// <summary>
    /// Always returns null and ignores assigned values.
    /// </summary>
    public List<SortParam> SortParams
    {
        get { return null; }
        set { }
    }

    /// <summary>
    /// Backing delegate for OnSearchControl. Combine and Remove give it multicast add and remove
    /// behaviour, and btnAra_Click invokes it.
    /// </summary>
    OnSearchControlEvent fOnSearchControl;

    /// <summary>
    /// Declared with new, so it hides the base event. Handlers added through this type are stored
    /// in fOnSearchControl, while handlers added through a base-typed reference go to the hidden
    /// base event instead.
    /// </summary>
    public new event OnSearchControlEvent OnSearchControl
    {
        add
        {
            fOnSearchControl = (OnSearchControlEvent)Delegate.Combine(fOnSearchControl, value);
        }
        remove
        {
            fOnSearchControl = (OnSearchControlEvent)Delegate.Remove(fOnSearchControl, value);
        }
    }

    #endregion
}
