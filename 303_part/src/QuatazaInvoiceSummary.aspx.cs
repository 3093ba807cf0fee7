/*
 * Shows one invoice from the "id" query string as a read-only summary. DoFormCreate stores the
 * customer code from the session, and GetInvoice later filters on it. DoFormLoad registers the
 * merged header group, queries the invoice's line rows, fills header and total labels from the
 * first row, binds every row to the grid and picks which payment-term row to show. ItemCreated
 * routes the grid's header to RenderHeader, which uses the ViewState-held MergedColumnsInfo to
 * draw two header rows. Missing input or an empty result hides the item panel and shows a warning
 * instead.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Data.SqlClient;

using Dorlevel.WEB.UI;
using System.Data;
using System.Collections;
using Dorlevel.Core;
using System.Collections.Generic;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

    [BWFProgram(1)]
    [BWFModule(44)]
    public partial class QuatazaInvoiceSummary : B2BContainerPage
    {
        #region Controls
        protected Label Label1;
        protected Label Label2;
        protected Label Label3;
        protected HtmlAnchor irsRapor;
        protected Label Label4;
        protected Label Label5;
        protected Label Label6;
        protected Label Label7;
        protected HtmlTable tblDet;
        protected DataGrid dlItems;
        protected Label Label8;
        protected Label Label9;
        protected Label Label10;
        protected Label Label11;
        protected HtmlTableRow tr11;
        protected Label Label12;
        protected HtmlTableRow tr12;
        protected HtmlTable Table1;
        protected Panel pnlItem;
        protected Label lblWarn;
        protected Panel pnlWarn;
        protected HtmlForm formH;
        #endregion

        #region Properties
        /// <summary>
        /// Both properties cast the current context's objects to the application's generated types.
        /// </summary>
        protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
        protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }
        #endregion

        #region Events
        #region Form Events
        /// <summary>
        /// Only the header row gets the custom renderer; data and footer rows render normally.
        /// </summary>
        public void ItemCreated(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Header) e.Item.SetRenderMethodDelegate(RenderHeader);
        }
        
        /// <summary>
        /// Replaces the header row's child rendering. The row's own tags still wrap this output, so
        /// the first row is closed here and the second is left for the row's closing tag. With 12
        /// columns and 7, 8 and 9 merged, row one holds cells 0–6 and 10–11 with rowspan 2, plus
        /// one cell spanning 3 columns. Row two holds cells 7, 8 and 9.
        /// </summary>
        private void RenderHeader(HtmlTextWriter output, Control container)
        {
            // write all the cells in the header row skipping the columns to be merged
            for (int i = 0; i < container.Controls.Count; i++)
            {
                TableCell c = (TableCell)container.Controls[i];
                // Merged cells that are not a group's first index write nothing in the first row;
                // the group's spanning cell stands in for them.
                if (!info.MergedColumns.Contains(i))
                {
                    c.Attributes["rowspan"] = "2";
                    c.RenderControl(output);
                }
                else if (info.StartColumns.Contains(i))
                {
                    // StartColumns holds the group length, which becomes the colspan. Titles holds
                    // the text for the same start index.
                    output.Write(String.Format("<th align='center'; style='font-weight:bold;' colspan='{0}'>{1}</th>",
                        info.StartColumns[i], info.Titles[i]));
                }
            }

            // end the row tag
            output.RenderEndTag();

            // get the data grid header style object and add all its attributes to the HtmlTextWriter
            dlItems.HeaderStyle.AddAttributesToRender(output);
            // Copying the grid's header style keeps the second row looking like the first.
            output.RenderBeginTag("tr");

            // Merged cells are rendered in the order they were registered, under their spanning
            // title.
            for (int i = 0; i < info.MergedColumns.Count; i++)
            {
                // retrieve the appropriate header cell from the control tree
                TableCell c = (TableCell)container.Controls[info.MergedColumns[i]];
                c.RenderControl(output);
            }
        }
        /// <summary>
        /// Created on first access and kept in ViewState, so the class must stay serializable to
        /// survive postbacks.
        /// </summary>
        private MergedColumnsInfo info
        {
            get
            {
                if (ViewState["info"] == null) ViewState["info"] = new MergedColumnsInfo();
                return (MergedColumnsInfo)ViewState["info"];
            }
        }
        
        [Serializable]
        class MergedColumnsInfo
        {
            public List<int> MergedColumns = new List<int>();
            public Hashtable StartColumns = new Hashtable();
            public Hashtable Titles = new Hashtable();
            /// <summary>
            /// Needs at least one index, because the first index keys both tables. Registering a
            /// group whose first index is already present throws, because Hashtable.Add rejects
            /// duplicate keys.
            /// </summary>
            public void AddMergedColumns(int[] columnsIndexes, string title)
            {
                MergedColumns.AddRange(columnsIndexes);
                StartColumns.Add(columnsIndexes[0], columnsIndexes.Length);
                Titles.Add(columnsIndexes[0], title);
            }
        }

        #endregion

        #region Protected
        protected override void DoFormLoad(Object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            // Grid columns 7 to 9 are grouped under one title. This must happen before the grid
            // binds and renders its header.
            info.AddMergedColumns(new int[] { 7, 8, 9 }, "İskontolar");
            
            // Without an invoice number, only the warning panel is shown.
            if (RCCoreLib.NotAssigned(Request.QueryString["id"]))
            {
                WriteWarningMessage("Lütfen Fatura Raporu'ndan fatura seçiniz!");
                return;
            }
                
            string fatNo = Convert.ToString(Request.QueryString["id"]);
            DataTable dtInvoice = GetInvoice(fatNo);

            // No rows means the invoice is not found or, for restricted users, belongs to another
            // dealer; both cases show the same warning.
            if (dtInvoice.Rows.Count <= 0)
            {
                WriteWarningMessage("Bu faturayı görüntülemeye izniniz yoktur!");
                return;
            }
            
            // Header and total fields are read from the first row only, because every detail row
            // of the invoice is expected to repeat them.
            DataRow drInvoice = dtInvoice.Rows[0];
            
            Label1.Text = Convert.ToDateTime(drInvoice["YARATMA_TARIHI"]).ToString("dd.MM.yyyy");
            Label2.Text = Convert.ToString(drInvoice["FATURA_BELGESI"]);
            Label3.Text = Convert.ToString(drInvoice["REFERANS_BELGE"]);
            // The reference document number becomes the id for the waybill summary link.
            irsRapor.HRef = "QuatazaWaybillSummary.aspx?id="+Label3.Text;
            Label4.Text = Convert.ToDateTime(drInvoice["SEVKIYAT_TARIHI"]).ToString("dd.MM.yyyy");
            Label5.Text = Convert.ToString(drInvoice["TESLIM_ALAN_KODU"]);
            Label6.Text = Convert.ToString(drInvoice["TESLIM_ALAN_ADI"]);
            Label7.Text = Convert.ToString(drInvoice["TESLIM_ALAN_ADRESI"]);

            dlItems.DataSource = dtInvoice;
            dlItems.DataBind();
            
            // With "#,#.##", grouping and the decimal mark follow the current culture, and 1234.5
            // prints as 1,234.5. A zero prints as an empty string, because every digit is
            // optional.
            Label8.Text = String.Format("{0:#,#.##}", Convert.ToDouble(drInvoice["NET_DEGER1X"]));
            Label9.Text = String.Format("{0:#,#.##}", Convert.ToDouble(drInvoice["KDVX"]));
            Label10.Text = String.Format("{0:#,#.##}", Convert.ToDouble(drInvoice["GENEL_TOPLAMX"]));

            // A value of "00.00.0000" is treated as no fixed due date. A real date is shown as
            // text and the computed-term row is hidden.
            if (RCCoreLib.Assigned(drInvoice["SABIT_VADE"]) && !Convert.ToString(drInvoice["SABIT_VADE"]).Equals("00.00.0000"))
            {
                tr11.Visible = false;
                Label12.Text = Convert.ToString(drInvoice["SABIT_VADE"]);
            }
            else
            {
                tr12.Visible = false;
                // Both values are converted to integers and summed; for example, 30 from the term
                // lookup plus 15 gives "45".
                Label11.Text =Convert.ToString(Convert.ToInt32(drInvoice["ODEME_KOSULU1"])+Convert.ToInt32(drInvoice["VADE_TARIHI"]));
            }
        }
        /// <summary>
        /// Builds one query over the invoice's detail rows. Text amounts become floats by removing
        /// '.' group marks and turning ',' into '.', so "1.234,56" becomes 1234.56. The three
        /// discount columns also drop '-', so "-12,5" becomes 12.5. ODEME_KOSULU1 falls back to 0
        /// when no matching term exists.
        /// </summary>
        private DataTable GetInvoice(string fatNo)
        {
            string sql = "SELECT *, " +
                "ISNULL((SELECT VADE FROM WBR_ODEMEKOSUL WHERE ANAHTAR = ODEME_KOSULU),0) ODEME_KOSULU1, " +
                "(SELECT CARI_ADRES FROM TBLCASABIT WHERE CARI_KOD = RTRIM(TESLIM_ALAN_KODU)) TESLIM_ALAN_ADRESI, " +
                "CAST(REPLACE(REPLACE(REPLACE(ZD61,'-',''),'.',''),',','.') AS FLOAT) KOSUL1, " +
                "CAST(REPLACE(REPLACE(REPLACE(ZD636466,'-',''),'.',''),',','.') AS FLOAT) KOSUL2, " +
                "CAST(REPLACE(REPLACE(REPLACE(ZD65,'-',''),'.',''),',','.') AS FLOAT) KOSUL3, " +
                "CAST(REPLACE(REPLACE(LISTE_FIYATI,'.',''),',','.') AS FLOAT) LISTE_FIYATI1, " +
                "CAST(REPLACE(REPLACE(BRUT_FIYAT,'.',''),',','.') AS FLOAT) BRUT_FIYAT1, " +
                "CAST(REPLACE(REPLACE(FATURALANAN_MIKTAR,'.',''),',','.') AS FLOAT) FATURALANAN_MIKTAR1, " +
                "CAST(REPLACE(REPLACE(NAKLIYE_TUTARI,'.',''),',','.') AS FLOAT) NAKLIYE_TUTARIX, " +
                "CAST(REPLACE(REPLACE(NET_DEGER,'.',''),',','.') AS FLOAT) NET_DEGERX, " +
                "CAST(REPLACE(REPLACE(NAKLIYE_HARIC_NET_DEGER,'.',''),',','.') AS FLOAT) NAKLIYE_HARIC_NET_DEGERX, " +
                "CAST(REPLACE(REPLACE(NET_DEGER1,'.',''),',','.') AS FLOAT) NET_DEGER1X, " +
                "CAST(REPLACE(REPLACE(KDV,'.',''),',','.') AS FLOAT) KDVX, " +
                "CAST(REPLACE(REPLACE(GENEL_TOPLAM,'.',''),',','.') AS FLOAT) GENEL_TOPLAMX " +
                "FROM WBR_FATURADETAY WHERE FATURA_BELGESI = '" + EscapeSqlLiteral(fatNo) + "'";

            // Users without unlimited access see only rows with their own dealer code, taken from
            // CustomerCode.
            if(!B2BWebHelper.IsUnlimitedUser(LogonDetail))
                sql += " AND BAYI_KODU = '"+EscapeSqlLiteral(CustomerCode)+"'";

            // The SQL runs through the order business layer, and the result is cast with "as", so
            // anything other than a DataTable comes back as null.
            return InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sql) as DataTable;
        }
        /// <summary>
        /// Doubles single quotes so a value like O'Neil stays inside its quoted literal as O''Neil.
        /// A null input returns null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        protected override void DoFormCreate(Object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
            // CustomerCode must be set here, before GetInvoice adds the dealer filter.
            doPrepareCustCode();
        }
        protected void doPrepareCustCode()
        {
            this.CustomerCode = LogonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey");
        }
        protected override void setInterfaces()
        { }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }
        #endregion

        #endregion

        #region Control Lifecycle Events

        #endregion
        #region Control Methods
        /// <summary>
        /// Hides the invoice content and shows the message in its place.
        /// </summary>
        private void WriteWarningMessage(string message)
        {
            pnlItem.Visible = false;
            pnlWarn.Visible = true;
            lblWarn.Text = message;
        }
        #endregion
    }
