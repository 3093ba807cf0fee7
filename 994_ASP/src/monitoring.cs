/*
 * Shows a tracking list of order lines inside an update panel. The list is filtered by the
 * signed-in customer, a date range, an order kind and a status choice. From it the user can
 * confirm orders, edit a per-line description and turn selected lines into a waybill.
 * prepareSQLByParams builds a parameterised query, DoBindItemResults runs it through the order BLL
 * and binds the result to lvItemDet, and lvItemDet_ItemDataBound then formats each row, derives
 * its status and sets showWaybillButton, which DoBindItemResults reads only after DataBind
 * returns. The confirm and save handlers read their keys from hidden fields in the clicked row and
 * stop early when the row belongs to another customer. A created waybill sets showWaybillInfoLink,
 * which OnPreRender turns into the visible link row.
 */
namespace ASP {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    using Infragistics.WebUI.UltraWebToolbar;
    using Dorlevel.BLL;
    using static Dorlevel.Catalog.Catalogs.BLL.Core.B2B;
    using static Dorlevel.Catalog.Catalogs.BLL.Core.Invoice;
    using static Dorlevel.Catalog.Catalogs.DM.Core.Inventory;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Data;
    using Dorlevel.Database;
    using Dorlevel.DAL.Core.B2B;
    using Dorlevel.DAL.Core.Inventory;
    using Dorlevel.DAL.Core.Invoice;
    using Dorlevel.NECO;
    using Dorlevel.POPS.Core.B2B.Reports;
    using Dorlevel.UIService.Core.B2B.Reports;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.WEB.UI.Grid;
    using Dorlevel.WEB.UI.Part;
    using Dorlevel.WEB.WebForms.Core.B2B.Common;
    using Infragistics.WebUI.WebSchedule;
    using Infragistics.WebUI.WebDataInput;
    using Infragistics.WebUI.UltraWebListbar;
    using Infragistics.WebUI.UltraWebTab;
    using Infragistics.WebUI.Shared;
    using Infragistics.WebUI.UltraWebChart;
    using Infragistics.WebUI.UltraWebGrid;
    using Infragistics.WebUI.UltraWebGrid.DocumentObject;
    using Infragistics.WebUI.UltraWebGrid.ExcelExport;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    
    
    [Dorlevel.WEB.UI.BWFProgramAttribute(-1)]
    [Dorlevel.WEB.UI.BWFModuleAttribute(44)]
    public class Monitoring : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.B2B.Reports.B2BOrderUI, Dorlevel.POPS.Core.B2B.Reports.B2BOrderPOPS>, Dorlevel.WEB.UI.Part.IDataProcess {
        
        protected System.Web.UI.HtmlControls.HtmlGenericControl SipInfo;
        
        protected Dorlevel.WEB.UI.RCLabel lblDate;
        
        /// <summary>
        /// Lower bound of the order-date filter, applied inclusively as SIP_STHAR_TARIH &gt;=
        /// value; DoFormCreate sets it to one month back.
        /// </summary>
        protected Dorlevel.WEB.UI.Editors.RCDateChooser rcdateLB;
        
        /// <summary>
        /// Upper bound of the order-date filter, applied inclusively as SIP_STHAR_TARIH &lt;=
        /// value; DoFormCreate sets it to today.
        /// </summary>
        protected Dorlevel.WEB.UI.Editors.RCDateChooser rcdateUB;
        
        protected Dorlevel.WEB.UI.RCLabel rclblOrderKind;
        
        /// <summary>
        /// Only the first character of the selected value is used, as the HTUR parameter in
        /// prepareSQLByParams.
        /// </summary>
        protected Dorlevel.WEB.UI.Editors.RCComboBox rccomboOrderKind;
        
        protected System.Web.UI.WebControls.Button btnReport;
        
        protected System.Web.UI.WebControls.Panel pnlFilters;
        
        /// <summary>
        /// The selected index is cast straight to OrderItemStatus, so index 0 filters ON, 1 NO, 2
        /// KS and 3 KA; the item order must follow the enum order.
        /// </summary>
        protected System.Web.UI.WebControls.RadioButtonList rblFilters;
        
        protected Dorlevel.WEB.UI.Common.RCToolbar tlbExportBar;
        
        protected System.Web.UI.WebControls.Label lblNavWaybill;
        
        protected System.Web.UI.WebControls.HyperLink hlNavWaybill;
        
        protected System.Web.UI.HtmlControls.HtmlTableRow trNavWaybill;
        
