namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/CRM/SelectCustomer/CRMSelectCustomerWithOpp.ascx (CRMSelectCustomer
    /// loads it), built from its markup: the language bag, and in an update panel the two option toolbars (own or all
    /// opportunities; open, closed or all) above the cell the code-behind puts the grid in.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithopp_ascx : global::NUserControls_NPTemelSet_CRM_SelectCustomer_CRMSelectCustomerWithOpp {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithopp_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/SelectCustomer/CRMSelectCustomerWithOpp.ascx";
        }
        
        private static global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__Button(string key, string text, bool selected) {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Key = key;
            @__ctrl.Text = text;
            if (selected)
                @__ctrl.Selected = true;
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        private global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__Toolbar(string id) {
            global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar();
            @__ctrl.SkinID = "CustSel";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ItemWidthDefault = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.tbOptions = this.@__Toolbar("tbOptions");
            this.tbOptions.Items.Add(@__Button("btnOnlyMyOpps", "Fırsatlarım", true));
            this.tbOptions.Items.Add(new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator());
            this.tbOptions.Items.Add(@__Button("btnAllMyOpps", "Tüm Fırsatlar", false));
            this.tbOptions.ButtonClicked += new global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar.ButtonClickedEventHandler(this.tbOptions_ButtonClicked);
            this.tbStates = this.@__Toolbar("tbStates");
            this.tbStates.Items.Add(@__Button("btnOpenOpps", "Açıklar", true));
            this.tbStates.Items.Add(new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator());
            this.tbStates.Items.Add(@__Button("btnClosedOpps", "Kapalılar", false));
            this.tbStates.Items.Add(new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator());
            this.tbStates.Items.Add(@__Button("btnAllOpps", "Hepsi", false));
            this.tbStates.ButtonClicked += new global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar.ButtonClickedEventHandler(this.tbStates_ButtonClicked);
            this.tdGrid = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdGrid.ID = "tdGrid";
            ((global::System.Web.UI.IAttributeAccessor)(this.tdGrid)).SetAttribute("style", "width: 100%");
            ((global::System.Web.UI.IParserAccessor)(this.tdGrid)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                "));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table style=\"width: 100%\">\r\n            <tr>\r\n                <td>\r\n                    <table>\r\n" +
                    "                        <tr>\r\n                            <td>\r\n                                "));
            @__parser.AddParsedSubObject(this.tbOptions);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"toolbarara2\">\r\n                            </td>\r\n" +
                    "                            <td>\r\n                                "));
            @__parser.AddParsedSubObject(this.tbStates);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n" +
                    "            </tr>\r\n            <tr>\r\n                "));
            @__parser.AddParsedSubObject(this.tdGrid);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithopp_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<br />\r\n"));
            this.u = new global::System.Web.UI.UpdatePanel();
            this.u.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent));
            this.u.ID = "u";
            @__parser.AddParsedSubObject(this.u);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
