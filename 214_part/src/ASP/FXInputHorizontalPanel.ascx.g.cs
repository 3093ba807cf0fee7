namespace ASP {

    /// <summary>
    /// Compiled class of ~/NUserControls/NPCommon/FXInputHorizontalPanel.ascx: it builds the controls of its markup.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_fxinputhorizontalpanel_ascx : global::NUserControls_Common_FXInputHorizontalPanel {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_fxinputhorizontalpanel_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/FXInputHorizontalPanel.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel1() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel1";
            @__ctrl.UIPOPKey = "Order";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdLabelRow() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            this.tdLabelRow = @__ctrl;
            @__ctrl.ID = "tdLabelRow";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "left");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlRCLabel1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel2() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel2";
            @__ctrl.UIPOPKey = "FxRatio";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbFXTotal() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbFXTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbFXTotal";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcmbFXType() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbFXType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbFXType";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Parse("100px");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdInputRow() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdInputRow = @__ctrl;
            @__ctrl.ID = "tdInputRow";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "left");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlcmbFXType());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneFXRate() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneFXRate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneFXRate";
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Parse("60px");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneFXTotal() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneFXTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneFXTotal";
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Parse("60px");
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_npcommon_fxinputhorizontalpanel_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLangBag());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr align=\"left\">\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControltdLabelRow());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <th align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlRCLabel2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </th>\r\n        <th align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlrclbFXTotal());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </th>\r\n    </tr>\r\n    <tr align=\"left\">\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControltdInputRow());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <td align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlrcneFXRate());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlrcneFXTotal());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
