/*
 * Builds the fixed control tree of the item transaction cancel user control and wires its button
 * to the handler in the base class. FrameworkInitialize starts the build. BuildControlTree adds an
 * UpdatePanel whose content template, when it runs, adds langBag, literal table markup and a
 * DGroup. The DGroup's inner panel template then adds a table holding the RCImgButton. Each
 * builder that creates a named control stores it in the matching protected field of the base
 * class, so the base class can use langBag, rcdgItemTransCancel and rcibCancelItemTrans only after
 * their templates have run, not from the constructor. A small factory class returns new instances
 * of the control.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_inventory_operations_itemtranscancel_ascx : global::NUserControls_NPTemelSet_Item_ItemTransCancel {
        
        /// <summary>
        /// Static flag shared by every instance; the constructor sets it to true on the first
        /// construction.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_inventory_operations_itemtranscancel_ascx() {
            // Records the markup's app-relative path on the instance, which ASP.NET uses as this
            // control's template source location.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Inventory/Operations/ItemTransCancel.ascx";
            if ((global::ASP.nusercontrols_nptemelset_inventory_operations_itemtranscancel_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_inventory_operations_itemtranscancel_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "langBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(170D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Italic = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(170D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlrcibCancelItemTrans() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcibCancelItemTrans = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcibCancelItemTrans";
            @__ctrl.Text = "Cancel Item Transactions";
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.rcibCancelItemTrans_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n      " +
                        "                                  <td>\r\n                                        " +
                        "    "));
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl1 = this.@__BuildControlrcibCancelItemTrans();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr" +
                        ">\r\n                                </table>\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // Assigns a template instead of adding children directly, so __BuildControl__control7
            // runs, and the button is created, only when the panel instantiates InnerTemplate.
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlrcdgItemTransCancel() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgItemTransCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdgItemTransCancel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Description = "Item Transaction Cancel can be done here.";
            @__ctrl.GroupCaption = "Item Transaction Cancel";
            @__ctrl.ImageURL = "~/NImages/Inventory/stok_hareket_iptali.png";
            this.@__BuildControl__control3(@__ctrl.HeaderRowStyle);
            this.@__BuildControl__control4(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control5(@__ctrl.BodyCellStyle);
            this.@__BuildControl__control6(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControllangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td>\r\n           " +
                        "         "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl2 = this.@__BuildControlrcdgItemTransCancel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n   " +
                        " "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupdItemTransCancel() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.updItemTransCancel = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "updItemTransCancel";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_inventory_operations_itemtranscancel_ascx @__ctrl) {
            global::System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupdItemTransCancel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}


namespace __ASP {
    
    /// <summary>
    /// Holds a private constructor, so it cannot be instantiated. Its static method returns a new
    /// control instance on every call.
    /// </summary>
    internal class FastObjectFactory_app_web_itemtranscancel_ascx_71002f01 {
        
        private FastObjectFactory_app_web_itemtranscancel_ascx_71002f01() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_inventory_operations_itemtranscancel_ascx() {
            return new ASP.nusercontrols_nptemelset_inventory_operations_itemtranscancel_ascx();
        }
    }
}
#pragma warning restore 1591
