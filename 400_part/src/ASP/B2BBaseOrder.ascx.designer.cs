public partial class NUserControls_NPTemelSet_B2B_Reports_B2BBaseOrder
{
    protected readonly global::Dorlevel.Core.LanguageResource LBL_ORDER_TYPE;

    protected readonly global::Dorlevel.Core.LanguageResource LBL_ORDER_KIND;

    protected global::Dorlevel.WEB.UI.LanguageBagExtender rcLangBag;

    protected global::Dorlevel.WEB.UI.RCLabel rclblOrderType;

    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccomboOrderType;

    protected global::Dorlevel.WEB.UI.RCLabel rclblOrderKind;

    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccomboOrderKind;
}

namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Reports/B2BBaseOrder.ascx: the order type
    /// (Received, Issued_To) and order kind (Open, Closed, Both) combos that B2BBaseOrderPOPS binds.
    /// Item values are the OrderType/OrderKind names, in the order the code-behind's captions expect.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_reports_b2bbaseorder_ascx : global::NUserControls_NPTemelSet_B2B_Reports_B2BBaseOrder
    {
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_reports_b2bbaseorder_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Reports/B2BBaseOrder.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_reports_b2bbaseorder_ascx.__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_b2b_reports_b2bbaseorder_ascx.__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlrcLangBag()
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBag = @__ctrl;
            @__ctrl.ID = "rcLangBag";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLabel(string id, string popKey)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlCombo(string id, string popKey, params string[] values)
        {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            foreach (string value in values)
                @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(value, value));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_reports_b2bbaseorder_ascx @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControlrcLangBag());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<tr align=\"left\">\r\n    <td>\r\n        "));
            this.rclblOrderType = this.__BuildControlLabel("rclblOrderType", "OrderReceivedOrIssuedTo");
            @__parser.AddParsedSubObject(this.rclblOrderType);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            this.rccomboOrderType = this.__BuildControlCombo("rccomboOrderType", "OrderReceivedOrIssuedTo", "Received", "Issued_To");
            @__parser.AddParsedSubObject(this.rccomboOrderType);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n<tr align=\"left\">\r\n    <td>\r\n        "));
            this.rclblOrderKind = this.__BuildControlLabel("rclblOrderKind", "OrderOpenOrClosed");
            @__parser.AddParsedSubObject(this.rclblOrderKind);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            this.rccomboOrderKind = this.__BuildControlCombo("rccomboOrderKind", "OrderOpenOrClosed", "Open", "Closed", "Both");
            @__parser.AddParsedSubObject(this.rccomboOrderKind);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
