/*
 * Shows one order's header fields and its item lines in a grid whose header has two rows, with
 * some columns grouped under a shared title. DoFormCreate reads the customer code from the
 * session. DoFormLoad then registers the column groups in a view-state object, shows or hides
 * columns 11–15 by user type, reads the "id" query value and runs two SQL queries that filter by
 * dealer code unless the user is unlimited. When ItemCreated is raised for the header, it swaps in
 * RenderHeader, which reads the same grouping object to draw the group titles and the second
 * header row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

namespace Dorlevel.WEB.WebForms.Quataza
{
    [BWFProgram(1)]
    [BWFModule(44)]
    public partial class QuatazaOrderSummary : B2BContainerPage
    {
        #region Members

        /// <summary>
        /// Kept in view state, so it must be serializable; it records which grid column indexes sit
        /// under a shared title.
        /// </summary>
        [Serializable]
        class MergedColumnsInfo
        {
            /// <summary>
            /// The first index of the array keys both the span and the title, e.g. {5,6,7} adds 5,
            /// 6 and 7 to MergedColumns and sets StartColumns[5]=3 and Titles[5] to the title; a
            /// second group with the same first index makes Hashtable.Add throw.
            /// </summary>
            public void AddMergedColumns(int[] columnsIndexes, string title)
            {
                MergedColumns.AddRange(columnsIndexes);
                StartColumns.Add(columnsIndexes[0], columnsIndexes.Length);
                Titles.Add(columnsIndexes[0], title);
            }
            /// <summary>
            /// Add order matters, because RenderHeader draws the second header row in this order.
            /// </summary>
            public List<int> MergedColumns = new List<int>();
            public Hashtable StartColumns = new Hashtable();
            public Hashtable Titles = new Hashtable();
        }

        #endregion
        #region Events

        /// <summary>
        /// Only the header item gets the custom render delegate; body and footer items render
        /// normally.
        /// </summary>
        public void ItemCreated(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Header)
            {
                e.Item.SetRenderMethodDelegate(RenderHeader);
            }
        }

        /// <summary>
        /// The first pass gives each ungrouped cell rowspan 2 so it fills both header rows, writes
        /// one spanning th at each group's first index and skips the group's other cells; the
        /// second pass puts the grouped cells under their titles, e.g. with {5,6,7} and {14,15} row
        /// one gets colspan 3 at index 5 and colspan 2 at index 14, and row two renders cells 5, 6,
        /// 7, 14, 15.
        /// </summary>
        private void RenderHeader(HtmlTextWriter output, Control container)
        {
            for (int i = 0; i < container.Controls.Count; i++)
            {
                TableCell cell = (TableCell)container.Controls[i];
                if (!info.MergedColumns.Contains(i))
                {
                    cell.Attributes["rowspan"] = "2";
                    cell.RenderControl(output);
                }
                else
                    if (info.StartColumns.Contains(i))
                    {
                        //The output we are writing here is not interpreted as part of the Table, Header or 
                        //Rows and so we need to use the additional code above to set the column span 
                        //individually. 
                        output.Write(string.Format("<th align='center'; style='font-weight:bold;' colspan='{0}'>{1}</th>", info.StartColumns[i], info.Titles[i]));
                    }
            }

            // The header item's own end tag, written after this delegate returns, then closes the
            // second row opened below.
            output.RenderEndTag(); // close out the row started in the base method 
            // we need to now manually start our tag for the column header text. 
            dlItems.HeaderStyle.AddAttributesToRender(output);
            output.RenderBeginTag(HtmlTextWriterTag.Tr);
            for (int i = 0; i < info.MergedColumns.Count; i++)
            {
                TableCell cell = (TableCell)container.Controls[info.MergedColumns[i]];
                cell.RenderControl(output);
            }
        }

        /// <summary>
        /// Created on first access and stored in view state, so every call in a request returns the
        /// same instance.
        /// </summary>
        private MergedColumnsInfo info
        {
            get
            {
                if (ViewState["info"] == null)
                    ViewState["info"] = new MergedColumnsInfo();

                return (MergedColumnsInfo)ViewState["info"];
            }
        }
        #endregion
        #region Overrides

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

            // Groups must be registered before the grid renders its header, since RenderHeader
            // reads only this object.
            info.AddMergedColumns(new int[] { 5, 6, 7 }, "İskontolar");
            bool isUnlimitedUser = B2BWebHelper.IsUnlimitedUser(LogonDetail);
            // Unlimited users see columns 11–13 grouped under one title; other users see columns
            // 14–15 instead. Only the visible set is registered as a group.
            if (isUnlimitedUser)
            {
                dlItems.Columns[11].Visible = true;
                dlItems.Columns[12].Visible = true;
                dlItems.Columns[13].Visible = true;
                dlItems.Columns[14].Visible = false;
                dlItems.Columns[15].Visible = false;

                info.AddMergedColumns(new int[] { 11, 12, 13 }, "Vade");
            }
            else
            {
                dlItems.Columns[11].Visible = false;
                dlItems.Columns[12].Visible = false;
                dlItems.Columns[13].Visible = false;
                dlItems.Columns[14].Visible = true;
                dlItems.Columns[15].Visible = true;

                info.AddMergedColumns(new int[] { 14, 15 }, "Vade");
            }
            // Without an order id the page shows a warning and stops; the column groups are
            // already registered by this point.
            if (RCCoreLib.NotAssigned(Request.QueryString["id"]))
            {
                WriteWarningMessage("Lütfen sipariş sorgulama ekranından sipariş seçiniz!");
                return;
            }

            string sipNo = Convert.ToString(Request.QueryString["id"]);

            // No rows means either the order does not exist or, for a limited user, it belongs to
            // another dealer; one message covers both cases.
            DataTable siparisDt = GetOrder(sipNo);
            if (siparisDt.Rows.Count <= 0)
            {
                WriteWarningMessage("Bu siparişi görüntülemeye izniniz yoktur!");
                return;
            }

            DataTable siparisDetayDt = GetOrderDetail(sipNo);
            // Non-empty SABIR_VADE values are rewritten in place as day.month.year text before the
            // table is bound.
            foreach (DataRow dr in siparisDetayDt.Rows)
            {
                if (RCCoreLib.Assigned(Convert.ToString(dr["SABIR_VADE"])))
                    dr["SABIR_VADE"] = Convert.ToDateTime(dr["SABIR_VADE"]).ToString("dd.MM.yyyy");
            }

            // Header labels come from the first returned row only.
            DataRow row = siparisDt.Rows[0];
            Label1.Text = Convert.ToDateTime(row["BELGE_TARIHI"]).ToString("dd.MM.yyyy");
            Label2.Text = Convert.ToString(row["SATIS_BELGESI"]);
            Label3.Text = Convert.ToString(row["SAS_NO"]);
            Label4.Text = Convert.ToString(row["TESLIM_ALAN_KODU"]);
            Label5.Text = Convert.ToString(row["TESLIM_ALAN_ADI"]);
            Label6.Text = Convert.ToString(row["TESLIM_ALAN_ADRESI"]);
            Label7.Text = Convert.ToString(row["SEVKIYAT_ONKOSULU"]);
            Label8.Text = Convert.ToString(row["TESLIMAT_BLOKAJI"]);
            Label12.Text = Convert.ToString(row["SIP_ACIKLAMA"]);

            dlItems.DataSource = siparisDetayDt;
            dlItems.DataBind();

            // With "#,#.##", 1234.5 shows as 1,234.5 in a culture that uses a comma for thousands
            // and a point for decimals, and a value of 0 shows as an empty string.
            Label9.Text = string.Format("{0:#,#.##}", Convert.ToDouble(row["NET_DEGER1"]));
            Label10.Text = string.Format("{0:#,#.##}", Convert.ToDouble(row["KDV"]));
            Label11.Text = string.Format("{0:#,#.##}", Convert.ToDouble(row["TOPLAM"]));
        }

        /// <summary>
        /// Quotes in the id and customer code are doubled before being placed in the SQL text;
        /// limited users also get a dealer-code filter.
        /// </summary>
        private DataTable GetOrder(string sipNo)
        {
            string sqlQuery = @"SELECT * FROM WBR_SIPARIS_DETAY WHERE SAS_NO = '" + SqlEscape(sipNo) + @"'";

            if (!B2BWebHelper.IsUnlimitedUser(LogonDetail))
                sqlQuery += " AND BAYI_KODU = '" + SqlEscape(this.CustomerCode) + "'";

            return InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sqlQuery) as DataTable;
        }

        /// <summary>
        /// BAYI_VADE adds ODEME_KOSULU and EK_VADE. IRSALIYE and FATURA stay blank unless
        /// FIILI_MH_TARIHI is set and differs from '00.00.0000'. The left joins keep item lines
        /// that have no matching delivery or invoice row.
        /// </summary>
        private DataTable GetOrderDetail(string sipNo)
        {
            string sqlQuery;
            sqlQuery = @"SELECT TUM.*, TUM.ODEME_KOSULU + TUM.EK_VADE BAYI_VADE, " +
                            "(CASE WHEN IR.FIILI_MH_TARIHI IS NULL THEN '' WHEN IR.FIILI_MH_TARIHI = '00.00.0000' THEN '' ELSE IR.TESLIMAT_NO END) IRSALIYE, " +
                            "(CASE WHEN IR.FIILI_MH_TARIHI IS NULL THEN '' WHEN IR.FIILI_MH_TARIHI = '00.00.0000' THEN '' ELSE FA.FATURA_BELGESI END) FATURA " +
                            "FROM WBR_SIPARIS_TUMDETAY TUM " +
                            "LEFT OUTER JOIN WBR_RAPOR_IRSALIYE_SEVK IR ON (TUM.TESLIM_ALAN_KODU = IR.TESLIM_ALAN_KODU AND IR.BAYI_KODU = TUM.BAYI_KODU AND IR.MALZEME_KODU = TUM.MALZEME_KODU AND IR.SAS_NO = TUM.SAS_NO) " +
                            "LEFT OUTER JOIN WBR_RAPOR_SAPFATURA FA ON (TUM.TESLIM_ALAN_KODU = FA.TESLIM_ALAN_KODU AND FA.BAYI_KODU = TUM.BAYI_KODU AND FA.MALZEME_KODU = TUM.MALZEME_KODU AND FA.SAS_NO = TUM.SAS_NO) WHERE TUM.SAS_NO = '" + SqlEscape(sipNo) + @"'";

            if (!B2BWebHelper.IsUnlimitedUser(LogonDetail))
                sqlQuery += " AND TUM.BAYI_KODU = '" + SqlEscape(this.CustomerCode) + "'";

            return InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sqlQuery) as DataTable;
        }

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            // CustomerCode, set here from the session, is the value the query filters use for
            // limited users.
            base.DoFormCreate(sender, e);
            doPrepareCustCode();
        }

        protected void doPrepareCustCode()
        {
            this.CustomerCode = LogonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey");
        }

        /// <summary>
        /// Overridden to do nothing.
        /// </summary>
        protected override void setInterfaces()
        {
            return;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Hides the item panel so that only the warning text is shown.
        /// </summary>
        private void WriteWarningMessage(string message)
        {
            pnlItem.Visible = false;
            pnlWarn.Visible = true;
            lblWarn.Text = message;
        }

        /// <summary>
        /// Doubles each single quote, e.g. O'Neil becomes O''Neil; null stays null, and string
        /// concatenation then adds it as empty text.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion
    }
}
