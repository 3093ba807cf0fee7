/*
 * Drives a multi-view B2B order entry page: choosing a customer, searching and adding items,
 * entering order header data, a calculated summary, saving, and a confirmation view, all switched
 * through mvMain. Quick searches (new, best-selling, season) and the detailed search feed two
 * result controls, whose added items go through ucShoppingCart. On save, a before-save handler
 * loads the order's TBLFATUEK member so the customer e-mail in ACIK6 is in `to`. The after-save
 * handler then renders the order e-mail page to HTML and sends it through the order BLL.
 * SearchFired in ViewState makes the default "new items" search run once per page instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Diagnostics;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.Validation;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using ItemEventArgs = Dorlevel.WEB.WebForms.Core.RQ.Common.ItemEventArgs;
using OnAfterDataBoundEvent = Dorlevel.WEB.WebForms.Core.B2B.Common.OnAfterDataBoundEvent;

[BWFProgram(1)]
[BWFModule(44)]
public partial class Customization_VeltanexB2B : B2BContainerPage
{
    /// <summary>
    /// Built by prepareOrderDS for the first order, and rebuilt by the before-save handler to read
    /// the saved order's e-mail member.
    /// </summary>
    private RCDataSource orderDS;

    /// <summary>
    /// Created on each load by prepareInfoImgButton; the grid handlers render it to HTML to mark
    /// items added in the last month.
    /// </summary>
    private Image imgNew;

    /// <summary>
    /// Filled by getEmailContent after a successful save and used as the mail body.
    /// </summary>
    string emailContent = "";

    /// <summary>
    /// Customer e-mail read from TBLFATUEK.ACIK6 before the save; the after-save handler puts it
    /// first in the recipient list.
    /// </summary>
    string to = "";

    public void DoCalculation()
    {
        // Calculate must run before the summary view is shown so that it shows current totals;
        // Update refreshes the update panel so an async postback also shows the new view.
        this.Calculate();
        mvMain.SetActiveView(viewSummary);
        upMain.Update();
    }

    protected override string DoProductDetailPagePath()
    {
        return "~/customization/veltanex/b2b/VeltanexShowItemInfo.aspx";
    }

    protected override string DoOrderEmailPagePath()
    {
        return "~/customization/veltanex/b2b/VeltanexOrderEmail.aspx";
    }

    #region ItemSearch & Related Events
    public enum QuickSRType
    {
        srNew,
        srMost,
        srSeason
    }
    #endregion

    #region Create and Page Load

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // The add-description control gets extra validators through this event; the two
        // OnDefaultData handlers supply column defaults for new records.
        ucAddDesc.OnB2BValidation += new OnB2BValidationEvent(ucAddDesc_OnB2BValidation);
        ucAddDesc.OnDefaultData += new OnGetPostDataTable(ucAddDesc_OnDefaultData);
        ucConstInfo.OnDefaultData += new OnGetPostDataTable(ucConstInfo_OnDefaultData);
        ucGridViewSR.OnColumnSize += new OnColumnSizeEvent(ucGridSR_OnColumnSize);
        ucCytaraSR.OnAfterAddItemEvent += new OnAfterAddItemEvent(ucSR_OnAfterAddItemEvent);
        ucGridViewSR.OnAfterAddItemEvent += new OnAfterAddItemEvent(ucSR_OnAfterAddItemEvent);
        ucItemSrc.OnSearchControl += new OnSearchControlEvent(ucItemSrc_OnSearchControl);
        // Both result controls send each item through the cart's check before it is added, and
        // both reload the cart after an add, so either search path keeps the cart in sync.
        ucGridViewSR.OnBeforeAddItemEvent += new OnBeforeAddItemEvent(ucShoppingCart.DoControlOnAddingItem);
        ucCytaraSR.OnBeforeAddItemEvent += new OnBeforeAddItemEvent(ucShoppingCart.DoControlOnAddingItem);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Picks the starting view once, when the form is created, not on every postback.
        setFirstView();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // These subscriptions are made on each load, so the handlers are attached again for every
        // request.
        this.OnPrepareOrder += new OnPrepareOrder(this.activateMasterInfo);
        this.OnCustomerCodeChanged += new OnCustomerCodeChangedEvent(this.Customization_VeltanexB2B_OnCustomerCodeChanged);
        this.OnBeforePersistentSave += new OnBeforePersistentSave(this.Customization_VeltanexB2B_OnBeforePersistentSave);
        this.OnAfterPersistentSave += new OnAfterPersistentSave(this.VeltanexB2B_OnAfterPersistentSave);
        // Prepare info button
        prepareInfoImgButton();
        // Only the GridView result control is post-processed here; SRGrid_OnAfterDataBound is not
        // attached in this class.
        ucGridViewSR.OnAfterDataBound += new OnAfterDataBoundEvent(ucGridViewSR_OnAfterDataBound);
        ucPrintPreview.OnModifyItemListDataTable += new OnModifyDataTableEvent(ucPrintPreview_OnModifyItemListDataTable);
    }

    /// <summary>
    /// Maps each STOK_KODU in dtItems to its KOD4 group name in one query. Codes are quoted and
    /// inner apostrophes doubled, so O'Neil becomes 'O''Neil' in the IN list, and a null code
    /// becomes ''. Codes with no row in the result are absent from the table, and a repeated code
    /// is overwritten by its last row.
    /// </summary>
    protected Hashtable prepareItemStatusHT(DataTable dtItems)
    {
        Hashtable itemStatus_ht = new Hashtable();
        string stokKodu = "";
        string[] stokKods = new String[dtItems.Rows.Count];

        var dtItems_items = from r in dtItems.AsEnumerable() select "'" + (r.Field<string>("STOK_KODU") ?? "").Replace("'", "''") + "'";
        stokKods = dtItems_items.ToArray<string>();
        string items = String.Join(",", stokKods);

        DataTable itemsStatus = InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { "SELECT STOK_KODU,KOD4.GRUP_ISIM KOD4_ISIM FROM  TBLSTSABIT STSABIT\r\n            LEFT OUTER JOIN TBLSTOKKOD4 KOD4 ON KOD4.GRUP_KOD = STSABIT.KOD_4\r\n            WHERE STOK_KODU IN (" + items + ")" }) as DataTable;

        foreach (DataRow dr in itemsStatus.Rows)
        {
            stokKodu = Convert.ToString(dr["STOK_KODU"]);
            itemStatus_ht[stokKodu] = Convert.ToString(dr["KOD4_ISIM"]);
        }
        return itemStatus_ht;
    }

    private void ucPrintPreview_OnModifyItemListDataTable(DataTable datable)
    {
        Hashtable itemStatus = prepareItemStatusHT(datable);
        string stokKodu = null;
        foreach (DataRow dr in datable.Rows)
        {
            stokKodu = dr["STOK_KODU"].ToString();
            // Codes missing from the lookup get an empty string rather than null in EKALAN.
            dr["EKALAN"] = RCCoreLib.Assigned(itemStatus[stokKodu]) ? itemStatus[stokKodu].ToString() : "";
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        Page.Title = "Veltanex - Yeni Sipariş Girişi";
        // Back Button
        btnBackCustomer.Visible = IsUnLimitedUser;
        // Only when the items view is the one being rendered, and only once per page instance,
        // because SearchFired is kept in ViewState.
        if(mvMain.GetActiveView() == viewItems)
            if (!SearchFired) doDefaultSearch();
    }

    protected override void setInterfaces()
    {
        // Registers the user controls that the base page uses for its master info, inventory
        // search, cart and after-save roles.
        interfaces[B2BInterfaces.MasterInfo] = ucConstInfo;
        interfaces[B2BInterfaces.InventorySearch] = ucItemSrc;
        interfaces[B2BInterfaces.ShoppingCart] = ucShoppingCart;
        interfaces[B2BInterfaces.AfterSave] = ucAfterSave;
    }

    #endregion

    #region Form Control Events
    protected void btnActivateSum_Click(object sender, EventArgs e)
    {
        // The customer code and the three controls' UI data are stored before DoCalculation so the
        // calculation sees the current header and delivery values.
        CustomerCode = ucConstInfo.CustomerCode;
        ucConstInfo.SaveUIData();
        ucAddDesc.SaveUIData();
        ucDelCombo.SaveUIData();
        DoCalculation();
        mvMain.SetActiveView(viewSummary);
    }

    protected void btnForward1_Click(object sender, EventArgs e)
    {
        // Copies the chosen customer to ucCustInfo and reloads it before moving to the items view;
        // the default search runs here if it has not yet run.
        CustomerCode = ucConstCustInfo.CustomerCode;
        ucConstCustInfo.SaveUIData();
        ucCustInfo.CustomerCode = CustomerCode;
        ucCustInfo.LoadUIData();
        mvMain.SetActiveView(viewItems);
        if (!SearchFired) doDefaultSearch();
    }

    protected void btnBackCustomer_Click(object sender, EventArgs e)
    {
        // The cart contents are saved first so they are kept when the user returns from the
        // customer view.
        ucShoppingCart.SaveUIData();
        mvMain.SetActiveView(viewCustomer);
    }
    protected void btnBackToMaster_Click(object sender, EventArgs e)
    {
        mvMain.SetActiveView(viewMaster);
    }
    protected void btnBackToItems_Click(object sender, EventArgs e)
    {
        mvMain.SetActiveView(viewItems);
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // SaveOk and savedEDAL are set by Save; the confirmation view and the saved document
        // number are used only on success.
        Save();
        if (SaveOk)
        {
            ucAfterSave.Message = String.Format("<center>Siparişiniz kabul edilmiştir.<br/><br>Saklanan sipariş numarası : {0}<br/><br/><br/><br/><strong> Göstermiş olduğunuz ilgiye teşekkür ederiz</strong></center><br/><br/>", savedEDAL.DocumentNumber);
            mvMain.SetActiveView(viewAfterSave);
            pnlCustInfo.Visible = false;
        }
    }

    protected void btnNew_Click(object sender, EventArgs e)
    {
        // Redirecting to the same URL starts a fresh GET, dropping ViewState and with it
        // SearchFired and the active view.
        Response.Redirect(Request.Url.ToString());
    }
    protected void clearOrder_Click(object sender, EventArgs e)
    {
        // The order held by the B2B container is cleared before the reload, so the new page starts
        // with no order.
        B2BWebHelper.GetB2BContainer(this).ClearOrder();
        Response.Redirect(Page.Request.Url.ToString());
    }
    #endregion

    #region Book view search control events

    protected void btnShowBooks_Click(object sender, EventArgs e)
    {
        // CommandArgument must hold a byte matching the enum order: 0 is srNew, 1 is srMost, 2 is
        // srSeason. A non-numeric value makes Convert.ToByte throw.
        LinkButton target = sender as LinkButton;
        SQLFilter srFilter = new SQLFilter();
        SQLColumnSort[] srSort = null;
        prepareFilterAndSearch((QuickSRType)Convert.ToByte(target.CommandArgument), srFilter, ref srSort);
        mvSR.SetActiveView(viewTSR);
        // Switches to the quick-search result view and hides the detailed search area.
        tdSearhHR.Visible = tdSearch.Visible = false;
    }
    protected void btnShowSearch_Click(object sender, EventArgs e)
    {
        // Re-enables all three quick-search links, since the detailed search view has no active
        // quick mode; the search button is disabled while this view is open.
        btnShowSK.Enabled = btnShowCS.Enabled = btnShowYC.Enabled = true;
        pnlBooks.GroupingText = "Detaylı Arama Sonuçları";
        btnSearch.Enabled = false;
        tdSearhHR.Visible = tdSearch.Visible = true;
        mvSR.SetActiveView(viewGSR);
    }
    #endregion

    #region Image buttons and ImageButton's methods

    void prepareInfoImgButton()
    {
        imgNew = new Image();
        imgNew.ImageUrl = "~/Customization/Veltanex/Images/new_book.png";
        imgNew.ToolTip = "Yeni";
        imgNew.Width = Unit.Pixel(48);
        imgNew.Height = Unit.Pixel(16);
    }

    void SRGrid_OnAfterDataBound(RowsCollection rows)
    {
        // Returns on an empty grid or when the first row has no STOK_KODU, which is taken as a
        // grid without item data.
        if (rows.Count <= 0)
            return;

        if (String.IsNullOrEmpty(rows[0].Cells.FromKey("STOK_KODU").Text))
            return;

        string KULL2S = "";
        foreach (UltraGridRow row in rows)
        {
            // KULL2S holds a date as an eight-digit yyyyMMdd integer. The cell is cleared, then
            // filled with the rendered image when that date is no earlier than one month before
            // now; comparing as integers keeps calendar order because the digits run from year to
            // day.
            KULL2S = row.Cells.FromKey("KULL2S").Text;
            row.Cells.FromKey("KULL2S").Value = "";
            if (RCCoreLib.Assigned(KULL2S))
            {
                int intKULL2S = Convert.ToInt32(KULL2S);
                DateTime dtAyOnce = DateTime.Now;
                dtAyOnce = dtAyOnce.AddMonths(-1);
                if (intKULL2S >= Convert.ToInt32(dtAyOnce.ToString("yyyyMMdd")))
                {
                    row.Cells.FromKey("KULL2S").Value = RCWCCommon.RenderControlContent(imgNew);
                    row.Cells.FromKey("KULL2S").Style.HorizontalAlign = HorizontalAlign.Center;
                }
            }
            // KULL2S is reused here to hold the KULL1N value, which gets the " Sf." suffix when
            // present.
            KULL2S = row.Cells.FromKey("KULL1N").Text;

            if (RCCoreLib.Assigned(KULL2S))
                row.Cells.FromKey("KULL1N").Value = KULL2S + " Sf.";
        }
    }

    void ucGridViewSR_OnAfterDataBound(GridViewRowCollection rows)
    {
        if (rows.Count <= 0)
            return;

        int KULL2SIdx, KULL1NSIdx, STOK_ADISIdx, ControlsLength;
        string KULL2S = "";
        foreach (GridViewRow row in rows)
        {
            // KULL2S = ildi geldi
            KULL2SIdx = ucGridViewSR.Params.FindIndex(p => p.DataField.Equals("KULL2S")) + 3;
            // STOK_ADI icin index
            STOK_ADISIdx = ucGridViewSR.Params.FindIndex(p => p.DataField.Equals("STOK_ADI")) + 3;

            // Cells bound through an RCDBLabel keep their text in that control, otherwise in the
            // cell itself. This count, taken from the KULL2S cell, also decides how the KULL1N
            // cell is read and written below.
            ControlsLength = row.Cells[KULL2SIdx].Controls.Count;
            // Ildi geldi imagesi icin
            KULL2S = ControlsLength > 0 ? (row.Cells[KULL2SIdx].Controls[0] as RCDBLabel).Text : row.Cells[KULL2SIdx].Text;

            // Same one-month rule as the UltraWebGrid handler: for example, a KULL2S equal to the
            // threshold still counts as new because the test is >=.
            if (RCCoreLib.Assigned(KULL2S))
            {
                int intKULL2S = Convert.ToInt32(KULL2S);
                DateTime dtAyOnce = DateTime.Now;
                dtAyOnce = dtAyOnce.AddMonths(-1);
                if (intKULL2S >= Convert.ToInt32(dtAyOnce.ToString("yyyyMMdd")))
                {
                    // Show the new-item image next to the name
                    row.Cells[STOK_ADISIdx].Controls.Add(new Literal { Text = "&nbsp&nbsp&nbsp" + RCWCCommon.RenderControlContent(imgNew) + "&nbsp&nbsp&nbsp" });
                }
            }
            // KULL1N sayfa sayisi
            KULL1NSIdx = ucGridViewSR.Params.FindIndex(p => p.DataField.Equals("KULL1N")) + 3;
            KULL2S = ControlsLength > 0 ? (row.Cells[KULL1NSIdx].Controls[0] as RCDBLabel).Text : row.Cells[KULL1NSIdx].Text;

            if (RCCoreLib.Assigned(KULL2S))
            {
                // Writes back to wherever the value was read from, the label or the cell text, so
                // the suffix shows in both layouts.
                if (ControlsLength > 0)
                    (row.Cells[KULL1NSIdx].Controls[0] as RCDBLabel).Text = KULL2S + " Sf.";
                else
                    row.Cells[KULL1NSIdx].Text = KULL2S + " Sf.";

                row.Cells[KULL1NSIdx].Style.Add(HtmlTextWriterStyle.TextAlign, "left");
            }
        }
        // Hide KULL2S column
        KULL2SIdx = ucGridViewSR.Params.FindIndex(p => p.DataField.Equals("KULL2S")) + 3;
        // The date column has been turned into an image beside the name, so it is hidden once
        // after all rows are processed.
        ucGridViewSR.Grid.Columns[KULL2SIdx].Visible = false;
    }
    #endregion

    #region Form controls events

    private bool SearchFired
    {
        get
        {
            // Defaults to false when the key is not in ViewState, so a new page instance runs the
            // default search once.
            return this.ViewState.GetValue<bool>("SearchFired");
        }
        set
        {
            this.ViewState["SearchFired"] = value;
        }
    }

    private void ucAddDesc_OnB2BValidation(Control control)
    {
        // Adds a required-field validator to the ACIK8 text box and marks its label as required.
        RCTextEdit tbPersonName = control.FindControl("dblblACIK8") as RCTextEdit;
        RCValidator rvPersonName = ValidatorFactory.CreateValidator(new POPValidationData(new POPRequiredValidation()));
        rvPersonName.ControlToValidate = tbPersonName.ID;
        rvPersonName.ControlDescription = "Sipariş veren sahası boş geçilemez.";
        tbPersonName.Parent.Controls.Add(rvPersonName);
        RCLabel lblPersonName = control.FindControl("lblDescACIK8") as RCLabel;
        lblPersonName.Required = true;

        // ACIK6 gets an e-mail format validator only, not a required one, so it can be left empty.
        RCTextEdit tbPersonMail = control.FindControl("dblblACIK6") as RCTextEdit;
        RCValidator rvPersonMail = ValidatorFactory.CreateValidator(new POPValidationData(new POPEMailValidation()));
        rvPersonMail.ControlToValidate = tbPersonMail.ID;
        rvPersonMail.ControlDescription = "E-posta adresi düzgün girilmemiş.";
        tbPersonMail.Parent.Controls.Add(rvPersonMail);
    }

    private void ucAddDesc_OnDefaultData(Hashtable AdditionalColumnsAndValues)
    {
    }

    void ucConstInfo_OnDefaultData(Hashtable AdditionalColumnsAndValues)
    {
        // Defaults for a new order header: KOD1 and TIPI are fixed values, and FATIRS_NO comes
        // from PrepareDocNumber.
        AdditionalColumnsAndValues["KOD1"] = "6"; //B2B siparisler icin sabit
        AdditionalColumnsAndValues["TIPI"] = 3; // Siparis Tipi
        AdditionalColumnsAndValues["FATIRS_NO"] = PrepareDocNumber();
    }
    #endregion

    #region Non-event methods
    void doDefaultSearch()
    {
        SQLFilter srFilter = new SQLFilter();
        SQLColumnSort[] srSort = null;
        // The filter and sort built here are not read back; the search itself is started inside
        // prepareFilterAndSearch.
        prepareFilterAndSearch(QuickSRType.srNew, srFilter, ref srSort);
        SearchFired = true;
    }
    void setFirstView()
    {
        // Login olan user type ustu degilse, biz default view ni sectirdik.
        if (!this.IsUnLimitedUser)
        {
            if (RCCoreLib.NotAssigned(CustomerCode))
            {
                // The customer code is taken from ucConstInfo and a new order record is opened on
                // a freshly built data source.
                CustomerCode = ucConstInfo.CustomerCode;
                prepareOrderDS();
                orderDS.Navigate(DBNavigation.New);
            }
            mvMain.SetActiveView(viewItems);
        }
    }

    void prepareOrderDS()
    {
        // The source is added to the page's controls and prepared by B2BWebHelper before any
        // navigation. It moves to the last record here and the caller then moves it to a new one.
        orderDS = new RCDataSource();
        orderDS.OnBeforeInvoke += new OnBeforeInvoke(orderDS_OnBeforeInvoke);
        orderDS.OnGetPostDataTable += new OnGetPostDataTable(orderDS_OnGetPostDataTable);
        Controls.Add(orderDS);
        B2BWebHelper.PrepareDS(orderDS, this);
        orderDS.Navigate(DBNavigation.Last);
    }

    void orderDS_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // Every posted record from this source gets the current CustomerCode as CARI_KODU.
        AdditionalColumnsAndValues.Add("CARI_KODU", CustomerCode);
    }

    void orderDS_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // Supplies empty values for MemberName, ParentKey and _Members on every invoke of either
        // order source.
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    void prepareFilterAndSearch(QuickSRType qSRType, SQLFilter filter, ref SQLColumnSort[] colSort)
    {
        // All quick-search links and the search button are enabled first, then the current mode's
        // link is disabled to show which list is on screen.
        LinkButton lbtnShowYC = btnShowYC, lbtnShowCS = btnShowCS, lbtnShowSK = btnShowSK;
        btnSearch.Enabled = lbtnShowYC.Enabled = lbtnShowCS.Enabled = lbtnShowSK.Enabled = true;
        switch (qSRType)
        {
            case QuickSRType.srNew:
                // The incoming filter is replaced, and only colSort flows back to the caller
                // through ref. New items are those whose KULL2S date is within the last month,
                // newest first, then by name.
                filter = new SQLCondition("KULL2S", SQLOperator.GreatOrEqual, DateTime.Now.AddMonths(-1).ToString("yyyyMMdd"));
                colSort = new SQLColumnSort[] { new SQLColumnSort("KULL2S") { SortType = SQLSortType.Descending }, new SQLColumnSort("STOK_ADI") };
                pnlBooks.GroupingText = "Yeni Çıkan Kitaplar";
                lbtnShowYC.Enabled = false;
                break;
            case QuickSRType.srMost:
                filter = new SQLCondition("KULL4N", SQLOperator.Equal, 1);
                colSort = new SQLColumnSort[] { new SQLColumnSort("STOK_ADI") };
                pnlBooks.GroupingText = "Çok Satan Kitaplar";
                lbtnShowCS.Enabled = false;
                break;
            case QuickSRType.srSeason:
                filter = new SQLCondition("KULL5N", SQLOperator.Equal, 1);
                colSort = new SQLColumnSort[] { new SQLColumnSort("STOK_ADI") };
                pnlBooks.GroupingText = "Sezon Kitapları";
                lbtnShowSK.Enabled = false;
                break;
        }
        // Every quick search is ANDed with KULL7S <> 'X'. If qSRType matches no case, the filter
        // stays as passed in and colSort keeps its value, so with a null sort no search runs.
        SQLAndGroup grp = new SQLAndGroup();
        grp.Filters.Add(filter);
        grp.Filters.Add(new SQLCondition("KULL7S", SQLOperator.NotEqual, 'X'));
        if (RCCoreLib.Assigned(filter) && RCCoreLib.Assigned(colSort))
            ucCytaraSR.DoSearchControl(grp, colSort);
    }

    void activateMasterInfo()
    {
        // Called through OnPrepareOrder; the cart is saved before the master info view is shown.
        ucShoppingCart.SaveUIData();
        mvMain.SetActiveView(viewMaster);
        upMain.Update();
    }

    void ucGridSR_OnColumnSize(ColumnSizeEventArgs args)
    {
        // Only these five columns get fixed widths; other columns keep their defaults.
        if (args.DataFieldName == "STOK_KODU")
            args.Width = Unit.Pixel(100);
        if (args.DataFieldName == "STOK_ADI")
            args.Width = Unit.Pixel(350);
        if (args.DataFieldName == "INGISIM")
            args.Width = Unit.Pixel(125);
        if (args.DataFieldName == "KULL1N")
            args.Width = Unit.Pixel(40);
        if (args.DataFieldName == "SATIS_FIAT1")
            args.Width = Unit.Pixel(60);
    }

    #endregion

    #region B2B Item Src Wrapper Events
    void ucItemSrc_OnSearchControl(SQLFilter sqlFilter, SQLColumnSort[] sqlSort)
    {
        // The sort from the detailed search is ignored; results are always sorted by STOK_ADI.
        ucGridViewSR.DoSearchControl(sqlFilter, new SQLColumnSort[] { new SQLColumnSort("STOK_ADI")});
    }
    void ucSR_OnAfterAddItemEvent(ItemEventArgs melsarel)
    {
        ucShoppingCart.LoadUIData();
    }
    #endregion

    string PrepareDocNumber()
    {
        // Returns a fixed starting number; when the invoice module's UseSerial is "E", the first
        // character becomes Y.
        string docNumber = "000000000000001";
        SFATUPRM myFatupRM = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM) as SFATUPRM;
        if (myFatupRM.UseSerial == "E")
            docNumber = "Y00000000000001";
        return docNumber;
    }

    void VeltanexB2B_OnAfterPersistentSave(PersistedDocEventArgs pdea)
    {
        bool sendsMail = true;
        string allowSendingMail = System.Configuration.ConfigurationSettings.AppSettings["ALLOW_SENDING_ORDER_EMAIL"];
        // Mail is sent unless ALLOW_SENDING_ORDER_EMAIL is set to something other than "1"; a
        // missing setting allows sending.
        sendsMail = RCCoreLib.Assigned(allowSendingMail) && allowSendingMail != "1" ? false : true;

        string toEmails = System.Configuration.ConfigurationSettings.AppSettings["ORDER_TO_MAIL_ADDRESSES"];
        string ccEmails = System.Configuration.ConfigurationSettings.AppSettings["ORDER_CC_MAIL_ADDRESSES"];
        string bccEmails = System.Configuration.ConfigurationSettings.AppSettings["ORDER_BCC_MAIL_ADDRESSES"];
        string fromEmail = System.Configuration.ConfigurationSettings.AppSettings["ORDER_FROM_MAIL_ADDRESSES"];

        if (SaveOk && sendsMail)
        {
            try
            {
                // The body is rendered from the order e-mail page only after SaveOk, so it
                // reflects the saved order.
                emailContent = getEmailContent();
                if (RCCoreLib.NotAssigned(fromEmail))
                    fromEmail = "orders@bookshop.example";

                if (RCCoreLib.Assigned(to))
                    toEmails = RCCoreLib.Assigned(toEmails) ? to + ";" + toEmails : to;// eger mail cari kartinda varsa ekle

                // From and BCC get a default address when not configured, so the BCC check below
                // is always met and a send is attempted.
                if (RCCoreLib.NotAssigned(bccEmails))
                    bccEmails = "orders@bookshop.example";
                if (RCCoreLib.Assigned(toEmails) || RCCoreLib.Assigned(ccEmails) || RCCoreLib.Assigned(bccEmails))
                {
                    RCEventLog.WriteWarning(string.Format("Sending order email... to : {0} - cc : {1}- bcc : {2} || Order No : {3}", toEmails,
                    ccEmails, bccEmails, savedEDAL.DocumentNumber));
                    // Send and log run inside the try, so a mail failure is only logged and does
                    // not undo or fail the save.
                    InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "SendMail", new object[] { fromEmail, toEmails, ccEmails, bccEmails, "Sipariş kaydı bilgilendirme", emailContent });
                    RCEventLog.WriteWarning(string.Format("Order email was sent. to : {0} - cc : {1}- bcc : {2} || Order No : {3}", toEmails,
                    ccEmails, bccEmails, savedEDAL.DocumentNumber));
                }

            }
            catch (Exception ex)
            {

                RCEventLog.WriteError(string.Format("An error occured while sending email of the saved order with number: {0} to : {1} Error Detail : {2}", savedEDAL.DocumentNumber, toEmails, ex.Message));
            }
        }
    }


    /// <summary>
    /// This runs before the save so that the email address in TBLFATUEK.ACIK6 is in `to` by the
    /// time the after-save handler builds the recipient list. The order being saved is loaded with
    /// its TBLFATUEK member. The source is then moved to a new record.
    /// </summary>
    private void Customization_VeltanexB2B_OnBeforePersistentSave()
    {
        // A separate source is built for this read, with its own post-data handler that sets
        // TBLFATUEK.ACIK6 and a member handler that loads the TBLFATUEK member.
        orderDS = new RCDataSource();
        orderDS.OnBeforeInvoke += new OnBeforeInvoke(orderDS_OnBeforeInvoke);
        orderDS.OnGetPostDataTable += new OnGetPostDataTable(orderDSEMail_OnGetPostDataTable);
        orderDS.OnCollectActiveMembers += new OnCollectActiveMembers(orderDS_OnCollectActiveMembers);
        Controls.Add(orderDS);
        B2BWebHelper.PrepareDS(orderDS, this);
        orderDS.Navigate(DBNavigation.Current);

        // Reads the first TBLFATUEK row of the current order; an order without that member row
        // would make this throw before the save.
        DataTable dt = orderDS.DataTable.Rows[0]["TBLFATUEK"] as DataTable;
        to = Convert.ToString(dt.Rows[0]["ACIK6"]);
        // Moves the source to a new record after the e-mail address is read.
        orderDS.Navigate(DBNavigation.New);
    }

    void orderDS_OnCollectActiveMembers(List<string> memberList)
    {
        // Asks the data source to load the TBLFATUEK member along with the order.
        memberList.Add("TBLFATUEK");
    }

    void orderDSEMail_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // A new record from this source starts with an empty ACIK6, the customer e-mail field.
        AdditionalColumnsAndValues.Add("TBLFATUEK.ACIK6", "");//customer e mail adresi
    }

    void Customization_VeltanexB2B_OnCustomerCodeChanged(string customerCode)
    {
        ((NUserControls_NPTemelSet_Customer_CustomerInfo)this.ucCustInfo).CustomerCode = customerCode;
        ((NUserControls_NPTemelSet_Customer_CustomerInfo)this.ucCustInfo).LoadUIData();
        // The customer info panel is shown only when a customer code is set.
        pnlCustInfo.Visible = RCCoreLib.Assigned(customerCode);
    }

    string getEmailContent()
    {
        string controlContent = "";
        var sw = new System.IO.StringWriter();
        // Runs the order e-mail page within the current request and captures its HTML output as
        // the mail body.
        Server.Execute(Page.ResolveClientUrl(DoOrderEmailPagePath()), sw);
        controlContent = sw.ToString();
        return controlContent;
    }
}
