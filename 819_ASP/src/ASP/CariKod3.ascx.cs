using System;

namespace ASP {
    
    
    /// <summary>
    ///_test_CariKod3 sunucu denetimi.
    ///</summary>
    [global::Dorlevel.WEB.UI.BWFProgramAttribute(-1)]
    [global::Dorlevel.WEB.UI.BWFModuleAttribute(-1)]
    public class __test__CariKod3: global::Dorlevel.WEB.UI.RCUIBusinessUserControl<global::Dorlevel.UIService.Core.Customer.CustomerCode3UI, global::Dorlevel.POPS.Customer.CustomerCode3POPS>, global::Dorlevel.WEB.UI.Part.IDataProcess, global::Dorlevel.WEB.UI.Part.IDataFlow, global::Dorlevel.WEB.UI.Part.IDualDataProcess, global::Dorlevel.WEB.IConsume, global::Dorlevel.WEB.ICodeDefinition {
        
        /// <summary>
        /// RCLabel1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// RCLabel1 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.RCLabel RCLabel1;
        
        /// <summary>
        /// RCTextEdit1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// RCTextEdit1 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit RCTextEdit1;
        
        /// <summary>
        /// RCLabel2 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// RCLabel2 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.RCLabel RCLabel2;
        
        /// <summary>
        /// RCTextEdit2 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// RCTextEdit2 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit2;
        
        /// <summary>
        /// Button1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// Button1 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button Button1;
        
        /// <summary>
        /// RCImgButton2 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// RCImgButton2 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Common.RCImgButton RCImgButton2;
        
        /// <summary>
        /// DropDownList1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// DropDownList1 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
        
        /// <summary>
        /// Button2 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// Button2 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button Button2;
        
        /// <summary>
        /// Button3 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// Button3 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button Button3;
        
        /// <summary>
        /// Button5 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// Button5 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button Button5;
        
        /// <summary>
        /// Button6 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// Button6 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button Button6;
        
        /// <summary>
        /// RCLabel3 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// RCLabel3 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.RCLabel RCLabel3;
        
        /// <summary>
        /// RCDBCodeEdit1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// RCDBCodeEdit1 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCMaskEdit RCDBCodeEdit1;
        
        /// <summary>
        /// languageTest denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// languageTest alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell languageTest;
        
        /// <summary>
        /// DGroup1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// DGroup1 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Common.DGroup DGroup1;
        
        /// <summary>
        /// WebPanel1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// WebPanel1 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::Infragistics.WebUI.Misc.WebPanel WebPanel1;
        
        /// <summary>
        /// Button4 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// Button4 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button Button4;
        
        /// <summary>
        /// RCMaskEdit1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// RCMaskEdit1 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit RCMaskEdit1;
        
        /// <summary>
        /// Label1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// Label1 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label1;
        
        /// <summary>
        /// dsCariKod3 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// dsCariKod3 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.RCDataSource dsCariKod3;
        
        /// <summary>
        /// UpdatePanel1 denetimi.
        /// </summary>
        /// <remarks>
        /// Otomatik oluşturulan alan.
        /// UpdatePanel1 alanını oluşturmak için tasarımcı dosyasını değiştirin.
        /// </remarks>
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        
        /// <summary>
        /// Profile özellik nesnesini alır.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The context Profile is cast to the typed DefaultProfile so members can be used
                // without casting at each call.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance özellik nesnesini alır.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                // The context ApplicationInstance is cast to the site's global_asax type for typed
                // access.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// OnInit olayının raise edilmesi.
        /// </summary>
        /// <param name="e">olay verileri.</param>
        protected override void OnInit(global::System.EventArgs e) {
            base.OnInit(e);
            // The data source must have its DM type name before any navigation or binding, so it
            // is set here rather than in OnLoad.
            this.dsCariKod3.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_3;
        }
        
