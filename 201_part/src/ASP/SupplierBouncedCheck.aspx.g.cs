namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_customercheck_supplierbouncedcheck_aspx : global::NPTemelSet_CPN_CustomerCheck_SupplierBouncedCheck, global::System.Web.IHttpHandler
    {
        
        private static bool __initialized;
        
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nptemelset_cpn_customercheck_supplierbouncedcheck_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CustomerCheck/SupplierBouncedCheck.aspx";
            if ((global::ASP.nptemelset_cpn_customercheck_supplierbouncedcheck_aspx.__initialized == false))
            {
                string[] dependencies = new string[18];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NPTemelSet/CPN/CustomerCheck/SupplierBouncedCheck.aspx.cs";
                dependencies[4] = "~/NUserControls/footer.ascx.cs";
                dependencies[5] = "~/NMasterPages/Basic.master.cs";
                dependencies[6] = "~/NMasterPages/Main.master.cs";
                dependencies[7] = "~/NPTemelSet/CPN/CustomerCheck/SupplierBouncedCheck.aspx";
                dependencies[8] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[9] = "~/NUserControls/footer.ascx";
                dependencies[10] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[11] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[13] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx";
                dependencies[15] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[17] = "~/NMasterPages/Header.master.cs";
                global::ASP.nptemelset_cpn_customercheck_supplierbouncedcheck_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_cpn_customercheck_supplierbouncedcheck_aspx.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag()
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            base.LangBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpSupplierBC()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpSupplierBC = @__ctrl;
            @__ctrl.Caption = "[]";
            @__ctrl.ID = "dpSupplierBC";
            @__ctrl.DPartID = "SBC";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/SupplierBouncedCheck.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(global::System.Web.UI.WebControls.MultiView @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpSupplierBC;
            dpSupplierBC = this.__BuildControldpSupplierBC();
            @__parser.AddParsedSubObject(dpSupplierBC);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager __BuildControlPM()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PM = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PM";
            @__ctrl.ActiveDPartID = "SBC";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control3(@__ctrl.DPartList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Part.RCDPartManager PM;
            PM = this.__BuildControlPM();
            @__parser.AddParsedSubObject(PM);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlup()
        {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.up = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "up";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
            LangBag = this.__BuildControlLangBag();
            @__parser.AddParsedSubObject(LangBag);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.UpdatePanel up;
            up = this.__BuildControlup();
            @__parser.AddParsedSubObject(up);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nptemelset_cpn_customercheck_supplierbouncedcheck_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_cpn_customercheck_supplierbouncedcheck_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return 1144210387;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
