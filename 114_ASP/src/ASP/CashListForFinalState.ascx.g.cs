namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/Cash/CashListForFinalState.ascx (no markup in the repo): an update
    /// panel holding the date bar (caption, date chooser, refresh button) above the register list (CashCytaraList).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_cashlistforfinalstate_ascx : global::NUserControls_NPTemelSet_Cash_CashListForFinalState {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_cash_cashlistforfinalstate_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/CashListForFinalState.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.rclbCashDate = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCashDate.ApplyStyleSheetSkin(this.Page);
            this.rclbCashDate.ID = "rclbCashDate";
            this.rclbCashDate.Text = "[Tarih]";
            this.rcdcCashDate = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcCashDate.ApplyStyleSheetSkin(this.Page);
            this.rcdcCashDate.ID = "rcdcCashDate";
            // A new date reloads the list at once.
            this.rcdcCashDate.AutoPostBack.ValueChanged = true;
            this.ibRefresh = new global::System.Web.UI.WebControls.ImageButton();
            this.ibRefresh.ApplyStyleSheetSkin(this.Page);
            this.ibRefresh.ID = "ibRefresh";
            this.ibRefresh.ImageUrl = "~/NImages/NButtons/refresh_24x24.png";
            this.ibRefresh.Width = new global::System.Web.UI.WebControls.Unit(24, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.ibRefresh.Height = new global::System.Web.UI.WebControls.Unit(24, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::ASP.nusercontrols_nptemelset_cash_cashtasolist_ascx @__list = new global::ASP.nusercontrols_nptemelset_cash_cashtasolist_ascx();
            this.ucCashCytaraList = @__list;
            @__list.InitializeAsUserControl(this.Page);
            @__list.ID = "ucCashCytaraList";
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table style=\"width: 100%\">\r\n            <tr>\r\n                <td>\r\n                    <table>\r\n                        <tr>\r\n                            <td>"));
            @__parser.AddParsedSubObject(this.rclbCashDate);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                            <td>"));
            @__parser.AddParsedSubObject(this.rcdcCashDate);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                            <td>"));
            @__parser.AddParsedSubObject(this.ibRefresh);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>"));
            @__parser.AddParsedSubObject(@__list);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_cash_cashlistforfinalstate_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.lgbagext = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.lgbagext.TemplateControl = this;
            this.lgbagext.ID = "lgbagext";
            @__parser.AddParsedSubObject(this.lgbagext);
            this.upCashList = new global::System.Web.UI.UpdatePanel();
            this.upCashList.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent);
            this.upCashList.ID = "upCashList";
            @__parser.AddParsedSubObject(this.upCashList);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
