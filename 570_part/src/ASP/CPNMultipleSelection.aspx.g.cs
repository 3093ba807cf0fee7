namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/CPN/CPNMultipleSelection.aspx, built from its markup: under Header.master, a
    /// form holding the language bag, the hidden link the modal popup hangs on, and the popup panel with the filter and
    /// list views (each in a DGroup) and the OK and cancel buttons.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_cpnmultipleselection_aspx : global::NPTemelSet_CPN_CPNMultipleSelection, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_cpnmultipleselection_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CPNMultipleSelection.aspx";
            if ((global::ASP.nptemelset_cpn_cpnmultipleselection_aspx.@__initialized == false)) {
                string[] dependencies = new string[8];
                dependencies[0] = "~/NPTemelSet/CPN/CPNMultipleSelection.aspx";
                dependencies[1] = "~/NPTemelSet/CPN/CPNMultipleSelection.aspx.cs";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NMasterPages/Header.master.cs";
                dependencies[4] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx";
                dependencies[5] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx.cs";
                dependencies[6] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx";
                dependencies[7] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx.cs";
                global::ASP.nptemelset_cpn_cpnmultipleselection_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_cpn_cpnmultipleselection_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildGroup(string id, string caption, System.Web.UI.BuildTemplateMethod inner) {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.GroupCaption = caption;
            @__ctrl.InnerPanel.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(inner);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControldgFilterInner(System.Web.UI.Control @__container) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__container));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpnselection_cnpfilterpanel_ascx @__ctrl = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpnselection_cnpfilterpanel_ascx();
            this.CPNFilterPanel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this);
            @__ctrl.ID = "CPNFilterPanel";
            @__parser.AddParsedSubObject(@__ctrl);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControldgSelectInner(System.Web.UI.Control @__container) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__container));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpnselection_cpnmultipleselectionlist_ascx @__ctrl = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpnselection_cpnmultipleselectionlist_ascx();
            this.CPNMultipleSelectionList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this);
            @__ctrl.ID = "CPNMultipleSelectionList";
            @__parser.AddParsedSubObject(@__ctrl);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlupdContent(System.Web.UI.Control @__container) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__container));
            this.mv = new System.Web.UI.WebControls.MultiView();
            this.mv.ID = "mv";
            this.mv.ActiveViewIndex = 0;
            this.vCPNFilterPanel = new System.Web.UI.WebControls.View();
            this.vCPNFilterPanel.ID = "vCPNFilterPanel";
            this.dgFilter = this.@__BuildGroup("dgFilter", "[Çek Seçimi]", this.@__BuildControldgFilterInner);
            ((System.Web.UI.IParserAccessor)(this.vCPNFilterPanel)).AddParsedSubObject(this.dgFilter);
            ((System.Web.UI.IParserAccessor)(this.mv)).AddParsedSubObject(this.vCPNFilterPanel);
            this.vCPNMultipleSelectionList = new System.Web.UI.WebControls.View();
            this.vCPNMultipleSelectionList.ID = "vCPNMultipleSelectionList";
            this.dgSelect = this.@__BuildGroup("dgSelect", "[Çek Listesi]", this.@__BuildControldgSelectInner);
            ((System.Web.UI.IParserAccessor)(this.vCPNMultipleSelectionList)).AddParsedSubObject(this.dgSelect);
            ((System.Web.UI.IParserAccessor)(this.mv)).AddParsedSubObject(this.vCPNMultipleSelectionList);
            @__parser.AddParsedSubObject(this.mv);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlmainP() {
            this.mainP = new System.Web.UI.WebControls.Panel();
            this.mainP.TemplateControl = this;
            this.mainP.ID = "mainP";
            this.mainP.Width = new System.Web.UI.WebControls.Unit(90, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(this.mainP));
            this.upd = new System.Web.UI.UpdatePanel();
            this.upd.TemplateControl = this;
            this.upd.ID = "upd";
            this.upd.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlupdContent));
            @__parser.AddParsedSubObject(this.upd);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"RCWebUIGrid\">\r\n                "));
            this.btnOK = new System.Web.UI.WebControls.Button();
            this.btnOK.TemplateControl = this;
            this.btnOK.ID = "btnOK";
            this.btnOK.CausesValidation = false;
            this.btnOK.Text = "OK";
            @__parser.AddParsedSubObject(this.btnOK);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            this.btnCancel = new System.Web.UI.WebControls.Button();
            this.btnCancel.TemplateControl = this;
            this.btnCancel.ID = "btnCancel";
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Text = "X";
            @__parser.AddParsedSubObject(this.btnCancel);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        "));
            return this.mainP;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            this.form1 = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1.TemplateControl = this;
            this.form1.ID = "form1";
            ((System.Web.UI.IAttributeAccessor)(this.form1)).SetAttribute("class", "noBodyClass");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(this.form1));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div style=\"width: 100%; height: 100%;\" class=\"noBodyClass\">\r\n        "));
            this.lnk = new System.Web.UI.WebControls.HyperLink();
            this.lnk.TemplateControl = this;
            this.lnk.ID = "lnk";
            @__parser.AddParsedSubObject(this.lnk);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlmainP());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            this.mpe = new global::AjaxControlToolkit.ModalPopupExtender();
            this.mpe.ID = "mpe";
            this.mpe.TargetControlID = "lnk";
            this.mpe.PopupControlID = "mainP";
            this.mpe.OkControlID = "btnOK";
            this.mpe.CancelControlID = "btnCancel";
            @__parser.AddParsedSubObject(this.mpe);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return this.form1;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <title>Untitled Page</title>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n    "));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlform1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_cpn_cpnmultipleselection_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Header.master";
            @__ctrl.Title = "";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("hch", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("hcc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_cpn_cpnmultipleselection_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1175342926;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