        /// <summary>
        /// Each data item holds hidden fields (hdnIncKeyNo, hdnFtirsip, hdnCariKod, hdnTipi,
        /// hdnSira, hdnSube) that the handlers read to identify the order line behind a row.
        /// </summary>
        protected System.Web.UI.WebControls.ListView lvItemDet;
        
        protected System.Web.UI.WebControls.Button btnWaybill;
        
        protected System.Web.UI.WebControls.Panel pnlItemRep;
        
        /// <summary>
        /// The modals from ConfirmOrder are hosted in this panel's content container, and
        /// DoBindItemResults calls Update on it after every rebind.
        /// </summary>
        protected System.Web.UI.UpdatePanel upMonitoring;
        
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Lazily reads the purchase-invoice parameter C_YEDEK3 once and caches the result in
        /// ViewState; it is true only when the returned text is exactly "E", and every later read
        /// on postbacks comes from ViewState without calling the BLL.
        /// </summary>
        protected bool VisibleItemDesc
        {
            get
            {
                if (RCCoreLib.NotAssigned(ViewState["VisibleItemDesc"]))
                {
                    ViewState["VisibleItemDesc"] = bool.Parse(Convert.ToString(InvokeBll(COMMON_BLL, "GetPurchaseInvoiceParamValue",
                                    "C_YEDEK3")) == "E" ? bool.TrueString : bool.FalseString);
                }

                return Dorlevel.WEB.RCWEBCoreLib.GetValue<bool>(ViewState, "VisibleItemDesc");
            }
        }

        /// <summary>
        /// Returns the Quantity entry of the inherited NDS table.
        /// </summary>
        protected int NDSDecimal
        {
            get
            {
                return NDS[NDSType.Quantity];
            }
        }

        /// <summary>
        /// Set during data binding when any row is ON or KS; a fresh control instance starts each
        /// request at false, and once true it stays true for the rest of that request.
        /// </summary>
        private bool showWaybillButton = false;

        /// <summary>
        /// Set only by PrepareNavigateToWaybill, so the waybill link row is shown only in the
        /// request that created the waybill.
        /// </summary>
        private bool showWaybillInfoLink = false;

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);

