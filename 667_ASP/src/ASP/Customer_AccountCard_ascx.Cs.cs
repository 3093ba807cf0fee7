/*
 * Builds the account card user control's child controls: a LanguageBagExtender, then an
 * UpdatePanel whose content template wraps a tabbed RCPagePartViewer in a padded div.
 * FrameworkInitialize starts construction: it sets the string resource pointer and then builds the
 * tree. Each builder method creates one control, stores it in its matching field, and returns it
 * for its parent to add. A private static method elsewhere creates new instances of the control.
 */
namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Container;

    public partial class nusercontrols_nptemelset_customer_accountcard_ascx : global::NUserControls_NPTemelSet_Customer_AccountCard
    {
        /// <summary>
        /// Creates PV and stores it in the PV field before configuring it. It opens on view "vAC"
        /// in tabbed mode with a 200-pixel button panel and validation group "AccountRegistration",
        /// and __BuildControl__control3 then fills its PagePartViews.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCPagePartViewer @__BuildControlPV() {
            Dorlevel.WEB.UI.Container.RCPagePartViewer @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartViewer();
            this.PV = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the page's stylesheet skin before the ID and other properties are assigned.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PV";
            @__ctrl.ActivePagePartViewID = "vAC";
            @__ctrl.DisplayMode = Dorlevel.WEB.UI.Container.PagePartViewerDisplayMode.Tabbed;
            @__ctrl.TabbedButtonsPanelWidth = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "AccountRegistration";
            this.__BuildControl__control3(@__ctrl.PagePartViews);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div style=\"padding: 2px;\">\r\n            "));
            Dorlevel.WEB.UI.Container.RCPagePartViewer @__ctrl1 = this.__BuildControlPV();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlup() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.up = @__ctrl;
            // Wraps __BuildControl__control2 in a CompiledTemplateBuilder, so the panel's content
            // is produced each time the template is instantiated.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "up";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_customer_accountcard_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControllangBagEx();
            @__ctrl.AddParsedSubObject(@__ctrl1);
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlup();
            @__ctrl.AddParsedSubObject(@__ctrl2);
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points at string resource block 0 before any child controls are built.
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP
{
    internal class FastObjectFactory_app_web_accountcard_ascx_543f49f9 {

        private FastObjectFactory_app_web_accountcard_ascx_543f49f9() {
        }

        /// <summary>
        /// Returns a new control instance typed as object.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_customer_accountcard_ascx() {
            System.Object ctrl = new ASP.nusercontrols_nptemelset_customer_accountcard_ascx();
            return ctrl;
        }
    }
}
