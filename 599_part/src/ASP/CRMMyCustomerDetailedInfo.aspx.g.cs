namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/CRM/MyCustomer/CRMMyCustomerDetailedInfo.aspx (the page CRMMyCustomerInfo
    /// opens): the part manager with the seven detail parts of the markup, inside its UpdatePanel.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_mycustomer_crmmycustomerdetailedinfo_aspx : global::CRMMyCustomerDetailedInfo, System.Web.SessionState.IRequiresSessionState, System.Web.SessionState.IReadOnlySessionState, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_mycustomer_crmmycustomerdetailedinfo_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/MyCustomer/CRMMyCustomerDetailedInfo.aspx";
            if ((global::ASP.nptemelset_crm_mycustomer_crmmycustomerdetailedinfo_aspx.@__initialized == false)) {
                string[] dependencies = new string[3];
                dependencies[0] = "~/NPTemelSet/CRM/MyCustomer/CRMMyCustomerDetailedInfo.aspx";
                dependencies[1] = "~/NMasterPages/Main.master";
                dependencies[2] = "~/NPTemelSet/CRM/MyCustomer/CRMMyCustomerDetailedInfo.aspx.cs";
                global::ASP.nptemelset_crm_mycustomer_crmmycustomerdetailedinfo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_crm_mycustomer_crmmycustomerdetailedinfo_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildPart(string id, string caption, string fileName) {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            ((global::Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = caption;
            ((System.Web.UI.Control)(@__ctrl)).ID = id;
            @__ctrl.FileName = fileName;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills PM.DPartList with the parts in the markup's order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlDPartList(System.Web.UI.WebControls.MultiView @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.DPMyCustExtDetInfo = this.@__BuildPart("DPMyCustExtDetInfo", "Müşterim Ek Bilgiler", "~/NUserControls/NPTemelSet/CRM/MyCustomer/MyCustomerExtraDetailInfo.ascx"));
            @__parser.AddParsedSubObject(this.DPCahar = this.@__BuildPart("DPCahar", "Cari Hareket Bilgileri", "~/NUserControls/NPTemelSet/Customer/CaharList.ascx"));
            @__parser.AddParsedSubObject(this.DPCustCheck = this.@__BuildPart("DPCustCheck", "Müşteri Çek Bilgileri", "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheckList.ascx"));
            @__parser.AddParsedSubObject(this.DPCustPromNote = this.@__BuildPart("DPCustPromNote", "Müşteri Senet Bilgileri", "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPromissoryNotesList.ascx"));
            @__parser.AddParsedSubObject(this.DPCompCheck = this.@__BuildPart("DPCompCheck", "Borç Çek Bilgileri", "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyCheckList.ascx"));
            @__parser.AddParsedSubObject(this.DPCompPromNote = this.@__BuildPart("DPCompPromNote", "Borç Senet Bilgileri", "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPromissoryNotesList.ascx"));
            @__parser.AddParsedSubObject(this.DPSthar = this.@__BuildPart("DPSthar", "Satın Alınan Ürün Listesi", "~/NUserControls/NPTemelSet/CRM/MyCustomer/InvoiceSoldItemList.ascx"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContentTemplate(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__langBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangExt = @__langBag;
            @__langBag.TemplateControl = this;
            @__langBag.ID = "RcLangExt";
            @__parser.AddParsedSubObject(@__langBag);
            
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__pm = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PM = @__pm;
            @__pm.TemplateControl = this;
            @__pm.ApplyStyleSheetSkin(this);
            @__pm.ID = "PM";
            @__pm.Attributes["style"] = "width:100%;";
            @__pm.ActiveDPartID = "DPMyCustExtDetInfo";
            this.@__BuildControlDPartList(@__pm.DPartList);
            
            System.Web.UI.HtmlControls.HtmlTable @__table = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblMyCustDetInf = @__table;
            @__table.ID = "tblMyCustDetInf";
            @__table.Attributes["style"] = "width: 100%";
            System.Web.UI.HtmlControls.HtmlTableRow @__row = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IParserAccessor)(@__cell)).AddParsedSubObject(@__pm);
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            @__parser.AddParsedSubObject(@__table);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcMyCustDetInf(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.UpdatePanel @__update = new System.Web.UI.UpdatePanel();
            this.UpdPage = @__update;
            @__update.TemplateControl = this;
            @__update.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            @__update.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContentTemplate));
            @__update.ID = "UpdPage";
            @__parser.AddParsedSubObject(@__update);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_crm_mycustomer_crmmycustomerdetailedinfo_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcMyCustDetInf)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_mycustomer_crmmycustomerdetailedinfo_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -702964388;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
