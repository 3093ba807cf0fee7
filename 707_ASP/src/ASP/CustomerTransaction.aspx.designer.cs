namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2b_reports_customertransaction_aspx : global::NPTemelSet_B2B_Reports_CustomerTransaction, global::System.Web.IHttpHandler
    {

        private static bool @__initialized;

        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_b2b_reports_customertransaction_aspx()
        {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2B/Reports/CustomerTransaction.aspx";
            if ((global::ASP.nptemelset_b2b_reports_customertransaction_aspx.@__initialized == false))
            {
                dependencies = new string[30];
                dependencies[0] = "~/NPTemelSet/B2B/Reports/CustomerTransaction.aspx";
                dependencies[1] = "~/NPTemelSet/B2B/Reports/CustomerTransaction.aspx.cs";
                dependencies[2] = "~/NMasterPages/Main.master";
                dependencies[3] = "~/NMasterPages/Main.master.cs";
                dependencies[4] = "~/NMasterPages/Basic.master";
                dependencies[5] = "~/NMasterPages/Basic.master.cs";
                dependencies[6] = "~/NMasterPages/Filtering.master";
                dependencies[7] = "~/NMasterPages/Filtering.master.cs";
                dependencies[8] = "~/NMasterPages/Header.master";
                dependencies[9] = "~/NMasterPages/Header.master.cs";
                dependencies[10] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                dependencies[11] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[12] = "~/NUserControls/Filter/FilterUserControl.ascx";
                dependencies[13] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[14] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCodeEx.ascx";
                dependencies[15] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCodeEx.ascx.cs";
                dependencies[16] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx";
                dependencies[17] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx.cs";
                dependencies[18] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[19] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[20] = "~/NUserControls/footer.ascx";
                dependencies[21] = "~/NUserControls/footer.ascx.cs";
                dependencies[22] = "~/NUserControls/ImageHeader.ascx";
                dependencies[23] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[24] = "~/NUserControls/ShowMessage.ascx";
                dependencies[25] = "~/NUserControls/ShowMessage.ascx.cs";
                dependencies[26] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[27] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[28] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[29] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                global::ASP.nptemelset_b2b_reports_customertransaction_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_b2b_reports_customertransaction_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlrcLangBag()
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcLangBag";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx @__BuildControlCustCode()
        {
            global::ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx();
            this.CustCode = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CustCode";
            @__ctrl.UIPOPKey = "CustomerCode";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("width", "100%");
            @__ctrl.CodeAutoPostBack = true;
            @__ctrl.LabelColumnWidth = "105px";
            @__ctrl.CustomerNameUIPOPKey = "CustomerName";
            @__ctrl.CustomerDescVisible = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclblDateLower()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblDateLower = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclblDateLower";
            @__ctrl.UIPOPKey = "DateLowerBound";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrctxtDate()
        {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rctxtDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rctxtDate";
            @__ctrl.UIPOPKey = "DateLowerBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(148D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrclblDateUpper()
        {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rclblDateUpper = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclblDateUpper";
            @__ctrl.UIPOPKey = "DateUpperBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(148D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr align=\"left\">\r\n            <td colspan=\"3\">\r\n    " +
                        "            "));
            global::ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlCustCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            \r\n        </tr>\r\n        <tr align=\"l" +
                        "eft\">\r\n            <td style = \"width:100px\">\r\n                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControlrclblDateLower();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl4;
            @__ctrl4 = this.@__BuildControlrctxtDate();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl5;
            @__ctrl5 = this.@__BuildControlrclblDateUpper();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    \r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_b2b_reports_customertransaction_aspx @__ctrl)
        {
            this.MasterPageFile = "~/NMasterPages/Filtering.master";
            this.Title = "Untitled Page";
            this.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cphCustom3", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
            this.AddContentTemplate("cphCustom4", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cphCustom5", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent5));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_b2b_reports_customertransaction_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return -779585295;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP
{
    
    
    internal class FastObjectFactory_app_web_customertransaction_aspx_84d58f19
    {

        private FastObjectFactory_app_web_customertransaction_aspx_84d58f19()
        {
        }

        private static object Create_ASP_nptemelset_b2b_reports_customertransaction_aspx()
        {
            return new global::ASP.nptemelset_b2b_reports_customertransaction_aspx();
        }
    }
}
