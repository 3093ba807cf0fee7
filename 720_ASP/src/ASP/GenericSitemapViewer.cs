/*
 * Builds this user control's child controls when the framework initializes it. FrameworkInitialize
 * calls the base first and then __BuildControlTree. That method uses three builder methods to
 * create a language bag extender, a hidden label and a table, and each builder also stores its
 * control in the matching field. The tree adds them in that order, with a line-break literal after
 * each one. A separate internal factory class has a private static method that returns a new
 * instance of the control.
 */
namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_genericsitemapviewer_ascx : global::ASP.GenericSitemapViewer {
        
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_genericsitemapviewer_ascx() {
            // The app-relative path links this instance to its markup file, and it is set on every
            // construction, not only the first.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/GenericSitemapViewer.ascx";
            // The static flag is set only by the first construction, so every later instance finds
            // it already true.
            if ((global::ASP.nusercontrols_npcommon_genericsitemapviewer_ascx.__initialized == false)) {
                global::ASP.nusercontrols_npcommon_genericsitemapviewer_ascx.__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlrcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // The field is assigned before the ID is set, so code-behind can reach the control
            // through the field as soon as the tree is built.
            this.rcLangBagExt = @__ctrl;
            @__ctrl.ID = "rcLangBagExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblModuleDescription() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblModuleDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblModuleDescription";
            // The label starts hidden and renders only if other code later sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblSiteMapInfo() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblSiteMapInfo = @__ctrl;
            @__ctrl.ID = "tblSiteMapInfo";
            // The table takes 98 percent of its container's width and has no padding or spacing
            // between cells.
            @__ctrl.Width = "98%";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_npcommon_genericsitemapviewer_ascx __ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender rcLangBagExt1 = this.__BuildControlrcLangBagExt();
            // Children are passed through IParserAccessor one at a time, so their order here is
            // their order in the control.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(rcLangBagExt1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.Label lblModuleDescription1 = this.__BuildControllblModuleDescription();
            @__parser.AddParsedSubObject(lblModuleDescription1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlTable tblSiteMapInfo1 = this.__BuildControltblSiteMapInfo();
            @__parser.AddParsedSubObject(tblSiteMapInfo1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, so the control is set up before its children are
            // added.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_genericsitemapviewer_ascx_73b23b23 {
        
        private FastObjectFactory_app_web_genericsitemapviewer_ascx_73b23b23() {
        }
        
        /// <summary>
        /// Each call builds a new control, so the constructor above runs every time.
        /// </summary>
        private static object Create_ASP_nusercontrols_npcommon_genericsitemapviewer_ascx() {
            return new global::ASP.nusercontrols_npcommon_genericsitemapviewer_ascx();
        }
    }
}
