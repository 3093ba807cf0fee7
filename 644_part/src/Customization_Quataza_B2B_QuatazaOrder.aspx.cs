/*
 * Drives a multi-view B2B order page: master data, product search and item entry, preview, and
 * after-save, switched through mvMain. Master data is validated and copied into the item-detail
 * control. Searches get extra filters before reaching the results control. Preparing the order
 * computes a transport total and a quantity sum, which are then written into the order header
 * defaults together with a generated document number. Saving goes through a confirmation modal
 * whose postback reaches RaisePostBackEvent, and a successful persistent save sends a notification
 * email built by rendering a separate page.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database;

[BWFModule(Dorlevel.WEB.UI.BWFModuleClass.WebFrm_B2B_Order)]
[BWFProgram(Dorlevel.WEB.UI.BWFProgramClass.WebFrm_B2BOrder_QUATAZA)]
public partial class QuatazaB2BOrderPage : Dorlevel.WEB.WebForms.Core.B2B.Common.B2BContainerPage, IPostBackEventHandler
{
    #region B2B Definition



    /// <summary>
    /// Registers the page's user controls in the base container's interface slots, so the base
    /// class talks to them through those interfaces rather than by name.
    /// </summary>
    protected override void setInterfaces()
    {
        // define custom user controls that implement b2b interfaces
        // ---! = required, 
        // --- (without !) = optional , 
        // --- nr = number of defination

        // ! (0) : master info page
        this.interfaces[B2BInterfaces.IMasterInfo] = ucQuatazaMasterInfo;

        // (3)  : Item search
        this.interfaces[B2BInterfaces.IItemSearch] = ucItemSrc;
        // (4)  : Results
        this.interfaces[B2BInterfaces.ISearchResults] = ucCytaraSR;
        // (9)  : Order summary			
        this.interfaces[B2BInterfaces.ISummaryInfo] = this.ucItemDetail;
        //(10)  : After save control			
        this.interfaces[B2BInterfaces.IAfterSave] = ucAfterSave;
    }
    #endregion

    #region masterUIHandlers

    /// <summary>
    /// Leaves the master view only when ValidateComDel passes; otherwise the user stays on the
    /// master view and nothing is saved or copied.
    /// </summary>
    protected void saveMasterToItemsClick(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        if (ucQuatazaMasterInfo.ValidateComDel())
        {
            ucQuatazaMasterInfo.SaveUIData();
            // Copies ManSip, ShipCond and ConOrd into the item-detail control so it works with the
            // master choices made just before.
            ucItemDetail.Etics = ucQuatazaMasterInfo.ManSip;
            ucItemDetail.ShipCond = ucQuatazaMasterInfo.ShipCond;
            ucItemDetail.ConOrd = ucQuatazaMasterInfo.ConOrd;
            mvMain.SetActiveView(viewProducts);
        }
    }
    protected void backMasterClick(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        // Saves the item-detail edits before switching views, so they are kept when the user comes
        // back to the products view.
        ucItemDetail.SaveUIData();
        mvMain.SetActiveView(viewMaster);
    }
    #endregion
    /// <summary>
    /// Wires search, add, delete, default-data, before-add and after-save handlers on each request;
    /// the page instance is new per request, so the subscriptions must be repeated here.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // OnSearch Event control. fires when user clicks search button aka ucItemSrc control
        ucItemSrc.OnSearchControl += new OnSearchControlEvent(ucItemSearch_OnSearchControl);

        // After Add item event
        base.OnAfterAddItem += new OnAfterAddItemEvent(QuatazaOrderPage_OnAfterAddItem);

        base.OnAfterDeleteItem += new OnAfterDeleteItemEvent(QuatazaOrderPage_OnAfterDeleteItem);



        ucQuatazaMasterInfo.OnDefaultData += new OnGetPostDataTable(ucQuatazaMasterInfo_OnDefaultData);
        ucCytaraSR.OnBeforeAddItemEvent += new OnBeforeAddItemEvent(ucCytaraSR_OnBeforeAddItemEvent);




        // After save event
        this.OnAfterPersistentSave += new OnAfterPersistentSave(QuatazaB2BOrderPage_OnAfterPersistentSave);

    }

    /// <summary>
    /// Stores the current item-detail input before the results control adds an item, so pending
    /// edits are saved first; the handler always returns true.
    /// </summary>
    bool ucCytaraSR_OnBeforeAddItemEvent(ItemEventArgs melsarel)
    {
        ucItemDetail.SaveUIData();
        return true;
    }

    /// <summary>
    /// Fills extra header columns for the order; Hashtable.Add throws if a key already exists, so
    /// these keys must not be pre-filled by the caller.
    /// </summary>
    void ucQuatazaMasterInfo_OnDefaultData(System.Collections.Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("TIPI", 3);
        
        // When ResOrd is "E", an empty DelDate becomes "31.12." followed by the current year
        // before Convert.ToDateTime parses it with the current culture; otherwise the date is
        // today plus two days.
        if(this.ucQuatazaMasterInfo.ResOrd.Equals("E"))
        {
            if(this.ucQuatazaMasterInfo.DelDate.Equals(""))
                ucQuatazaMasterInfo.DelDate = "31.12." + Convert.ToString(DateTime.Today.Year);
            AdditionalColumnsAndValues.Add("SIPARIS_TEST", Convert.ToDateTime(this.ucQuatazaMasterInfo.DelDate));
        }
        else
            AdditionalColumnsAndValues.Add("SIPARIS_TEST", System.DateTime.Today.AddDays(2));

        // fataltm1 and topmik are plain fields, so they hold what CalculateSpecial set earlier in
        // the same request, or 0.0 if it has not run.
        AdditionalColumnsAndValues.Add("FAT_ALTM1", this.fataltm1);
        AdditionalColumnsAndValues.Add("FTIRSIP", "6");
        AdditionalColumnsAndValues.Add("TARIH", DateTime.Now.ToShortDateString());
        AdditionalColumnsAndValues.Add("CARI_KODU", CustomerCode);
        AdditionalColumnsAndValues.Add("CARI_KOD2", ucQuatazaMasterInfo.DelCust);
        AdditionalColumnsAndValues.Add("TBLFATUEK.ACIK1", ucQuatazaMasterInfo.ManSip);
        AdditionalColumnsAndValues.Add("TBLFATUEK.ACIK2", ucQuatazaMasterInfo.ResOrd);
        AdditionalColumnsAndValues.Add("TBLFATUEK.ACIK3", Convert.ToString(this.topmik));

        // Uses the indexer rather than Add, so any FATIRS_NO already present is overwritten
        // instead of throwing.
        AdditionalColumnsAndValues["FATIRS_NO"] = PrepareDocNumber();

        // Kept in ViewState so the after-save email can still tell reserved orders apart on a
        // later postback.
        ReservedOrder = ucQuatazaMasterInfo.ResOrd;
    }

    /// <summary>
    /// Persists the generated number across postbacks so DoSaveIt can show it in the after-save
    /// message.
    /// </summary>
    private string DocumentNumber
    {
        set { this.ViewState["fDocumentNumber"] = value.ToString(); }
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "fDocumentNumber", string.Empty); }
    }
    private string ReservedOrder
    {
        set { this.ViewState["fReservedOrder"] = value.ToString(); }
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "fReservedOrder", string.Empty); }
    }

    /// <summary>
    /// Returns an empty string for null and doubles every single quote, so the value can sit inside
    /// a quoted SQL literal.
    /// </summary>
    private static string SqlQuote(string value)
    {
        return value == null ? string.Empty : value.Replace("'", "''");
    }
    
    /// <summary>
    /// Builds a 15-character number made of CustomerCode, zero padding and a running counter, based
    /// on the highest existing FATIRS_NO for this customer. Example: code "C100" and latest
    /// "C10000000000042" give suffix 42, next 43, padding 15-(4+2)=9 zeros, result
    /// "C100000000000043". With no prior row, padding is 15-(4+1)=10 zeros plus "1".
    /// </summary>
    private string PrepareDocNumber()
    {
        string docno = CustomerCode;
        // Descending text order puts the highest equal-length suffix first, so only row 0 is read.
        string sql = "SELECT FATIRS_NO FROM SIPAMAS WHERE FATIRS_NO LIKE '" + SqlQuote(CustomerCode) + "%' AND CARI_KODU = '" + SqlQuote(CustomerCode) + "' ORDER BY FATIRS_NO DESC";
        System.Data.DataTable dt = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sql) as System.Data.DataTable;

        if(dt.Rows.Count > 0 && RCCoreLib.Assigned(Convert.ToString(dt.Rows[0]["FATIRS_NO"])))
        {
            string lastDocNo = Convert.ToString(dt.Rows[0]["FATIRS_NO"]);
            // Takes everything after the first occurrence of CustomerCode as the numeric counter.
            lastDocNo = lastDocNo.Substring(lastDocNo.IndexOf(CustomerCode) + CustomerCode.Length);
            
            int newDocNo = Convert.ToInt32(lastDocNo) + 1;
            int zeroCount = 15 - (CustomerCode.Length + Convert.ToString(newDocNo).Length);

            for(int i = 0; i < zeroCount; i++)
                docno += "0";

            docno += Convert.ToString(newDocNo);
        }
        else
        {
            int zeroCount = 15 - (CustomerCode.Length + 1);

            for(int i = 0; i < zeroCount; i++)
                docno += "0";

            docno += "1";
        }

        DocumentNumber = docno;
        return docno;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        
        base.DoFormCreate(sender, e);

        // The customer code comes from the session's custom parameter and is needed by
        // PrepareDocNumber, the email lookup and the default data.
        doPrepareCustCode();
        
    }


    protected void doPrepareCustCode()
    {
        CustomerCode = LogonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey");
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Hooks DoCalculation to the base order-preparation event so the totals are computed
        // before the preview is shown.
        base.OnPrepareOrder += DoCalculation;
    }

    private RCDataSource orderDS;
    double fataltm1 = 0.0;
    double topmik = 0.0;
    /// <summary>
    /// Loads the active order data source and reads the line table stored in column UISIPATRA of
    /// its first row. topmik is the sum of STHAR_GCMIK2 over all lines. For each line whose
    /// transport-cost lookup has TURU &gt; 0 in its first row, the line adds quantity × TUTAR /
    /// 1000 from that first row; example: 2500 × 40 / 1000 = 100.
    /// </summary>
    private void CalculateSpecial()
    {
        this.orderDS = this.ucItemDetail.ActiveDataSource;
        this.Controls.Add(orderDS);
        B2BWebHelper.PrepareDS(orderDS, this);
        this.orderDS.Navigate(DBNavigation.dnLoadData);
        double fata = 0;
        double topmiktemp = 0.0;
        // Assumes the data source holds at least one header row; indexing Rows[0] throws on an
        // empty table.
        System.Data.DataTable dt = (System.Data.DataTable)this.orderDS.DataTable.Rows[0]["UISIPATRA"];
        
        foreach(System.Data.DataRow row in dt.Rows)
        {
            topmiktemp += Convert.ToDouble(row["STHAR_GCMIK2"]);
        }

        foreach(System.Data.DataRow row in dt.Rows)
        {
            double temp = Convert.ToDouble(row["STHAR_GCMIK2"]);
            System.Data.DataTable dt2 = ucItemDetail.CalcTransportCost(Convert.ToString(row["STOK_KODU"]), ucQuatazaMasterInfo.DelCust);
            int type = Convert.ToInt32(dt2.Rows[0]["TURU"]);
            if(type > 0)
            {
                // The loop breaks after its first pass, so only the first cost row counts.
                foreach(System.Data.DataRow row2 in dt2.Rows)
                {
                    fata += temp * Convert.ToDouble(row2["TUTAR"]) / 1000;
                    break;
                }
            }
        }
        this.fataltm1 = fata;
        this.topmik = topmiktemp;
        // Saves master UI data after the totals are set, so both are in place for the header
        // defaults.
        this.ucQuatazaMasterInfo.SaveUIData();
    }

    /// <summary>
    /// Runs the custom totals before the base Calculate, then shows the preview and refreshes the
    /// update panel so the partial postback renders the new view.
    /// </summary>
    public void DoCalculation()
    {
        CalculateSpecial();
        Calculate();
        mvMain.SetActiveView(viewPreview);
        upOrdMain.Update();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }

    /// <summary>
    /// Clears the container's order state and reloads the page from scratch.
    /// </summary>
    protected void clearOrder_Click(object sender, EventArgs e)
    {
        B2BWebHelper.GetB2BContainer(this).ClearOrder();
        this.Response.Redirect("QuatazaOrder.aspx");
    }
    protected void toMasterClick(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        mvMain.SetActiveView(viewMaster);
    }
    protected void backItemsClick(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        mvMain.SetActiveView(viewProducts);
    }

    /// <summary>
    /// Does not save directly; the modal's OK button posts back "SAVE_ORDER_OK", which
    /// RaisePostBackEvent turns into DoSaveIt.
    /// </summary>
    protected void saveOrderClick(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        ShowConfirmMessage();
    }

    protected void hdnBtnClick(object sender, EventArgs e)
    {
        this.DoSaveIt();
    }

    /// <summary>
    /// Shows the after-save view only when the base save reports success; on failure the current
    /// view stays.
    /// </summary>
    private void DoSaveIt()
    {
        base.Save();

        if (base.SaveOk)
        {
            ucAfterSave.Message = string.Format("<center>Sipariş talebiniz gönderilmiştir.<br/><br>Saklanan sipariş numarası : {0}<br/><br/><br/><br/><strong>Teşekkür ederiz</strong></center><br/><br/>", this.DocumentNumber);
            mvMain.SetActiveView(viewAfterSave);
        }
    }

    #region IPostBackEventHandler Members

    /// <summary>
    /// Argument matching ignores case; any other argument is ignored.
    /// </summary>
    public void RaisePostBackEvent(string eventArgument)
    {
        if (eventArgument.Equals("SAVE_ORDER_OK", StringComparison.InvariantCultureIgnoreCase))
        {
            this.DoSaveIt();
        }
    }

    #endregion

    #region FuncLib

    /// <summary>
    /// The confirmation modal is placed inside the update panel's template container, and its OK
    /// script is a postback reference to this page with "SAVE_ORDER_OK".
    /// </summary>
    private void ShowConfirmMessage()
    {
        System.Web.UI.WebControls.Button okBtn = new System.Web.UI.WebControls.Button() { ID = "okBtn", Text = "Devam" };
        System.Web.UI.WebControls.Button cancelBtn = new System.Web.UI.WebControls.Button() { ID = "cancelBtn", Text = "İptal" };

        string modalHeader = "Sipariş talebini gönder";
        string modalContent = "Sipariş talebiniz gönderilecektir. Devam etmek istiyor musunuz?";

        WebModal.ShowQuestion(this.upOrdMain.ContentTemplateContainer, modalHeader, modalContent, okBtn, cancelBtn, this.Page.ClientScript.GetPostBackEventReference(this, "SAVE_ORDER_OK"), string.Empty);
    }

    /// <summary>
    /// Redirects to the same path without the query string, starting a new order page.
    /// </summary>
    protected void btnNew_Click(object sender, EventArgs e)
    {
        this.Response.Redirect(this.Request.Url.AbsolutePath);
    }

    #region SearchContext

    /// <summary>
    /// Filter and sort are kept in ViewState so the last search survives postbacks; the getters
    /// return null before any search.
    /// </summary>
    private SQLFilter LastSearchFilter
    {
        set { ViewState["LastSF"] = value; }
        get { return ((SQLFilter)ViewState["LastSF"]); }
    }
    private SQLColumnSort[] LastColumnSort
    {
        set { ViewState["LastCS"] = value; }
        get { return ((SQLColumnSort[])ViewState["LastCS"]); }
    }


    private ISearchResults GetActiveSR()
    {
        return ucCytaraSR;
    }

    /// <summary>
    /// Casts the incoming filter to SQLAndGroup, which throws if it is another filter type, then
    /// always excludes items whose KILIT equals "E".
    /// </summary>
    private void ucItemSearch_OnSearchControl(SQLFilter sqlFilter, SQLColumnSort[] sqlSort)
    {
        SQLAndGroup FilterGroup = (SQLAndGroup)sqlFilter;
        FilterGroup.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("KILIT", Dorlevel.Database.SQLQuery.SQLOperator.otNotEqual, "E"));
        
        // When ManSip is "E", results are further limited to one of the listed GRUP_KODU values,
        // combined with OR inside the AND group.
        if(ucQuatazaMasterInfo.ManSip.Equals("E"))
        {
            SQLOrGroup filt = new SQLOrGroup();

            filt.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("GRUP_KODU", Dorlevel.Database.SQLQuery.SQLOperator.otEqual, "61"));
            filt.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("GRUP_KODU", Dorlevel.Database.SQLQuery.SQLOperator.otEqual, "62"));
            filt.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("GRUP_KODU", Dorlevel.Database.SQLQuery.SQLOperator.otEqual, "6F"));
            filt.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("GRUP_KODU", Dorlevel.Database.SQLQuery.SQLOperator.otEqual, "6H"));
            filt.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("GRUP_KODU", Dorlevel.Database.SQLQuery.SQLOperator.otEqual, "6I"));
            filt.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("GRUP_KODU", Dorlevel.Database.SQLQuery.SQLOperator.otEqual, "6J"));
            filt.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("GRUP_KODU", Dorlevel.Database.SQLQuery.SQLOperator.otEqual, "6K"));
            filt.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("GRUP_KODU", Dorlevel.Database.SQLQuery.SQLOperator.otEqual, "6L"));
            FilterGroup.Filters.Add(filt);
        }
        // The results control searches with the extended filter, and that same filter is what gets
        // stored.
        GetActiveSR().DoSearchControl(FilterGroup, sqlSort);
        LastSearchFilter = FilterGroup;
        LastColumnSort = sqlSort;
    }
    #endregion

    private void QuatazaOrderPage_OnAfterDeleteItem()
    {
        upOrdMain.Update();
    }

    /// <summary>
    /// Refreshes the panel after an add and moves focus to backMaster.
    /// </summary>
    private void QuatazaOrderPage_OnAfterAddItem(ItemEventArgs melsarel)
    {
        upOrdMain.Update();
        backMaster.Focus();
    }
    protected override string DoOrderEmailPagePath()
    {
        return "~/Customization/Quataza/B2B/QuatazaOrderEmail.aspx";
    }

    /// <summary>
    /// Runs only when the base save succeeded. It looks up the region and its address through the
    /// customer's S_YEDEK1 and takes the sender from the first WBR_FROMEMAIL row. Mail is sent only
    /// when both addresses are assigned, yet the warning log line is written either way. Any
    /// exception is logged and swallowed, so mail problems never undo the save.
    /// </summary>
    private void QuatazaB2BOrderPage_OnAfterPersistentSave(PersistedDocEventArgs pdea)
    {
        string UsedDocumentUniqueID = pdea.NewDocumentId;

        if (base.SaveOk)
        {
            string from = string.Empty;
            string to = string.Empty;
            
            try
            {
                string sql = "SELECT BOLGE_KODU, EMAIL FROM WBR_EMAIL WITH(NOLOCK) WHERE BOLGE_KODU = (SELECT S_YEDEK1 FROM TBLCASABIT WHERE CARI_KOD = '" + SqlQuote(CustomerCode) + "')";
                System.Data.DataTable dt = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sql) as System.Data.DataTable;
                string region = string.Empty;
                string region_email = string.Empty;
                // Subject is built from the new document id, the region code and, for reserved
                // orders, a suffix.
                string content = "Yeni Sipariş | SAS No: " + UsedDocumentUniqueID + " - Bölge: ";

                
                
                if (dt.Rows.Count > 0)
                {
                    region = Convert.ToString(dt.Rows[0]["BOLGE_KODU"]);
                    region_email = Convert.ToString(dt.Rows[0]["EMAIL"]);
                }

                content += region;
                content += this.ReservedOrder.Equals("E") ? " | Rezervedir" : string.Empty;

                this.emailContent = this.getEmailContent();
                to = region_email;

                string from_email = string.Empty;
                string from_sql = "SELECT EMAIL FROM WBR_FROMEMAIL WITH(NOLOCK)";
                System.Data.DataTable from_dt = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", from_sql) as System.Data.DataTable;

                if (from_dt.Rows.Count > 0)
                {
                    from_email = Convert.ToString(from_dt.Rows[0]["EMAIL"]);
                }

                from = from_email;

                if (RCCoreLib.Assigned(to) && RCCoreLib.Assigned(from))
                    this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "SendMail", from, to, "", "", content, this.emailContent);

                Dorlevel.Diagnostics.RCEventLog.WriteWarning(string.Format("Email sent for order no: {0} ( from {1} to : {2} )", UsedDocumentUniqueID, from, to));
            }
            catch (Exception ex)
            {
                Dorlevel.Diagnostics.RCEventLog.WriteError(string.Format("An error occured while sending email of order no: {0} ( from {1} to : {2} ) Error Detail : {3}", UsedDocumentUniqueID, from, to, ex.Message));
            }
        }
    }

    /// <summary>
    /// Renders the email page through Server.Execute into a StringWriter and returns its HTML
    /// output as the mail body.
    /// </summary>
    private string getEmailContent()
    {
        String content = "";
        System.IO.TextWriter tw = new System.IO.StringWriter();
        Server.Execute(this.Page.ResolveClientUrl(this.DoOrderEmailPagePath()), tw);
        content = tw.ToString();
        return content;
    }

    private string emailContent = "";

    #endregion
}
