/*
 * Builds a product search form with three cascading drop-downs (product group, grammage,
 * packaging) and three numeric size boxes. The drop-downs are filled by running SQL text through
 * the order business layer's GetSQLDataTable call. Only groups whose names start with an asterisk
 * are listed, and the asterisk is stripped for display. A product change reloads grammage and
 * packaging, and a grammage change reloads packaging. The packaging code then decides which size
 * boxes are editable, and the required-field validators follow that enabled state at pre-render.
 */
namespace Dorlevel.MODULES
{
    using Dorlevel.Catalog;
    using Dorlevel.Core;
    using Dorlevel.Core.Enums;
    using Dorlevel.MODULES;
    using Dorlevel.POPS;
    using Dorlevel.POPS.Core;
    using Dorlevel.POPS.Core.Inventory;
    using Dorlevel.UIService.Core.Inventory;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.WEB.WebForms.Core.B2B.Common;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Search user control bound to StokAnaUI and STOKANAPOPS. It implements the item-search,
    /// search-parameter and B2B order-search contracts, and its Params and SortParams properties
    /// return null.
    /// </summary>
    [BWFProgram(1), BWFModule(0x2c)]
    public class LorlatoItemSearchEx : RCUIBusinessUserControl<StokAnaUI, STOKANAPOPS>, IItemSearch, IControlParam<SearchParam>, IB2BOrderSearchControl
    {
        protected Button btnAra;
        /// <summary>
        /// Read in OnPreRender to show or hide lblWarning.
        /// </summary>
        private bool doWarn;
        /// <summary>
        /// Multicast backing delegate for OnSearchControl, built with Delegate.Combine and
        /// Delegate.Remove so several handlers can subscribe or unsubscribe.
        /// </summary>
        private OnSearchControlEvent fOnSearchControl;
        protected RCLabel lblAmbalaj;
        protected RCLabel lblBoy;
        protected RCLabel lblEn;
        protected RCLabel lblGenislik;
        protected RCLabel lblGramaj;
        protected RCLabel lblUrun;
        protected Label lblWarning;
        protected Panel pnlAra;
        protected RCComboBox cmbAmbalaj;
        protected RequiredFieldValidator rfvAmb;
        protected RequiredFieldValidator rfvBoy;
        protected RequiredFieldValidator rfvEn;
        protected RequiredFieldValidator rfvGenislik;
        protected RequiredFieldValidator rfvGrm;
        protected RequiredFieldValidator rfvUc;
        protected ValidationSummary vsSearch;
        protected RCComboBox cmbUrunCesidi;
        protected RCComboBox cmbGramaj;
        protected RCNumericEdit txtEn;
        protected RCNumericEdit txtBoy;
        protected RCNumericEdit txtGenislik;

        public event OnSearchControlEvent OnSearchControl
        {
            add
            {
                this.fOnSearchControl = (OnSearchControlEvent)Delegate.Combine(this.fOnSearchControl, value);
            }
            remove
            {
                this.fOnSearchControl = (OnSearchControlEvent)Delegate.Remove(this.fOnSearchControl, value);
            }
        }

        /// <summary>
        /// Product groups are loaded first because the grammage and packaging queries read
        /// cmbUrunCesidi's selection to decide whether to filter.
        /// </summary>
        private void prepareComboboxes()
        {
            this.urunCesidiDoldur();
            this.ambalajDoldur();
            this.gramajDoldur();
        }