        /// <summary>
        /// OnLoad olayının raise edilmesi.
        /// </summary>
        /// <param name="e">olay verileri.</param>
        protected override void OnLoad(global::System.EventArgs e) {
            base.OnLoad(e);
            if (!IsPostBack)
                this.ViewState["test"] = "....";
            // On a first request the ViewState entry is seeded with a fixed placeholder. On
            // postbacks it comes back from view state. Click handlers run after OnLoad, so the
            // label shows the value from before Button1_Click changes it. If the entry is missing,
            // for example with view state disabled, ToString throws.
            Label1.Text = this.ViewState["test"].ToString();
        }
        
        /// <summary>
        /// DoDataBind olayının raise edilmesi.
        /// </summary>
        protected override void DoDataBind() {
            base.DoDataBind();
            // After the base binding, the data source moves to the last record, so the screen
            // opens on the final row rather than the first.
            this.dsCariKod3.Navigate(Dorlevel.Database.DBNavigation.Last);
        }
        
        #region Dorlevel.WEB.UI.Part.IDataProcess Members
        /// <summary>
        /// IDataProcess arabirimininin bir üyesi.
        /// </summary>
        /// <param name="dataKey">istenen bilginin ismini ifade eden ifade veri.</param>
        /// <returns>GetData için ifade veri değeri.</returns>
        public object GetData(string dataKey) {
            // Only the key "edit1" is recognised, compared case-insensitively with the invariant
            // culture. Any other key returns null, and a null key throws.
            if (dataKey.Equals("edit1", StringComparison.InvariantCultureIgnoreCase))
                return RCTextEdit1.Text;
            else
                return null;
        }
        
        /// <summary>
        /// IDataProcess arabirimininin bir üyesi.
        /// </summary>
        /// <param name="partData">set edilecek part değeri.</param>
        public void SetData(params object[] partData) {
            // The filter becomes a single equality on GRUP_KOD using only the first argument. An
            // empty call throws IndexOutOfRangeException, and any extra arguments are ignored.
            this.dsCariKod3.Filters = new Dorlevel.Database.SQLQuery.SQLCondition("GRUP_KOD", Dorlevel.Database.SQLQuery.SQLOperator.Equal, partData[0]);
        }
        #endregion
        
