[global::Dorlevel.WEB.UI.BWFProgramAttribute(1)]
[global::Dorlevel.WEB.UI.BWFModuleAttribute(44)]
public partial class Customization_Lanrimex_B2B_LanrimexOrder : Dorlevel.WEB.WebForms.Core.B2B.Common.B2BContainerPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    
    protected global::System.Web.UI.WebControls.LinkButton lnkSepetim;
    
    protected global::System.Web.UI.WebControls.LinkButton lnkSiparisClear;
    
    protected global::Lanrimex_LeftMenu UscLMenu;
    
    protected global::System.Web.UI.WebControls.Panel PnlMenu;
    
    protected global::Customization_Lanrimex_B2B_Controls_LanrimexUstBilgiler ucLanrimexUstBilgiler;
    
    protected global::System.Web.UI.WebControls.LinkButton lnkbtnadres;
    
    protected global::System.Web.UI.WebControls.Panel pnlUstbilgiler;
    
    protected global::Customization_Lanrimex_B2B_LanrimexEkKosul ucLanrerelEkKosul1;
    
    protected global::System.Web.UI.WebControls.Panel PnlEkKosul;
    
    protected global::Customization_B2B_LanrimexRiskInfo ucRiskInfo;
    
    protected global::System.Web.UI.WebControls.Panel PnlRiskInfo;
    
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnSearchItems;
    
    protected global::System.Web.UI.WebControls.View viewUstBilgiler;
    
    protected global::Customization_Lanrimex_B2B_Controls_LanrimexCariInfo uclezitaCariInfo;
    
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCimgbtnSendMail;
    
    protected global::System.Web.UI.WebControls.Panel pnlAdresForm;
    
    protected global::System.Web.UI.WebControls.View viewAdresForm;
    
    protected global::System.Web.UI.WebControls.TextBox TxtStokAdi;
    
    protected global::System.Web.UI.WebControls.TextBox TxtKull2s;
    
    protected global::System.Web.UI.WebControls.TextBox TxtKull6s;
    
    protected global::System.Web.UI.WebControls.TextBox TxtKull5s;
    
    protected global::System.Web.UI.WebControls.TextBox TxtStokKodu;
    
    protected global::System.Web.UI.WebControls.Button btnFind;
    
    protected global::System.Web.UI.WebControls.RadioButtonList rbListType;
    
    protected global::System.Web.UI.WebControls.Panel PnlSearch;
    
    protected global::Customization_Lanrimex_B2B_LanrimexShoppingCart ucLanrimexShoppingCart;
    
    protected global::System.Web.UI.WebControls.Panel PnlShopingCart;
    
    protected global::NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsCytara srGridCytara;
    
    protected global::System.Web.UI.WebControls.View GridWithCytara;
    
    protected global::NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid srGridList;
    
    protected global::System.Web.UI.WebControls.View GridWithList;
    
    protected global::System.Web.UI.WebControls.MultiView GridView;
    
    protected global::System.Web.UI.WebControls.Panel PnlSearchResult;
    
    protected global::System.Web.UI.WebControls.View viewStokList;
    
    protected global::NUserControls_NPTemelSet_Customer_CustomerInfo ucCustInfo;
    
    protected global::NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview ucPrintPreview;
    
    protected global::Dorlevel.WEB.UI.Common.RCImgButton backToOrderMas;
    
    protected global::Dorlevel.WEB.UI.Common.RCImgButton backToChart;
    
    protected global::Dorlevel.WEB.UI.Common.RCImgButton saveOrder;
    
    protected global::System.Web.UI.WebControls.View viewSummary;
    
    protected global::NUserControls_NPTemelSet_B2B_Order_B2BAfterSave ucAfterSave;
    
    protected global::System.Web.UI.WebControls.View viewAfterSave;
    
    protected global::System.Web.UI.WebControls.Image ImgWarning;
    
    protected global::System.Web.UI.WebControls.Label lblWarning;
    
    protected global::Customization_B2B_LanrimexRiskInfo RiskInfo2;
    
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCContinueOrder;
    
    protected global::System.Web.UI.WebControls.Panel pnlWarn;
    
    protected global::System.Web.UI.WebControls.View viewMessage;
    
    protected global::System.Web.UI.WebControls.MultiView MainView;
    
    protected global::System.Web.UI.UpdatePanel upPnlMain;
    
    protected global::System.Web.UI.WebControls.Panel pnlContentMain;
    
    /// <summary>
    /// Holds the four LZTPARAM settings; FillLanrimexParams refills it on each load, and
    /// IsOrderTimeOk, SaveOrder and the mail methods read it.
    /// </summary>
    private Lanrerel_param lanrerel_param;
    
    /// <summary>
    /// Created lazily by SetOrderDs and reused for the rest of the request; SaveOrder reads the
    /// order total from it and the before-save handler navigates it.
    /// </summary>
    private Dorlevel.WEB.UI.RCDataSource orderDS;

    /// <summary>
    /// Profile property.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// The theme has to be assigned in PreInit; ASP.NET rejects a Theme change made later in the
    /// page life cycle.
    /// </summary>
    protected void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Theme = "LANRIMEX";
    }
    
    /// <summary>
    /// Fills the base container's interface slots, so the base class works through this page's cart
    /// control and its two result grids.
    /// </summary>
    protected override void setInterfaces()
    {
        interfaces[Dorlevel.WEB.WebForms.Core.B2B.Common.B2BInterfaces.BasketControl] = this.ucLanrimexShoppingCart;
        interfaces[Dorlevel.WEB.WebForms.Core.B2B.Common.B2BInterfaces.SimpleGridControl] = this.srGridCytara;
        interfaces[Dorlevel.WEB.WebForms.Core.B2B.Common.B2BInterfaces.SimpleGridControl2] = this.srGridList;
    }
    
    /// <summary>
    /// These handlers are wired in OnInit, so they exist before postback events are raised; the
    /// save, prepare and customer-change handlers are added later in DoFormLoad.
    /// </summary>
    protected override void OnInit(System.EventArgs e)
    {
        base.OnInit(e);
        this.ucLanrerelEkKosul1.OnB2BValidation += new Dorlevel.WEB.WebForms.Core.B2B.Common.OnB2BValidationEvent(this.ucLanrerelEkKosul1_OnB2BValidation);
        this.ucLanrimexUstBilgiler.OnB2BValidation += new Dorlevel.WEB.WebForms.Core.B2B.Common.OnB2BValidationEvent(this.ucLanrimexUstBilgiler_OnB2BValidation);
        this.OnAfterAddItem += new Dorlevel.WEB.WebForms.Core.B2B.Common.OnAfterAddItemEvent(this.Customization_Lanrimex_B2B_LanrimexOrder_OnAfterAddItem);
        this.OnAfterDeleteItem += new Dorlevel.WEB.WebForms.Core.B2B.Common.OnAfterDeleteItemEvent(this.Customization_Lanrimex_B2B_LanrimexOrder_OnAfterDeleteItem);
        this.srGridList.OnModifyDataTable += new Dorlevel.WEB.UI.OnModifyDataTableEvent(this.OnModifyGrid);
        this.srGridCytara.OnModifyDataTable += new Dorlevel.WEB.UI.OnModifyDataTableEvent(this.OnModifyGrid);
    }
    
    private void OnModifyGrid(System.Data.DataTable datable)
    {
        double rate;
        foreach (System.Data.DataRow item in datable.Rows)
        {
            rate = 1 / System.Convert.ToDouble(item["PAYDA2"]);
            item["STOK_ADI"] = string.Format("{0}:( 1 {1} / {2:f2} {3})", item["STOK_ADI"], item["OLCU_BR1"], rate, item["OLCU_BR3"]);
        }
    }
    
    /// <summary>
    /// After the base form creation, the extra-condition panel is locked once the cart holds at
    /// least one item and unlocked again when the cart is empty.
    /// </summary>
    protected override void DoFormCreate(object sender, System.EventArgs e)
    {
        base.DoFormCreate(sender, e);
        if ((this.ucLanrimexShoppingCart.ItemCount > 0))
        {
            this.PnlEkKosul.Enabled = false;
        }
        else
        {
            this.PnlEkKosul.Enabled = true;
        }
    }
    
    /// <summary>
    /// The page object is new on every request, so these handlers are attached again on each load
    /// rather than once per session.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);
        this.OnBeforePersistentSave += new Dorlevel.WEB.WebForms.Core.B2B.Common.OnBeforePersistentSave(this.Customization_Lanrimex_B2B_LanrimexOrder_OnBeforePersistentSave);
        this.OnAfterPersistentSave += new Dorlevel.WEB.WebForms.Core.B2B.Common.OnAfterPersistentSave(this.Customization_Lanrimex_B2B_LanrimexOrder_OnAfterPersistentSave);
        this.OnPrepareOrder += new Dorlevel.WEB.WebForms.Core.B2B.Common.OnPrepareOrder(this.LanrimexOrder_OnPrepareOrder);
        this.OnCustomerCodeChanged += new Dorlevel.WEB.WebForms.Core.B2B.Common.OnCustomerCodeChangedEvent(this.LanrimexOrder_OnCustomerCodeChanged);
        this.ucLanrimexUstBilgiler.OnDefaultData += new Dorlevel.WEB.UI.OnGetPostDataTable(this.ucLanrimexUstBilgiler_OnDefaultData);
        // lanrerel_param is a struct field that is not persisted, so it is reloaded on every request.
        // Until then its fields are null.
        this.FillLanrimexParams();
    }
    
    /// <summary>
    /// Supplies default header columns. Hashtable.Add throws if a key is already present, so
    /// CARI_KOD2, PLA_KODU, KOD1 and KOSULKODU must not be set earlier, while TIPI and DEPO_KODU
    /// use the indexer and overwrite any existing value.
    /// </summary>
    private void ucLanrimexUstBilgiler_OnDefaultData(System.Collections.Hashtable AdditionalColumnsAndValues)
    {
        // The delivery account is preferred for CARI_KOD2; the ordering customer is used only when
        // DelCustCode is not assigned.
        if (Dorlevel.Core.RCCoreLib.Assigned(this.DelCustCode))
        {
            AdditionalColumnsAndValues.Add("CARI_KOD2", this.DelCustCode);
        }
        else
        {
            AdditionalColumnsAndValues.Add("CARI_KOD2", this.CustomerCode);
        }
        string PlasiyerKod = string.Empty;
        string CoditionCode = string.Empty;
        this.GetCustomerCodeInfo(this.CustomerCode, out PlasiyerKod, out CoditionCode);
        AdditionalColumnsAndValues.Add("PLA_KODU", PlasiyerKod);
        // KOD1 is stored as a char, not as a string.
        AdditionalColumnsAndValues.Add("KOD1", 'B');
        AdditionalColumnsAndValues.Add("KOSULKODU", CoditionCode);
        AdditionalColumnsAndValues["TIPI"] = "3";
        AdditionalColumnsAndValues["DEPO_KODU"] = "2705";
    }
    
    /// <summary>
    /// Runs after the base persists the document; AfterSaveOrder decides from SaveOk whether to
    /// show the confirmation view.
    /// </summary>
    private void Customization_Lanrimex_B2B_LanrimexOrder_OnAfterPersistentSave(Dorlevel.WEB.WebForms.Core.B2B.Common.PersistedDocEventArgs pdea)
    {
        this.AfterSaveOrder();
    }
    
    /// <summary>
    /// Makes sure the order data source exists and is registered before the persistent save
    /// continues, then moves it to the last record and back to the first.
    /// </summary>
    private void Customization_Lanrimex_B2B_LanrimexOrder_OnBeforePersistentSave()
    {
        this.SetOrderDs();
        this.orderDS.Navigate(Dorlevel.Database.DBNavigation.Last);
        this.orderDS.Navigate(Dorlevel.Database.DBNavigation.First);
    }
    
    /// <summary>
    /// Creates the data source only once, adds it to the page's controls only if it is not already
    /// there, and lets B2BWebHelper.PrepareDS bind it to this page. The three event handlers are
    /// attached on every call.
    /// </summary>
    private void SetOrderDs()
    {
        if (Dorlevel.Core.RCCoreLib.NotAssigned(this.orderDS))
        {
            this.orderDS = new Dorlevel.WEB.UI.RCDataSource();
        }
        this.orderDS.OnBeforeInvoke += new Dorlevel.WEB.UI.OnBeforeInvoke(this.orderDS_OnBeforeInvoke);
        this.orderDS.OnCollectActiveMembers += new Dorlevel.WEB.UI.OnCollectActiveMembers(this.orderDS_OnCollectActiveMembers);
        this.orderDS.OnGetPostDataTable += new Dorlevel.WEB.UI.OnGetPostDataTable(this.orderDS_OnGetPostDataTable);
        if ((Dorlevel.Core.RCCoreLib.isInList(this.Controls, this.orderDS) == false))
        {
            this.Controls.Add(this.orderDS);
        }
        Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.PrepareDS(this.orderDS, this);
    }
    
    /// <summary>
    /// Adds the two member tables the data source should include alongside its main data.
    /// </summary>
    private void orderDS_OnCollectActiveMembers(System.Collections.Generic.List<string> memberList)
    {
        memberList.Add("UISIPATRA");
        memberList.Add("TBLFATUEK");
    }
    
    /// <summary>
    /// Stamps the document number on the posted header. An order saved after the cut-off time also
    /// gets ACIK7 set to "EK SIPARIS", which is how orders saved through the continue button are
    /// marked.
    /// </summary>
    private void orderDS_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues["FATIRS_NO"] = this.PrepareDocNumber();
        if ((this.IsOrderTimeOk() == false))
        {
            AdditionalColumnsAndValues.Add("TBLFATUEK.ACIK7", "EK SIPARIS");
        }
    }
    
    /// <summary>
    /// Uses Hashtable.Add, so it throws if the base already put any of these three keys into the
    /// parameters.
    /// </summary>
    private void orderDS_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, System.Collections.Hashtable allParams)
    {
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }
    
    private void Customization_Lanrimex_B2B_LanrimexOrder_OnAfterDeleteItem()
    {
        this.upPnlMain.Update();
    }
    
    private void Customization_Lanrimex_B2B_LanrimexOrder_OnAfterAddItem(Dorlevel.WEB.WebForms.Core.B2B.Common.ItemEventArgs melsarel)
    {
        this.upPnlMain.Update();
    }
    
    /// <summary>
    /// Attaches a required-value validator to the product group combo and the payment type list
    /// inside the extra-condition control. Each validator is added to the parent of its target
    /// control; if FindControl returns null or a control of another type, the `as` cast yields null
    /// and reading ID throws.
    /// </summary>
    private void ucLanrerelEkKosul1_OnB2BValidation(System.Web.UI.Control controls)
    {
        Dorlevel.WEB.UI.Editors.RCComboBox cbPanel = controls.FindControl("rcCbUrunAnaGrup") as Dorlevel.WEB.UI.Editors.RCComboBox;
        Dorlevel.WEB.Validation.RCValidator rfvPanel = Dorlevel.WEB.Validation.ValidatorFactory.CreateValidator(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        rfvPanel.ControlToValidate = cbPanel.ID;
        rfvPanel.ControlDescription = "Ürün Ana Grup Sahası Boş Geçilemez";
        cbPanel.Parent.Controls.Add(rfvPanel);
        
        Dorlevel.WEB.UI.Editors.RCRadioButtonList rbPanel = controls.FindControl("RcRbOdemeTip") as Dorlevel.WEB.UI.Editors.RCRadioButtonList;
        Dorlevel.WEB.Validation.RCValidator rbvPanel = Dorlevel.WEB.Validation.ValidatorFactory.CreateValidator(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        rbvPanel.ControlToValidate = rbPanel.ID;
        rbvPanel.ControlDescription = "Ödeme Tip Sahası Boş Geçilemez ";
        rbPanel.Parent.Controls.Add(rbvPanel);
    }
    
    /// <summary>
    /// Same pattern as the extra-condition validation, here for the delivery account combo and the
    /// order and delivery dates of the header control.
    /// </summary>
    private void ucLanrimexUstBilgiler_OnB2BValidation(System.Web.UI.Control controls)
    {
        Dorlevel.WEB.UI.Editors.RCComboBox cbPanel = controls.FindControl("cbDelCode") as Dorlevel.WEB.UI.Editors.RCComboBox;
        Dorlevel.WEB.Validation.RCValidator rfvPanel = Dorlevel.WEB.Validation.ValidatorFactory.CreateValidator(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        rfvPanel.ControlToValidate = cbPanel.ID;
        rfvPanel.ControlDescription = "Teslim Cari Sahası Boş Geçilemez";
        cbPanel.Parent.Controls.Add(rfvPanel);
        
        Dorlevel.WEB.UI.Editors.RCDateTimeEdit dtPanel = controls.FindControl("rcdtOrderDate") as Dorlevel.WEB.UI.Editors.RCDateTimeEdit;
        Dorlevel.WEB.Validation.RCValidator rdvPanel = Dorlevel.WEB.Validation.ValidatorFactory.CreateValidator(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        rdvPanel.ControlToValidate = dtPanel.ID;
        rdvPanel.ControlDescription = "Geçersiz Sipariş Tarihi";
        dtPanel.Parent.Controls.Add(rdvPanel);
        
        Dorlevel.WEB.UI.Editors.RCDateTimeEdit dtPanel2 = controls.FindControl("rcdtDelivDate") as Dorlevel.WEB.UI.Editors.RCDateTimeEdit;
        Dorlevel.WEB.Validation.RCValidator rdvPanel2 = Dorlevel.WEB.Validation.ValidatorFactory.CreateValidator(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        rdvPanel2.ControlToValidate = dtPanel2.ID;
        rdvPanel2.ControlDescription = "Geçersiz Teslim Tarihi";
        dtPanel2.Parent.Controls.Add(rdvPanel2);
    }
    
    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal: O'Neil becomes
    /// O''Neil. Null stays null, and string.Format then inserts nothing between the quotes.
    /// </summary>
    private static string EscapeSqlValue(string value)
    {
        if (value == null)
        {
            return null;
        }
        return value.Replace("'", "''");
    }
    
    /// <summary>
    /// Reads the sales representative and the condition code for one account from CASABIT. It uses
    /// only the first row, so an account with no row makes Rows[0] throw. An empty KOSULKODU in the
    /// table falls back to the condition code chosen in the extra-condition control.
    /// </summary>
    private void GetCustomerCodeInfo(string CariKod, out string Pla_kod, out string ConditionCode)
    {
        string sqlCommand = string.Format("SELECT PLASIYER_KODU , KOSULKODU FROM CASABIT WHERE CARI_KOD='{0}'", EscapeSqlValue(CariKod));
        System.Data.DataTable dt = base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] {
                        sqlCommand}) as System.Data.DataTable;
        
        Pla_kod = dt.Rows[0]["PLASIYER_KODU"].ToString();
        
        if ((dt.Rows[0]["KOSULKODU"].ToString() == string.Empty))
        {
            ConditionCode = this.ucLanrerelEkKosul1.Lanrerel_ConditionCode;
        }
        else
        {
            ConditionCode = dt.Rows[0]["KOSULKODU"].ToString();
        }
    }
    
    /// <summary>
    /// Header input is stored before the view changes, then the account panel is loaded for
    /// DelCustCode and the address form is shown.
    /// </summary>
    protected void lnkbtn_Click(object sender, System.EventArgs e)
    {
        this.SaveUstBilgiler();
        this.uclezitaCariInfo.Carikod = this.DelCustCode;
        this.uclezitaCariInfo.FillCariInfo();
        this.MainView.SetActiveView(this.viewAdresForm);
    }
    
    /// <summary>
    /// Only the first row of LZTPARAM is used; with no rows, every field of lanrerel_param keeps
    /// its previous value.
    /// </summary>
    private void FillLanrimexParams()
    {
        string sqlCommand = "SELECT * FROM LZTPARAM";
        System.Data.DataTable dt = base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] {
                        sqlCommand}) as System.Data.DataTable;
        if ((dt.Rows.Count > 0))
        {
            this.lanrerel_param.LastimeOfOrder = dt.Rows[0]["B2BSAAT"].ToString();
            this.lanrerel_param.B2BMessage = dt.Rows[0]["B2BSAATACIKLAMA"].ToString();
            this.lanrerel_param.B2BMail = dt.Rows[0]["B2BINFOEMAIL"].ToString();
            this.lanrerel_param.RiskInfoMail = dt.Rows[0]["RISKINFOMAIL"].ToString();
        }
    }
    
    /// <summary>
    /// Returns one of two fixed 15-character document numbers, chosen by the invoice module
    /// parameter FATURADA_SERI_VARMI: "E" selects the one starting with B2B, any other value the
    /// all-digit one.
    /// </summary>
    private string PrepareDocNumber()
    {
        string FatirsNo = "000000000000001";
        Dorlevel.DAL.Core.Invoice.SFATUPRM ModuleParam = Dorlevel.WEB.ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM) as Dorlevel.DAL.Core.Invoice.SFATUPRM;
        if ((((Dorlevel.DAL.Core.Invoice.TBLSFATUPRM)ModuleParam).FATURADA_SERI_VARMI == "E"))
        {
            FatirsNo = "B2B000000000001";
        }
        return FatirsNo;
    }
    
    /// <summary>
    /// Stores cart edits and recalculates totals before the summary view is shown, so the summary
    /// reflects the current cart.
    /// </summary>
    private void LanrimexOrder_OnPrepareOrder()
    {
        this.SaveItems(true);
        this.MainView.SetActiveView(this.viewSummary);
        this.upPnlMain.Update();
    }
    
    /// <summary>
    /// Totals are recalculated only when asked; the back buttons pass false and keep the cart input
    /// without recalculating.
    /// </summary>
    private void SaveItems(bool calculateData)
    {
        this.ucLanrimexShoppingCart.SaveUIData();
        if (calculateData)
        {
            base.Calculate();
        }
    }
    
    /// <summary>
    /// Stores the extra-condition and header input, then copies the chosen product group into
    /// TxtKull2s, where PrepareWhereStr turns it into a filter.
    /// </summary>
    private void SaveUstBilgiler()
    {
        this.ucLanrerelEkKosul1.SaveUIData();
        this.ucLanrimexUstBilgiler.SaveUIData();
        this.TxtKull2s.Text = ucLanrerelEkKosul1.StokAnaGrup;
    }
    
    /// <summary>
    /// Saves header input before switching to the item list view.
    /// </summary>
    protected void SearchItems(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        this.SaveUstBilgiler();
        this.MainView.SetActiveView(this.viewStokList);
    }
    
    /// <summary>
    /// On a non-empty customer code, runs the risk check with amount 0 and shows the result panel;
    /// an empty code leaves the panel as it was. With amount 0, CheckRisk can create the daily row
    /// but never updates it.
    /// </summary>
    private void LanrimexOrder_OnCustomerCodeChanged(string customerCode)
    {
        if ((Dorlevel.Core.RCCoreLib.Assigned(customerCode) == true))
        {
            System.Data.DataTable dtRisk = null;
            this.CheckRisk(customerCode, 0, out dtRisk);
            
            this.ucRiskInfo.SetData(dtRisk);
            this.PnlRiskInfo.Visible = true;
        }
    }
    
    /// <summary>
    /// Calls the risk table function for the account, today's short date and the amount, and
    /// returns its RESULT flag; it returns false when nothing comes back. The dates come from
    /// ToShortDateString, so their format follows the server culture.
    /// </summary>
    private bool CheckRisk(string custCode, double Amount, out System.Data.DataTable dtRisk)
    {
        bool b = false;
        string sqlCommand = string.Format("select * from TABLE(NSF_LANREREL_RISKBILGILERI('{0}','{1}',NULL,'{2}'))", EscapeSqlValue(custCode), System.DateTime.Now.ToShortDateString(), Amount);
        try
        {
            dtRisk = base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] {
                        sqlCommand}) as System.Data.DataTable;
            
            // When GUNLUKCARISKCOUNT is 0, a daily row for the page's CustomerCode is inserted and
            // nothing is updated, even for a positive amount. Only when a row already exists and
            // the amount is above 0 is the amount added to SIPRISK; a negative RISKASIMI is also
            // stored in that update.
            if ((Dorlevel.Core.RCCoreLib.Assigned(dtRisk) && (dtRisk.Rows.Count > 0)))
            {
                b = System.Convert.ToBoolean(dtRisk.Rows[0]["RESULT"]);
                if ((System.Convert.ToInt16(dtRisk.Rows[0]["GUNLUKCARISKCOUNT"]) == 0))
                {
                    sqlCommand = string.Format("INSERT  INTO LANREREL_GUNLUKCARISK(CARIKOD,TARIH,RISKLIMITI,C_YEDEK1) VALUES ( '{0}','{1}','0','{2}')", EscapeSqlValue(this.CustomerCode), System.DateTime.Now.ToShortDateString(), "0");
                    base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "ExecuteNonQuery", new object[] {
                                sqlCommand});
                }
                else if ((Amount > 0))
                {
                    if ((System.Convert.ToDouble(dtRisk.Rows[0]["RISKASIMI"]) < 0))
                    {
                        sqlCommand = string.Format("UPDATE LANREREL_GUNLUKCARISK SET  RISKASIMI='{0}',SIPRISK=SIPRISK+'{1}',C_YEDEK1='1'  WHERE CARIKOD='{2}' AND TARIH='{3}'", System.Convert.ToDouble(dtRisk.Rows[0]["RISKASIMI"].ToString()), Amount, EscapeSqlValue(this.CustomerCode), System.DateTime.Now.ToShortDateString());
                    }
                    else
                    {
                        sqlCommand = string.Format("UPDATE LANREREL_GUNLUKCARISK SET  SIPRISK=SIPRISK+'{0}',C_YEDEK1='1'  WHERE CARIKOD='{1}' AND TARIH='{2}'", Amount, EscapeSqlValue(this.CustomerCode), System.DateTime.Now.ToShortDateString());
                    }
                    base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "ExecuteNonQuery", new object[] {
                                sqlCommand});
                }
            }
            return b;
        }
        catch (System.Exception ex)
        {
            // The failing SQL text is logged with the message, and the exception is then thrown on
            // to the caller.
            Dorlevel.Diagnostics.RCEventLog.WriteError(string.Format("OnError Calcutating Risk {0} : {1}", ex.Message, sqlCommand));
            throw ex;
        }
    }
    
    /// <summary>
    /// DateTime.Parse of a time-only value such as "16:30" gives that time on today's date, so at
    /// 15:00 this returns true and at 17:00 false. A null value, left when LZTPARAM had no row,
    /// makes Parse throw.
    /// </summary>
    private bool IsOrderTimeOk()
    {
        System.DateTime LastOrderTime = System.DateTime.Parse(this.lanrerel_param.LastimeOfOrder);
        return (LastOrderTime >= System.DateTime.Now);
    }
    
    protected void btnFind_Click(object sender, System.EventArgs e)
    {
        this.BindSearchUI();
    }
    
    /// <summary>
    /// Builds an AND group from the search boxes. Each non-empty text box becomes a contains match:
    /// "%" is added on both sides of the trimmed input.
    /// </summary>
    private Dorlevel.Database.SQLQuery.SQLFilter PrepareWhereStr()
    {
        Dorlevel.Database.SQLQuery.SQLAndGroup wherePartForSearch = new Dorlevel.Database.SQLQuery.SQLAndGroup();
        if ((Dorlevel.Core.RCCoreLib.Assigned(this.TxtStokAdi.Text.Trim()) == true))
        {
            wherePartForSearch.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("STOK_ADI", Dorlevel.Database.SQLQuery.SQLOperator.Like, ("%" + (this.TxtStokAdi.Text.Trim() + "%"))));
        }
        if ((Dorlevel.Core.RCCoreLib.Assigned(this.TxtKull5s.Text.Trim()) == true))
        {
            wherePartForSearch.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("KULL5s", Dorlevel.Database.SQLQuery.SQLOperator.Like, ("%" + (this.TxtKull5s.Text.Trim() + "%"))));
        }
        if ((Dorlevel.Core.RCCoreLib.Assigned(this.TxtKull6s.Text.Trim()) == true))
        {
            wherePartForSearch.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("KULL6s", Dorlevel.Database.SQLQuery.SQLOperator.Like, ("%" + (this.TxtKull6s.Text.Trim() + "%"))));
        }
        if ((Dorlevel.Core.RCCoreLib.Assigned(this.TxtStokKodu.Text.Trim()) == true))
        {
            wherePartForSearch.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("STOK_KODU", Dorlevel.Database.SQLQuery.SQLOperator.Like, ("%" + (this.TxtStokKodu.Text.Trim() + "%"))));
        }
        // The product group maps to category filters: "TAZE" requires KULL2s "PILIC ETI" with
        // KULL3s "TAZE", "DONUK" requires KULL2s "PILIC ETI" with KULL3s in DONUK or KIYMA, and
        // any other non-empty value uses a Like on "ILERI ISL" with no "%" added.
        if ((Dorlevel.Core.RCCoreLib.Assigned(this.TxtKull2s.Text.Trim()) == true))
        {
            if (this.TxtKull2s.Text.Trim() == "TAZE")
            {
                wherePartForSearch.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("KULL2s", Dorlevel.Database.SQLQuery.SQLOperator.Equal, "PILIC ETI"));
                wherePartForSearch.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("KULL3s", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.TxtKull2s.Text.Trim()));
            }
            else if (this.TxtKull2s.Text.Trim() == "DONUK")
            {
                wherePartForSearch.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("KULL2s", Dorlevel.Database.SQLQuery.SQLOperator.Equal, "PILIC ETI"));
                wherePartForSearch.Filters.Add(new Dorlevel.Database.SQLQuery.SQLInStatement("KULL3s", "'DONUK','KIYMA'"));
            }
            else
            {
                wherePartForSearch.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("KULL2s", Dorlevel.Database.SQLQuery.SQLOperator.Like, "ILERI ISL"));
            }
        }
        
        // Items whose LISTEFIAT1 is not above 0 are always excluded.
        wherePartForSearch.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("LISTEFIAT1", Dorlevel.Database.SQLQuery.SQLOperator.GreaterThan, "0"));
        
        if ((wherePartForSearch.Filters.Count == 0))
        {
            return null;
        }
        return wherePartForSearch;
    }
    
    private Dorlevel.WEB.WebForms.Core.B2B.Common.ISearchResults GetSR()
    {
        // Only "Cytara" selects the Cytara grid. Any other value, including no selection, uses the
        // list grid.
        if ((this.rbListType.SelectedValue == "Cytara"))
        {
            // The multi-view is switched here, so the grid that receives the results is also the
            // one that is shown.
            this.GridView.SetActiveView(this.GridWithCytara);
            return this.srGridCytara;
        }
        else
        {
            this.GridView.SetActiveView(this.GridWithList);
            return this.srGridList;
        }
    }
    
    /// <summary>
    /// Chooses the grid, builds the filter and runs the search sorted by STOK_ADI; the grid's
    /// OnModifyDataTable handler then rewrites the names.
    /// </summary>
    private void BindSearchUI()
    {
        Dorlevel.WEB.WebForms.Core.B2B.Common.ISearchResults sr = GetSR();
        Dorlevel.Database.SQLQuery.SQLFilter where = this.PrepareWhereStr();
        Dorlevel.Database.SQLQuery.SQLColumnSort[] orderBy = new Dorlevel.Database.SQLQuery.SQLColumnSort[] {
                new Dorlevel.Database.SQLQuery.SQLColumnSort("STOK_ADI")};
        sr.DoSearchControl(where, orderBy);
    }
    
    /// <summary>
    /// Keeps the cart input without recalculating and returns to the header view.
    /// </summary>
    protected void BackOrderMasData(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        this.SaveItems(false);
        this.MainView.SetActiveView(this.viewUstBilgiler);
    }
    
    /// <summary>
    /// Keeps the cart input without recalculating and returns to the item list.
    /// </summary>
    protected void BackShopingChartData(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        this.SaveItems(false);
        this.MainView.SetActiveView(this.viewStokList);
    }
    
    /// <summary>
    /// The summary's save button runs the full save path with the risk and time checks.
    /// </summary>
    protected void saveOrderClick(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        this.SaveOrder(true);
    }
    
    /// <summary>
    /// Returns to the header view after the address mail is sent.
    /// </summary>
    protected void SendAdressMail_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        this.SendAdresMail();
        this.MainView.SetActiveView(this.viewUstBilgiler);
    }
    
    /// <summary>
    /// Reached from the message view's continue button, which SaveOrder shows only when the risk
    /// check passed but the order time had passed; it saves without checking again.
    /// </summary>
    protected void ContinieuOrderSaveClick(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        this.SaveOrder(false);
    }
    
    /// <summary>
    /// With checks, totals are recalculated and GENELTOPLAM is read from the first row of the data
    /// source; the (double) unboxing requires that column to hold a double. Passing risk and time
    /// saves at once. Passing risk after the cut-off shows the configured message with the continue
    /// button. Failing risk shows the risk details with the continue button and the warning hidden,
    /// so this view offers no way to save.
    /// </summary>
    private void SaveOrder(bool doWithControls)
    {
        if ((doWithControls == true))
        {
            base.Calculate();
            this.SetOrderDs();
            this.orderDS.Navigate(Dorlevel.Database.DBNavigation.Last);
            System.Data.DataTable dtRisk = null;
            if ((this.CheckRisk(this.CustomerCode, ((double)(this.orderDS.DataTable.Rows[0]["GENELTOPLAM"])), out dtRisk) == true))
            {
                if ((this.IsOrderTimeOk() == true))
                {
                    ((Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BContainer) (this.Page)).Save();
                }
                else
                {
                    this.RCContinueOrder.Visible = true;
                    this.lblWarning.Text = string.Format("{0}", this.lanrerel_param.B2BMessage);
                    this.MainView.SetActiveView(this.viewMessage);
                }
            }
            else
            {
                this.RiskInfo2.SetData(dtRisk);
                this.RiskInfo2.Visible = true;
                this.RCContinueOrder.Visible = false;
                this.ImgWarning.Visible = false;
                this.lblWarning.Visible = false;
                this.MainView.SetActiveView(this.viewMessage);
            }
        }
        else
        {
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BContainer) (this.Page)).Save();
        }
    }
    
    /// <summary>
    /// Shows the confirmation with the saved document number only when SaveOk is true; otherwise
    /// the current view stays.
    /// </summary>
    private void AfterSaveOrder()
    {
        if (this.SaveOk == true)
        {
            this.ucAfterSave.Message = string.Format("<br/><br><center>Siparişiniz kabul edilmiştir.<br/><br>Saklanan sipariş numarası : {0}<br/><br/><br/><br/><strong> Göstermiş olduğunuz ilgiye teşekkür ederiz</strong></center><br/><br/>", this.savedEDAL.DocumentNumber);
            
            this.MainView.SetActiveView(this.viewAfterSave);
        }
    }
    
    /// <summary>
    /// Clears the order in the container and reloads the page so it starts empty.
    /// Response.Redirect(string) ends the response, so no code after it runs.
    /// </summary>
    protected void lnkSiparisClear_Click(object sender, System.EventArgs e)
    {
        Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.GetB2BContainer(this).ClearOrder();
        this.Response.Redirect("LanrimexOrder.aspx");
    }
    
    /// <summary>
    /// Saves header input and opens the item list view.
    /// </summary>
    protected void lnkSepetim_Click(object sender, System.EventArgs e)
    {
        this.SaveUstBilgiler();
        this.MainView.SetActiveView(this.viewStokList);
    }
    
    /// <summary>
    /// Runs another page with Server.Execute and captures its rendered HTML as the mail body; an
    /// enum value without a case returns an empty string.
    /// </summary>
    private string getEmailContent(MailContentType ContentType)
    {
        string catchcontent = "";
        System.IO.TextWriter g_TextWriter = new System.IO.StringWriter();
        
        switch (ContentType)
        {
            case MailContentType.Risk:
                this.Server.Execute(this.Page.ResolveClientUrl("~/customization/Lanrimex/B2B/LanrimexRiskMail.aspx"), g_TextWriter);
                break;
            case MailContentType.Order:
                this.Server.Execute(this.Page.ResolveClientUrl(this.DoOrderEmailPagePath()), g_TextWriter);
                break;
        }
        
        catchcontent = g_TextWriter.ToString();
        return catchcontent;
    }
    
    /// <summary>
    /// The order mail page path; getEmailContent resolves it for the Order case.
    /// </summary>
    protected override string DoOrderEmailPagePath()
    {
        return "~/customization/Lanrimex/B2B/LanrimexOrderEmail.aspx";
    }
    
    /// <summary>
    /// Sends the order mail to the customer's TBLCASABIT email with B2BMail in copy, and only if at
    /// least one of them is assigned. Any exception, including one from a missing customer row, is
    /// logged rather than thrown, so a mail failure does not undo the order.
    /// </summary>
    private void SendOrderMail()
    {
        string Sender = null;
        string To = null;
        string Cc = null;
        string attachedPath = null;
        try
        {
            string sMessage = getEmailContent(MailContentType.Order);
            string sqlCommand = string.Format("SELECT * FROM TBLCASABIT WHERE CARI_KOD='{0}'", EscapeSqlValue(this.CustomerCode));
            System.Data.DataTable dt2 = base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] {
                        sqlCommand}) as System.Data.DataTable;
            Sender = "info@orders.example";
            To = dt2.Rows[0]["EMAIL"].ToString();
            Cc = this.lanrerel_param.B2BMail;
            attachedPath = null;
            if ((Dorlevel.Core.RCCoreLib.Assigned(To)) || (Dorlevel.Core.RCCoreLib.Assigned(Cc)))
            {
                base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "SendMail", new object[] {
                            Sender,
                            To,
                            Cc,
                            attachedPath,
                            "Sipariş kaydı bilgilendirme",
                            sMessage});
            }
            // This entry is written whether or not SendMail was called.
            Dorlevel.Diagnostics.RCEventLog.WriteInformation(string.Format("Order email was sent. to : {0} - cc : {1}- || Order No : {2}", To, Cc, this.savedEDAL.DocumentNumber));
        }
        catch (System.Exception ex)
        {
            Dorlevel.Diagnostics.RCEventLog.WriteError(string.Format("An error occured while sending email of the saved order with number: {0} to : {1} Error Detail : {2}", this.savedEDAL.DocumentNumber, To, ex.Message));
        }
    }
    
    /// <summary>
    /// Mirror of SendOrderMail with the roles swapped: RiskInfoMail is the recipient and the
    /// customer's email is in copy, and the subject carries the customer code in brackets.
    /// </summary>
    private void SendRiskMail()
    {
        string Sender = null;
        string To = null;
        string Cc = null;
        string attachedPath = null;
        try
        {
            string sMessage = getEmailContent(MailContentType.Risk);
            string sqlCommand = string.Format("SELECT * FROM TBLCASABIT WHERE CARI_KOD='{0}'", EscapeSqlValue(this.CustomerCode));
            System.Data.DataTable dt2 = base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] {
                        sqlCommand}) as System.Data.DataTable;
            Sender = "risk@orders.example";
            To = this.lanrerel_param.RiskInfoMail;
            Cc = dt2.Rows[0]["EMAIL"].ToString();
            attachedPath = null;
            if ((Dorlevel.Core.RCCoreLib.Assigned(To)) || (Dorlevel.Core.RCCoreLib.Assigned(Cc)))
            {
                base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "SendMail", new object[] {
                            Sender,
                            To,
                            Cc,
                            attachedPath,
                            string.Concat("[ ",CustomerCode," ] Risk Bilgilendirme "),
                            sMessage});
            }
            Dorlevel.Diagnostics.RCEventLog.WriteInformation(string.Format("Risk information was sent. to : {0} - cc : {1}", To, Cc));
        }
        catch (System.Exception ex)
        {
            Dorlevel.Diagnostics.RCEventLog.WriteError(string.Format("An error occured while sending email of the Risk information to : {0} Error Detail : {1}", To, ex.Message));
        }
    }
    
    /// <summary>
    /// String fields copied from the first LZTPARAM row; LastimeOfOrder must be parseable by
    /// DateTime.Parse for IsOrderTimeOk to work.
    /// </summary>
    private struct Lanrerel_param
    {
        
        public string LastimeOfOrder;
        
        public string B2BMessage;
        
        public string B2BMail;
        
        public string RiskInfoMail;
    }
    
    /// <summary>
    /// Chooses which page getEmailContent renders as the mail body.
    /// </summary>
    public enum MailContentType
    {
        Risk,
        Order,
    }
}