        /// <summary>
        /// On form creation the base setup runs first, then all three drop-downs are filled.
        /// </summary>
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
            this.prepareComboboxes();
        }

        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();
        }

        /// <summary>
        /// Grammage is rebuilt before packaging, so ambalajDoldur reads cmbGramaj as it stands
        /// after that rebuild.
        /// </summary>
        protected void cmbUrunCesidi_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gramajDoldur();
            this.ambalajDoldur();
        }


        protected void cmbGramaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ambalajDoldur();
        }

        /// <summary>
        /// Packaging codes A, R, X and T clear and disable Boy and En, leaving only Genislik. B, P,
        /// Y and S clear and disable Genislik, leaving Boy and En. Any other code, including the
        /// empty placeholder, enables all three.
        /// </summary>
        protected void cmbAmbalaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedValue = ((RCComboBox)sender).SelectedValue;
            if ((((selectedValue != "A") && (selectedValue != "R")) && (selectedValue != "X")) && (selectedValue != "T"))
            {
                if (((selectedValue == "B") || (selectedValue == "P")) || ((selectedValue == "Y") || (selectedValue == "S")))
                {
                    this.txtGenislik.Text = "";
                    this.txtBoy.Enabled = true;
                    this.txtEn.Enabled = true;
                    this.txtGenislik.Enabled = false;
                }
                else
                {
                    this.txtBoy.Enabled = true;
                    this.txtEn.Enabled = true;
                    this.txtGenislik.Enabled = true;
                }
            }
            else
            {
                this.txtBoy.Text = "";
                this.txtEn.Text = "";
                this.txtBoy.Enabled = false;
                this.txtEn.Enabled = false;
                this.txtGenislik.Enabled = true;
            }
        }

        private void urunCesidiDoldur()
        {
            // The LIKE '*%' filter guarantees each GRUP_ISIM starts with an asterisk, so
            // Substring(1) below drops it for display.
            string sqlStmt = "Select GRUP_KOD,GRUP_ISIM from STGRUP WHERE GRUP_ISIM LIKE '*%' ORDER BY GRUP_ISIM";
            DataTable table = (DataTable)base.InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { sqlStmt });
            this.cmbUrunCesidi.Items.Clear();
            // An empty-valued placeholder is always the first item, so an unselected combo reports
            // an empty SelectedValue.
            this.cmbUrunCesidi.Items.Add(new ListItem { Value = "", Text = "Lütfen seçiniz..." });
            foreach (DataRow row in table.Rows)
            {
                this.cmbUrunCesidi.Items.Add(new ListItem { Value = Convert.ToString(row[0]), Text = Convert.ToString(row[1].ToString().Substring(1)) });
            }
        }

        private void gramajDoldur()
        {
            string sqlStmt = "Select GRUP_KOD,GRUP_ISIM from STOKKOD1 WHERE GRUP_ISIM LIKE '*%' ORDER BY GRUP_ISIM";
            // With a product chosen, only grammage codes that appear as KOD_1 in STSABIT rows for
            // that product's GRUP_KODU are listed. Single quotes in the value are doubled before
            // being placed in the literal.
            if (RCCoreLib.Assigned(this.cmbUrunCesidi.SelectedValue))
            {
                sqlStmt = "Select GRUP_KOD,GRUP_ISIM from STOKKOD1 WHERE GRUP_ISIM LIKE '*%'AND GRUP_KOD IN (SELECT DISTINCT KOD_1 FROM STSABIT WHERE GRUP_KODU = '" + this.cmbUrunCesidi.SelectedValue.Replace("'", "''") + "' )ORDER BY GRUP_ISIM";
            }
            DataTable table = (DataTable)base.InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { sqlStmt });

            this.cmbGramaj.Items.Clear();
            this.cmbGramaj.Items.Add( new ListItem() { Value = "", Text = "Lütfen seçiniz..." });
            foreach (DataRow row in table.Rows)
            {
                this.cmbGramaj.Items.Add(new ListItem() { Value = Convert.ToString(row[0]), Text = Convert.ToString(row[1].ToString().Substring(1)) });
            }
        }

        private void ambalajDoldur()
        {
            string sqlStmt = "Select GRUP_KOD,GRUP_ISIM from STOKKOD2 WHERE GRUP_ISIM LIKE '*%' ORDER BY GRUP_ISIM";
            // These two conditions exclude each other on the grammage selection. With a product
            // and no grammage, codes are limited by the product. With both, a query on TBLSTSABIT
            // limits them by product and KOD_1. With no product, every asterisk-marked packaging
            // group is listed.
            if (RCCoreLib.Assigned(this.cmbUrunCesidi.SelectedValue) && RCCoreLib.NotAssigned(this.cmbGramaj.SelectedValue))
            {
                sqlStmt = "Select GRUP_KOD,GRUP_ISIM from STOKKOD2 WHERE GRUP_ISIM LIKE '*%'AND GRUP_KOD IN (SELECT DISTINCT KOD_2 FROM STSABIT WHERE GRUP_KODU = '" + this.cmbUrunCesidi.SelectedValue.Replace("'", "''") + "' )ORDER BY GRUP_ISIM";
            }
            if (RCCoreLib.Assigned(this.cmbUrunCesidi.SelectedValue) && RCCoreLib.Assigned(this.cmbGramaj.SelectedValue))
            {
                sqlStmt = "Select GRUP_KOD,GRUP_ISIM from STOKKOD2 WHERE GRUP_ISIM LIKE '*%'AND GRUP_KOD IN (SELECT DISTINCT KOD_2 FROM TBLSTSABIT WHERE GRUP_KODU='" + this.cmbUrunCesidi.SelectedValue.Replace("'", "''") + "' AND KOD_1 = '" + this.cmbGramaj.SelectedValue.Replace("'", "''") + "' )ORDER BY GRUP_ISIM";
            }
            DataTable table = (DataTable)base.InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { sqlStmt });
            this.cmbAmbalaj.Items.Clear();
            this.cmbAmbalaj.Items.Add(new ListItem { Value = "", Text = "Lütfen seçiniz..." });
            foreach (DataRow row in table.Rows)
            {
                this.cmbAmbalaj.Items.Add(new ListItem { Value = Convert.ToString(row[0]), Text = Convert.ToString(row[1].ToString().Substring(1)) });
            }
        }

        /// <summary>
        /// Drops one leading asterisk if present. For example, "*ABC" becomes "ABC" and "ABC" is
        /// returned unchanged.
        /// </summary>
        protected string extractAsteriks(string str)
        {
            if (str.StartsWith("*"))
            {
                return str.Substring(1);
            }
            return str;
        }

        /// <summary>
        /// Each size validator is switched on only while its box is enabled, so boxes disabled by
        /// the packaging choice are not required on submit.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            this.lblWarning.Visible = this.doWarn;
            this.rfvEn.Enabled = this.txtEn.Enabled;
            this.rfvBoy.Enabled = this.txtBoy.Enabled;
            this.rfvGenislik.Enabled = this.txtGenislik.Enabled;
        }

        /// <summary>
        /// Each size box is limited to 0 through 9999 and four characters just before output, so
        /// these limits apply on every render.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            this.txtEn.MinValue = 0.0;
            this.txtEn.MaxValue = 9999.0;
            this.txtEn.MaxLength = 4;
            this.txtBoy.MinValue = 0.0;
            this.txtBoy.MaxValue = 9999.0;
            this.txtBoy.MaxLength = 4;
            this.txtGenislik.MinValue = 0.0;
            this.txtGenislik.MaxValue = 9999.0;
            this.txtGenislik.MaxLength = 4;
            base.Render(writer);
        }

        public List<SearchParam> Params
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public List<SortParam> SortParams
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
    }
}