        #region Dorlevel.WEB.UI.Part.IDataFlow Members
        /// <summary>
        /// GetDPartFlowList methodu
        /// </summary>
        public System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList() {
            System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> result = new System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData>();
            // The steps are returned in display order, and the nesting under the sixth entry is
            // the only hierarchy.
            result.Add(new Dorlevel.WEB.UI.Common.PFVData("sabit bilgileri tanımlayınız"));
            result.Add(new Dorlevel.WEB.UI.Common.PFVData("üretim bilgilerini giriniz"));
            result.Add(new Dorlevel.WEB.UI.Common.PFVData("planlama bilgilerini giriniz"));
            result.Add(new Dorlevel.WEB.UI.Common.PFVData("Nakliye bilgilerini giriniz"));
            result.Add(new Dorlevel.WEB.UI.Common.PFVData("fiyat politikası"));
            // The node is added to the list before its children. Because the list holds the same
            // reference, the children still appear under the sixth step.
            Dorlevel.WEB.UI.Common.PFVData buPFV = new Dorlevel.WEB.UI.Common.PFVData("Ölçü birim politikası");
            result.Add(buPFV);
            buPFV.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData("Birim 1,2,3 tanımlamaları"));
            buPFV.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData("Çoklu ölçü birimi"));
            result.Add(new Dorlevel.WEB.UI.Common.PFVData("Döviz bilgileri"));
            return result;
        }
        #endregion
        
        #region Dorlevel.WEB.IConsume Members
        void global::Dorlevel.WEB.IConsume.Consume(System.Collections.Hashtable ht) {
            Dorlevel.Database.SQLQuery.SQLAndGroup and = new Dorlevel.Database.SQLQuery.SQLAndGroup();
            // The incoming key is CARI_KOD, but it is matched against the GRUP_KOD column. A
            // Hashtable returns null for a missing key, so the condition is then built with a null
            // value.
            and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("GRUP_KOD", Dorlevel.Database.SQLQuery.SQLOperator.Equal, ht["CARI_KOD"]));
            this.dsCariKod3.Filters = and;
            // Navigation runs after the filter is assigned, so the last record is taken from the
            // filtered set.
            dsCariKod3.Navigate(Dorlevel.Database.DBNavigation.Last);
        }
        #endregion
        
        #region Dorlevel.WEB.ICodeDefinition Members
        string[] global::Dorlevel.WEB.ICodeDefinition.Keys {
            get {
                // A new one-element array is built on every read. "CARI_KOD" here must stay in
                // step with the key that Consume reads from the hashtable.
                string[] _keys = new string[1];
                _keys[0] = "CARI_KOD";
                return _keys;
            }
        }
        #endregion
        
        #region Handlers
        
        protected void RCImgButton2_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e) {
            // This switches the active part to the one registered as "dpart1". The name must match
            // a part known to the manager.
            this.ActiveDPartManager.ActivateDPart("dpart1");
        }
        
        protected void Button1_Click(object sender, EventArgs e) {
            // The previous value is read before it is overwritten, so the text box shows the value
            // from the previous click, or the placeholder after a first load. "boş" is used only
            // when the entry is absent.
            var v = this.ViewState["test"];
            RCTextEdit1.Text = v != null ? v.ToString() : "boş";
            // This time stamp is what Label1 shows on the next postback, not on this one.
            this.ViewState["test"] = DateTime.Now.ToString();
        }
        
        protected void Button2_Click(object sender, EventArgs e) {
            this.dsCariKod3.Navigate(Dorlevel.Database.DBNavigation.First);
        }
        
        protected void Button5_Click(object sender, EventArgs e) {
             this.dsCariKod3.Navigate(Dorlevel.Database.DBNavigation.Last);
        }
        
        protected void Button6_Click(object sender, EventArgs e) {
            this.dsCariKod3.Navigate(Dorlevel.Database.DBNavigation.Next);
        }
        
        protected void Button3_Click(object sender, EventArgs e) {
            // The data source filter becomes a Like condition on GRUP_KOD with the value "A"
            // before the update runs.
            this.dsCariKod3.Filters = new Dorlevel.Database.SQLQuery.SQLCondition("GRUP_KOD", Dorlevel.Database.SQLQuery.SQLOperator.Like, "A");
            // The parameters are cleared first so that values from an earlier click do not build
            // up alongside the new ones.
            this.dsCariKod3.UpdateParameters.Clear();
            this.dsCariKod3.UpdateParameters.Add("GRUP_KOD", "_INS_01");
            // The name is "__" followed by the current time formatted with the server's current
            // culture. Each click therefore writes a different name under the same fixed code.
            this.dsCariKod3.UpdateParameters.Add("GRUP_ISIM", "__" + DateTime.Now.ToString());
            this.dsCariKod3.Update();
        }
        
        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e) {
            // For a DropDownList, Text gives the selected item's value, so the button caption
            // shows the value rather than the display text.
            Button1.Text = DropDownList1.Text;
        }
        #endregion

        protected void Button4_Click(object sender, EventArgs e) {
            // The panel caption is the text box content followed by a hyphen. An empty box gives
            // just "-".
            WebPanel1.Text = RCTextEdit1.Text + "-" ;
        }
        
        /// <summary>
        /// OnAddManualLanguageResource olayının raise edilmesi.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">olay verileri.</param>
        protected override void DoAddManualLanguageResource(object sender, global::System.EventArgs e) {
            // The base resources are registered first, then this cell's InnerText is bound to the
            // numbered language resource so that localisation fills it.
            base.DoAddManualLanguageResource(sender, e);
            base.LanguageBag.AddObjectPropRes(languageTest, new Dorlevel.Core.LanguageResource(1644), "InnerText");
        }
        
        /// <summary>
        /// DoCheckDisplayCondition metodu, tüm izinleri control eder.
        /// </summary>
        /// <returns>true eğer tüm izinlere uyulmuşsa, aksi halde false</returns>
        protected override bool DoCheckDisplayCondition() {
            // Display is never restricted by permissions: this screen always reports that its
            // conditions are met.
            return true;
        }
    }
}
