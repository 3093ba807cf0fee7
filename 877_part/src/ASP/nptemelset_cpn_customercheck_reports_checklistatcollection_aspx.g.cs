namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/CPN/CustomerCheck/Reports/CheckListAtCollection.aspx, built from its markup: on
    /// the Filtering master, cphCustom1 holds the language bag, the base date row and the common check filter; the
    /// other custom areas are empty.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_customercheck_reports_checklistatcollection_aspx : global::NPTemelSet_CPN_CustomerCheck_Reports_CheckListAtCollection, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_customercheck_reports_checklistatcollection_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CustomerCheck/Reports/CheckListAtCollection.aspx";
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\" id=\"tbl\">\r\n        <tr>\r\n            <td align=\"left\" style=\"width: 150px\">\r\n                "));
            this.rclbBaseDate = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbBaseDate.ApplyStyleSheetSkin(this.Page);
            this.rclbBaseDate.ID = "rclbBaseDate";
            this.rclbBaseDate.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            this.rclbBaseDate.Text = "[Baz Tarihi]";
            this.rclbBaseDate.UIPOPKey = "BaseDate";
            @__parser.AddParsedSubObject(this.rclbBaseDate);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            this.rcdcBaseDate = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcBaseDate.ApplyStyleSheetSkin(this.Page);
            this.rcdcBaseDate.ID = "rcdcBaseDate";
            this.rcdcBaseDate.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            this.rcdcBaseDate.UIPOPKey = "BaseDate";
            @__parser.AddParsedSubObject(this.rcdcBaseDate);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            this.ucFilter = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx();
            this.ucFilter.InitializeAsUserControl(this.Page);
            this.ucFilter.ID = "ucFilter";
            @__parser.AddParsedSubObject(this.ucFilter);
        }

        private void __BuildControlEmptyContent(global::System.Web.UI.Control @__ctrl)
        {
        }

        private void __BuildControlTree(nptemelset_cpn_customercheck_reports_checklistatcollection_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "Detail Check List";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmptyContent)));
            this.AddContentTemplate("cphCustom3", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmptyContent)));
            this.AddContentTemplate("cphCustom4", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmptyContent)));
            this.AddContentTemplate("cphCustom5", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmptyContent)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