            // AddMonths clamps to the last valid day, so a run at the end of a long month starts
            // the range at the last day of the shorter previous month.
            rcdateLB.Value = DateTime.Today.AddMonths(-1);
            rcdateUB.Value = DateTime.Today;
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            
        }

        #region GUI Event handling
        //btnReport ------------------------------------   Click
        protected void btnReport_Click(object sender, EventArgs e)
            {
                // Rebinds with the current filter values; the query is rebuilt from the controls
                // on every click.
                DoBindItemResults();
            }

        /// <summary>
        /// Sends every checked data row to the OrderToWaybill BLL call as one batch, then links to
        /// the resulting waybill and rebinds the list.
        /// </summary>
        protected void btnWaybill_Click(object sender, EventArgs e)
        {
            //irsaliyeleştirme:
            UISipatraDAL selectedItemsDAL = new UISipatraDAL();
            foreach (ListViewDataItem lvdi in lvItemDet.Items)
            {
                if (lvdi.ItemType == ListViewItemType.DataItem)
                {
                    // Only rows whose checkbox is enabled can be checked, and
                    // lvItemDet_ItemDataBound enables it only for ON and KS rows.
                    if ((lvdi.FindControl("chbSelect") as CheckBox).Checked)
                    {
                        // Each selected row becomes one record: StartNewRecord opens it,
                        // fillItemsDALCurrentRow fills it and CommitNewRecord closes it, so this
                        // order must stay.
                        selectedItemsDAL.StartNewRecord();
                        fillItemsDALCurrentRow(selectedItemsDAL, lvdi);
                        selectedItemsDAL.CommitNewRecord();
                    }
                }
            }

            TBLFatuIrsDAL result = null;
            try
            {
                // With nothing selected the BLL is not called, result stays null and no link or
                // rebind follows.
                if (selectedItemsDAL.RecordCount > 0)
                    result = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Invoice.ORDER_BLL, "OrderToWaybill", selectedItemsDAL, "7",
                        "000000000000001", System.DateTime.Today) as TBLFatuIrsDAL;
            }
            catch (Exception exc)
            {
                // On failure result stays null, so the navigation link and the rebind below are
                // skipped.
                WebModal.ShowError(this, "Hata", "İrsaliyeleştirme sırasında hata oluştu! Hata detayı : " + exc.Message);
            }

            if (RCCoreLib.Assigned(result))
            {
                PrepareNavigateToWaybill(result);
                DoBindItemResults();
            }
        }

        /// <summary>
        /// Copies one row's keys into the current record of itemsDAL; the record number and
        /// position come from hidden fields and go through Convert.ToInt32, which throws on
        /// non-numeric text.
        /// </summary>
        protected void fillItemsDALCurrentRow(UISipatraDAL itemsDAL, ListViewDataItem lvdi)
        {
            string incKeyNo = (lvdi.FindControl("hdnIncKeyNo") as HiddenField).Value;
            string ftirsip = (lvdi.FindControl("hdnFtirsip") as HiddenField).Value;
            string cariKod = (lvdi.FindControl("hdnCariKod") as HiddenField).Value;
            string fisNo = (lvdi.FindControl("lblSipNo") as RCDBLabel).Text;
            string stokKod = (lvdi.FindControl("lblStokKod") as RCDBLabel).Text;
            string tipi = (lvdi.FindControl("hdnTipi") as HiddenField).Value;
            string sira = (lvdi.FindControl("hdnSira") as HiddenField).Value;

            itemsDAL.RecordId = Convert.ToInt32(incKeyNo);
            itemsDAL.DocumentNo = fisNo;
            itemsDAL.Code = stokKod;
            itemsDAL.DocumentType = ftirsip;
            itemsDAL.RecPos = Convert.ToInt32(sira);
            // Sthar_Description receives the customer code read from hdnCariKod.
            itemsDAL.Sthar_Description = cariKod;
        }

        //btnPDFEXCEL ------------------------------------   Click
        protected void tlbExportBar_ButtonClicked(object sender, ButtonEvent be)
        {
            // Keys other than the three listed fall through and do nothing.
            switch (be.Button.Key)
            {
                case "btnXLS":
                    PerformDataExport(ExportType.XLS);
                    break;
                case "btnWord":
                    PerformDataExport(ExportType.WORD);
                    break;
                case "btnPDF":
                    PerformDataExport(ExportType.PDF);
                    break;
            }
        }

        protected void lvItemDet_ItemDataBound(object sender, ListViewItemEventArgs e)
        {
            if (e.Item.ItemType == ListViewItemType.DataItem)
            {
                // Rewrites both date labels from their bound text to the short date format of the
                // current culture; Convert.ToDateTime throws if the text is not a parseable date.
                RCDBLabel lblSipTarih = (RCDBLabel)e.Item.FindControl("lblSipTarih");
                lblSipTarih.Text = Convert.ToDateTime(lblSipTarih.Text).ToShortDateString();

                RCDBLabel lblTesTar = (RCDBLabel)e.Item.FindControl("lblTesTar");
                lblTesTar.Text = Convert.ToDateTime(lblTesTar.Text).ToShortDateString();

                //editlenebilir labellar:
                ImageButton btnEdit = (ImageButton)e.Item.FindControl("imgEdit");
                ImageButton btnSave = (ImageButton)e.Item.FindControl("imgSave");
                HtmlTableCell tdEdit = (HtmlTableCell)e.Item.FindControl("tdEdit");
                HtmlTableCell tdLabel = (HtmlTableCell)e.Item.FindControl("tdLabel");
                HtmlTableCell tdImgEdit = (HtmlTableCell)e.Item.FindControl("tdImgEdit");
                HtmlTableCell tdImgSave = (HtmlTableCell)e.Item.FindControl("tdImgSave");
                TextBox txtSatirAcik1 = (TextBox)e.Item.FindControl("txtSatirAcik1");
                Label lblSatirAcik1 = (Label)e.Item.FindControl("lblSatirAcik1");

                // The edit icon swaps the label cell for the edit cell and selects the text on the
                // client; the closing return false stops the image button from posting back.
                btnEdit.Attributes.Add("onclick", "javascript:HideElement('" + tdLabel.ClientID + "');" 
                    + "ShowElement('" + tdEdit.ClientID + "');"
                    + "SelectInputElement('" + txtSatirAcik1.ClientID + "'); return false;");

                // The save icon only hides its own cell before posting back, since it does not
                // return false, and the postback reaches imgSave_Click.
                btnSave.Attributes.Add("onclick", "javascript:HideElement('" + tdImgSave.ClientID + "');");

                lblSatirAcik1.Height = txtSatirAcik1.Height;

                // Leaving the text box without a change swaps the cells back without showing the
                // save icon.
                txtSatirAcik1.Attributes.Add("onblur", "javascript:HideElement('" + tdEdit.ClientID + "');"
                                                       + "ShowElement('" + tdLabel.ClientID + "');"
                                                       + "return false;");

                // A change copies the text into the label on the client, swaps the cells back and
                // reveals the save icon, so the save postback follows an edit.
                txtSatirAcik1.Attributes.Add("onchange", "javascript:document.getElementById('" + lblSatirAcik1.ClientID + "').innerText"
                                        + " = document.getElementById('" + txtSatirAcik1.ClientID + "').value;"
                                        + "HideElement('" + tdEdit.ClientID + "');"
                                        + "ShowElement('" + tdLabel.ClientID + "');"
                                        + "ShowElement('" + tdImgSave.ClientID + "'); return false;");


                ImageButton btnConfirm = (ImageButton)e.Item.FindControl("imgConfirm");
                string tipi = (e.Item.FindControl("hdnTipi") as HiddenField).Value;
                // The confirm button is visible only for rows whose hdnTipi is "3", so a click on
                // a visible button always passes true as isConfirm.
                bool onay = tipi == "3";

                btnConfirm.Visible = onay;

                CheckBox chbSelect = (CheckBox)e.Item.FindControl("chbSelect");
                //durum:
                double mik = Convert.ToDouble((e.Item.FindControl("lblSipMik") as RCDBNumberLabel).GetValue());
                double tesmik = Convert.ToDouble((e.Item.FindControl("lblTesMik") as RCDBNumberLabel).GetValue());

                // Example: ordered 10 and delivered 4 gives KS, delivered 10 gives KA, and
                // delivered 0 gives NO when tipi is "3" and ON otherwise.
                OrderItemStatus itemStatus = GetOrderItemStatus(tipi, mik, tesmik);

                RCDBLabel lblDurum = (RCDBLabel)e.Item.FindControl("lblDurum");
                lblDurum.Text = itemStatus.ToString();

                // ON and KS rows are the only ones that can be checked for waybill creation, and
                // any such row makes btnWaybill visible after binding.
                bool isKapali = itemStatus == OrderItemStatus.ON || itemStatus == OrderItemStatus.KS;
                chbSelect.Enabled = isKapali;
                if (!showWaybillButton) showWaybillButton = isKapali;               
            }
        }

        // A signed-in customer sees only its own orders (prepareSQLByParams), so a posted customer
        // code of another customer is not acted on.
        private bool IsOtherCustomer(string cariKod)
        {
            string loggedOnCustomer = B2BWebHelper.GetLoggedOnCustomerCode(this.LogonDetail);
            // Returns false when no customer is signed in, so a user without a customer code can
            // act on any row; the comparison ignores surrounding spaces on both codes.
            return RCCoreLib.Assigned(loggedOnCustomer) && cariKod.Trim() != loggedOnCustomer.Trim();
        }

        //img ------------------------------------   Click
        protected void imgConfirm_Click(object sender, ImageClickEventArgs e)
        {
            ImageButton ib = sender as System.Web.UI.WebControls.ImageButton;
            // The keys are looked up in the button's parent, the naming container of the row.
            string ftirsip = (ib.Parent.FindControl("hdnFtirsip") as HiddenField).Value;
            string cariKod = (ib.Parent.FindControl("hdnCariKod") as HiddenField).Value;
            string fisNo = (ib.Parent.FindControl("lblSipNo") as RCDBLabel).Text;
            string tipi = (ib.Parent.FindControl("hdnTipi") as HiddenField).Value;
            if (IsOtherCustomer(cariKod)) return;
            bool isConfirm = tipi == "3";

            ConfirmOrder(isConfirm, ftirsip, fisNo, cariKod);
            // Rebinds so the row's new state and confirm button are shown.
            DoBindItemResults();
        }

        /// <summary>
        /// The success flag decides the message in finally: a completed BLL call shows an info
        /// modal, and any exception is caught and shown as an error modal that names the order
        /// number without the exception details.
        /// </summary>
        protected void ConfirmOrder(bool isConfirm, string ftirsip, string fisNo, string custCode)
        {
            string result = "";
            bool isSuccess = false;
            try
            {
                InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Invoice.ORDER_BLL, "ConfirmOrder", isConfirm, ftirsip, fisNo, custCode);
                isSuccess = true;
            }
            catch (Exception exc)
            {
                isSuccess = false;
            }
            finally
            {
                result = fisNo + " nolu sipariş için ";
                if (isSuccess)
                {
                    result += isConfirm ? "onaylama işlemi başarıyla tamamlandı!" : "onayı geri alma işlemi başarıyla tamamlandı!";
                    // Hosting the modal in the update panel's container lets it render during a
                    // partial postback.
                    WebModal.ShowInfo(upMonitoring.ContentTemplateContainer, "Bilgilendirme", result);
                }
                else
                {
                    result += isConfirm ? "onaylama işlemi sırasında hata oluştu!" : "onayı geri alma işlemi sırasında hata oluştu!";
                    WebModal.ShowError(upMonitoring.ContentTemplateContainer, "Bilgilendirme", result);
                }
            }
        }

        protected void imgSave_Click(object sender, ImageClickEventArgs e)
        {
            ImageButton ib = sender as System.Web.UI.WebControls.ImageButton;
            // The save button sits one level deeper than the confirm button, so the row's controls
            // are found through Parent.Parent; branch and position go through Convert.ToInt16,
            // which throws on non-numeric or out-of-range text.
            int sube = Convert.ToInt16((ib.Parent.Parent.FindControl("hdnSube") as HiddenField).Value);
            string ftirsip = (ib.Parent.Parent.FindControl("hdnFtirsip") as HiddenField).Value;
            int sira = Convert.ToInt16((ib.Parent.Parent.FindControl("hdnSira") as HiddenField).Value);
            string cariKod = (ib.Parent.Parent.FindControl("hdnCariKod") as HiddenField).Value;
            if (IsOtherCustomer(cariKod)) return;
            string fisNo = (ib.Parent.Parent.FindControl("lblSipNo") as RCDBLabel).Text;
            string satirAcik1 = (ib.Parent.Parent.FindControl("txtSatirAcik1") as TextBox).Text;
            (ib.Parent.Parent.FindControl("lblSatirAcik1") as Label).Text = satirAcik1;
            SaveSatirAcik1(sube, ftirsip, fisNo, cariKod, sira, satirAcik1);
        }

        /// <summary>
        /// Builds a single new description record keyed by branch, document type, number, customer
        /// and position and passes it to InsertItemDesc; an exception disposes the record and is
        /// not rethrown.
        /// </summary>
        private void InsertSatirAcik1(int sube_kodu, string bgtip, string fatno, string ckod, int sirano, string satiracik1)
        {
            SSatiracDAL ssatiracDAL = new SSatiracDAL();
            try
            {
                ssatiracDAL.StartNewRecord();
                ssatiracDAL.BranchId = sube_kodu;
                ssatiracDAL.DocType = bgtip;
                ssatiracDAL.InvoiceNo = fatno;
                ssatiracDAL.RecPos = sirano;
                ssatiracDAL.CustomerCode = ckod;
                ssatiracDAL.Description1 = satiracik1;
                ssatiracDAL.CommitNewRecord();

                InvokeBll(INV_ITEMDESCRIPTION_DM, "InsertItemDesc", ssatiracDAL);
            }
            catch (Exception exc)
            {
                ssatiracDAL.Dispose();
            }
        }

        /// <summary>
        /// Returns true when the UPDATE affected at least one row; if the BLL call throws, finally
        /// still runs but the exception propagates to the caller.
        /// </summary>
        private bool UpdateSatirAcik1(int sube_kodu, string bgtip, string fatno, string ckod, int sirano, string satiracik1)
        {
            bool isUpdated;
            int x = 0;
            try
            {
                // Text values go into quotes after EscapeSqlText, while branch and position are
                // integers appended as they are.
                string sqlText = " UPDATE SSATIRAC SET ACIKLAMA1='" + EscapeSqlText(satiracik1) + "' " +
                " WHERE SUBE_KODU=" + sube_kodu + " AND BGTIP='" + EscapeSqlText(bgtip) + "' " +
                " AND FATNO='" + EscapeSqlText(fatno) + "'AND CKOD='" + EscapeSqlText(ckod) + "' AND SIRANO=" + sirano;

                // The cast requires the BLL to return a boxed int, and it throws otherwise.
                x = (int)InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "ExecuteNonQuery", sqlText);
            }
            finally
            {
                isUpdated = (x == 0) ? false : true;
            }
            return isUpdated;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null stays null, and concatenation then adds nothing.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Looks up the stored description by its five keys; an empty result leads to
        /// InsertSatirAcik1, and otherwise UpdateSatirAcik1 changes the existing row.
        /// </summary>
        private void SaveSatirAcik1(int sube_kodu, string bgtip, string fatno, string ckod, int sirano, string satiracik1)
        {
            SSatiracDAL ssatiracDAL = new SSatiracDAL();
            try
            {
                ssatiracDAL = InvokeBll(INV_ITEMDESCRIPTION_DM, "GetItemDesc", sube_kodu, bgtip, fatno, ckod,
                    sirano) as SSatiracDAL;
            }
            finally
            {
                if (ssatiracDAL.IsEmpty)
                    InsertSatirAcik1(sube_kodu, bgtip, fatno, ckod, sirano, satiracik1);
                else
                    UpdateSatirAcik1(sube_kodu, bgtip, fatno, ckod, sirano, satiracik1);
            }
        }

        #endregion
        
        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();            
            // Loads the list as soon as the control is activated, using the defaults set in
            // DoFormCreate.
            DoBindItemResults();
        }

        #region Rapor Binding
        /// <summary>
        /// Runs the filtered query and binds it, then applies the button and panel state that
        /// binding produced.
        /// </summary>
        private void DoBindItemResults()
        {
            DataTable itemDataTable = null;
            string sql = "";
            List<string> paramFldList = null;
            List<object> paramValList = null;

            prepareSQLByParams(out sql, out paramFldList, out paramValList);

            // Parameter names and values travel as two parallel arrays, so the entry at each index
            // in paramFldList pairs with the same index in paramValList.
            itemDataTable = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTableByParams", sql,
                                        paramFldList.ToArray(), paramValList.ToArray()) as DataTable;

            lvItemDet.DataSource = itemDataTable;
            // DataBind raises lvItemDet_ItemDataBound for every row, and that handler sets
            // showWaybillButton, so btnWaybill.Visible must be assigned after this call.
            lvItemDet.DataBind();

            pnlItemRep.Visible = true;
            btnWaybill.Visible = showWaybillButton;

            upMonitoring.Update();
        }

        private OrderItemStatus GetOrderItemStatus(string tipi, double mik, double tesmik)
        {
            return tesmik > 0 ? mik - tesmik <= 0 ? OrderItemStatus.KA : OrderItemStatus.KS
                : tipi == "3" ? OrderItemStatus.NO : OrderItemStatus.ON;
        }

        private enum OrderItemStatus
        {
            ON, NO, KS, KA
        }

        /// <summary>
        /// Builds the SELECT with each user value passed as a named parameter rather than written
        /// into the SQL text; a filter whose control has no value adds no condition.
        /// </summary>
        private void prepareSQLByParams(out string SQL, out List<string> paramFldList, out List<object> paramValList)
        {
            StringBuilder sb = new StringBuilder();
            paramFldList = new List<string>();
            paramValList = new List<object>();

            sb.AppendLine("Select * from B2BSIPIZLE WHERE SIP_FTIRSIP='7'");
            
            // A signed-in customer is restricted to its own rows; with no customer code, rows of
            // every customer are returned.
            if(RCCoreLib.Assigned(B2BWebHelper.GetLoggedOnCustomerCode(this.LogonDetail)))
            {
                sb.AppendLine("AND CARI_KOD=@CARI_KODU");
                paramFldList.Add("CARI_KODU");
                paramValList.Add(B2BWebHelper.GetLoggedOnCustomerCode(this.LogonDetail));
            }

            if (RCCoreLib.Assigned(rcdateLB.Value))
            {
                sb.AppendLine("AND SIP_STHAR_TARIH>=@DATELB");
                paramFldList.Add("DATELB");
                paramValList.Add(rcdateLB.Value);
            }
            if (RCCoreLib.Assigned(rcdateUB.Value))
            {
                sb.AppendLine("AND SIP_STHAR_TARIH<=@DATEUB");
                paramFldList.Add("DATEUB");
                paramValList.Add(rcdateUB.Value);
            }

            if (RCCoreLib.Assigned(rccomboOrderKind.SelectedValue))
            {
                char htur = rccomboOrderKind.SelectedValue.ToCharArray()[0];
                sb.AppendLine("AND SIP_STHAR_HTUR=@HTUR");
                paramFldList.Add("HTUR");
                paramValList.Add(htur);
            }
            // The conditions follow the same split as GetOrderItemStatus, with SIP_FIRMA_DOVTUT
            // compared against SIP_STHAR_GCMIK; an index of -1 (nothing selected) or above 3
            // matches no case and adds no status condition.
            switch((OrderItemStatus)rblFilters.SelectedIndex)
            {
                case OrderItemStatus.ON:
                    sb.AppendLine("AND TIPI <> '3' AND SIP_FIRMA_DOVTUT = 0");
                    break;
                case OrderItemStatus.NO:
                    sb.AppendLine("AND TIPI = '3' ");
                    break;
                case OrderItemStatus.KS:
                    sb.AppendLine("AND ( SIP_FIRMA_DOVTUT > 0 AND (SIP_STHAR_GCMIK - SIP_FIRMA_DOVTUT)>0 )");
                    break;
                case OrderItemStatus.KA:
                    sb.AppendLine("AND ( SIP_FIRMA_DOVTUT > 0 AND (SIP_STHAR_GCMIK - SIP_FIRMA_DOVTUT)<=0 )");
                    break;
            }
            SQL = sb.ToString();
        }
        #endregion

        #region Export
        private enum ExportType
        {
            XLS, WORD, PDF
        }

        /// <summary>
        /// Replaces the page response with the rendered list as a downloadable file in the
        /// windows-1254 encoding and ends the request.
        /// </summary>
        private void PerformDataExport(ExportType exportType)
        {
            ((B2BContainerPage)this.Page).VerifyRenderingInServerFormEnabled = false;

            Response.Clear();
            Response.Charset = "windows-1254";
            Response.ContentEncoding = Encoding.GetEncoding("windows-1254");

            switch (exportType)
            {
                case ExportType.XLS:
                    Response.AddHeader("content-disposition", "attachment;filename=SiparisIzleme.xls");
                    Response.ContentType = "application/vnd.ms-excel";
                    Response.Buffer = true;
                    // Excel reads the mso-number-format text format for cells with class
                    // ExcelText, which GetRenderedContent sets on string values, so those values
                    // stay as text rather than being converted to numbers.
                    string style = @"<style> .ExcelText { mso-number-format:\@; } </style> ";
                    Response.Output.Write(style);
                    Response.Output.Write(this.GetRenderedContent().ToString());
                    Response.Flush();
                    break;
                case ExportType.WORD:
                    Response.AddHeader("content-disposition", "attachment;filename=SiparisIzleme.doc");
                    Response.ContentType = "application/vnd.ms-word ";
                    Response.Buffer = true;
                    Response.Output.Write(this.GetRenderedContent().ToString());
                    Response.Flush();
                    break;
                case ExportType.PDF:
                    break;
            }

            Response.End();
            ((B2BContainerPage)this.Page).VerifyRenderingInServerFormEnabled = true;
        }

        /// <summary>
        /// Rebuilds the bound list as a plain HTML table: the header row moves into the new table
        /// after losing its first two cells, and each data row contributes one cell per IDataAware
        /// child plus one for the tdSatirAcik cell.
        /// </summary>
        public StringWriter GetRenderedContent()
        {
            HtmlTableRow headerRow = lvItemDet.FindControl("thItemDetRow") as HtmlTableRow;
            // The first two header cells are removed so the header lines up with the data rows,
            // which produce no cells for children that are not IDataAware.
            headerRow.Cells.RemoveAt(0);
            headerRow.Cells.RemoveAt(0);
            
            StringWriter stringWrite = new StringWriter();
            HtmlTextWriter htmlWrite = new HtmlTextWriter(stringWrite);
            HtmlTable htmlTable = new HtmlTable();
            htmlTable.Rows.Add(headerRow);
            
            for(int i=0; i < lvItemDet.Items.Count; i++)
            {
                HtmlTableRow row = new HtmlTableRow();
                for(int j = 0; j < lvItemDet.Items[i].Controls.Count; j++)
                {
                    HtmlTableCell cell = new HtmlTableCell();
                    // Only direct children of the item are examined, so a value nested inside
                    // another cell appears only through the tdSatirAcik case below.
                    if (lvItemDet.Items[i].Controls[j] is IDataAware)
                    {
                        IDataAware iDataAware = (IDataAware)lvItemDet.Items[i].Controls[j];
                        cell.InnerText = iDataAware.GetValue().ToString();
                        if (iDataAware.GetValue() is string) cell.Attributes.Add("class", "ExcelText");
                        row.Cells.Add(cell);
                    }
                    if (lvItemDet.Items[i].Controls[j].ID == "tdSatirAcik")
                    {
                        IDataAware iDataAware = lvItemDet.Items[i].Controls[j].FindControl("lblSatirAcik1") as IDataAware;
                        cell.InnerText = iDataAware.GetValue().ToString();
                        row.Cells.Add(cell);
                    }
                }
                htmlTable.Rows.Add(row);
            }
            htmlTable.RenderControl(htmlWrite);
            return stringWrite;
        }

        private iTextSharp.text.Document CreatePDFDocument()
        {
            iTextSharp.text.Document document = new iTextSharp.text.Document(PageSize.A4, 10, 10, 10, 0);
            PdfWriter.GetInstance(document, Response.OutputStream);
            document.SetPageSize(PageSize.A4.Rotate());
            iTextSharp.text.pdf.BaseFont bfArial = iTextSharp.text.pdf.BaseFont.CreateFont("Helvetica", "Cp1254", false);
            iTextSharp.text.Font pdfFont = new iTextSharp.text.Font(bfArial, 8, iTextSharp.text.Font.NORMAL);
            HtmlTableRow headerRow = lvItemDet.FindControl("thItemDetRow") as HtmlTableRow;

            iTextSharp.text.pdf.PdfPTable pdfTable = new iTextSharp.text.pdf.PdfPTable(headerRow.Cells.Count);

            for (int i = 0; i < headerRow.Cells.Count; i++)
            {
                if (headerRow.Cells[i].Visible)
                {
                    iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(headerRow.Cells[i].InnerText, pdfFont));
                    cell.BackgroundColor = iTextSharp.text.BaseColor.Gray;
                    cell.VerticalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_TOP;
                    pdfTable.AddCell(cell);
                }
            }

            for (int i = 0; i < lvItemDet.Items.Count; i++)
            {
                for (int j = 0; j < lvItemDet.Items[i].Controls.Count; j++)
                {
                    if (j % 2 == 1)
                    {
                        string boundColumnValue = ((IDataAware)lvItemDet.Items[i].Controls[j]).GetValue().ToString();
                        pdfTable.AddCell(new iTextSharp.text.Phrase(boundColumnValue, pdfFont));

                    }
                }
            }
            document.Open();
            document.Add(pdfTable);
            document.Close();
            return document;
        }
        #endregion

        #region Nav to Waybill
        public void SetData(params object[] partData)
        {

        }

        /// <summary>
        /// Stores the key values of the created waybill for the summary page and marks the link row
        /// as visible for this request.
        /// </summary>
        private void PrepareNavigateToWaybill(TBLFatuIrsDAL dal)
        {
            Hashtable findRecordCodeKeyList = new Hashtable();
            findRecordCodeKeyList["DocumentNumber"] = dal.DocumentNumber;
            findRecordCodeKeyList["CustomerId"] = dal.CustomerId;
            findRecordCodeKeyList["UseType"] = dal.UseType;
            string navigateUrl = GetNavigateURLForFindRecord("WaybillSummaryPage.aspx", this.LogonDetail, findRecordCodeKeyList);
            hlNavWaybill.NavigateUrl = navigateUrl;
            showWaybillInfoLink = true;
        }

        /// <summary>
        /// Appends each key and value returned by FormOpenUtils, URL-encoded and joined with
        /// '&amp;', and trims the final separator; for example, keys a=1 and b="x y" give
        /// "Page.aspx?a=1&amp;b=x+y" in the order the Hashtable happens to enumerate them, and an
        /// empty key table leaves "Page.aspx?".
        /// </summary>
        public static string GetNavigateURLForFindRecord(string url, LogonDetail recordLogonDetail, Hashtable codeKeysAndValues)
        {
            StringBuilder navigateURL = new StringBuilder();
            navigateURL.Append(url);
            navigateURL.Append("?");

            Hashtable formOpenKeys = FormOpenUtils.GetFormOpenKeyForFindRecord(recordLogonDetail, codeKeysAndValues);

            foreach (DictionaryEntry param in formOpenKeys)
            {
                navigateURL.Append(System.Web.HttpUtility.UrlEncode(param.Key.ToString()) + "=" + System.Web.HttpUtility.UrlEncode(param.Value.ToString()));
                navigateURL.Append("&");
            }
            return navigateURL.ToString().Trim('&');
        }

        #endregion

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Runs after the click handlers, so the flag set by PrepareNavigateToWaybill in the
            // same request is already known here.
            trNavWaybill.Visible = showWaybillInfoLink;
        }


    }
}
