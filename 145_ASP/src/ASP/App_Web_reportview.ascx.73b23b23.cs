/*
 * Builds the fixed child controls of a report view user control from its markup.
 * FrameworkInitialize calls __BuildControlTree, which adds one UpdatePanel. The panel's content
 * template is __BuildControl__control2, which inserts three hidden fields, a language bag
 * extender, a toolbar and the ReportGrid cell between literal HTML fragments. Each builder stores
 * its control in the field of the same name, and the order of AddParsedSubObject calls is the
 * render order. The toolbar's three toggle buttons raise ButtonClicked into
 * tbOptions_ButtonClicked, and a small factory class at the end creates instances through the
 * parameterless constructor.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///nusercontrols_npcommon_reportview_ascx 
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_reportview_ascx : global::Dorlevel.WEB.UI.ReportControl {
        
        /// <summary>
        /// Static flag shared by every instance of this control; the first constructor call sets it
        /// to true and later constructions skip that branch.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_reportview_ascx() {
            // Records the markup file's app-relative path on the control; the base TemplateControl
            // uses this path to resolve "~" and other relative paths.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/ReportView.ascx";
            // Only the first construction in the app domain enters this block, and its sole effect
            // is raising the flag.
            if ((global::ASP.nusercontrols_npcommon_reportview_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_npcommon_reportview_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnaddcmtcaption() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnaddcmtcaption = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnaddcmtcaption";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHiddenField1() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HiddenField1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenField1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHiddenField2() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HiddenField2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenField2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__BuildControl__control4() {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Text = "Tamamlananlar";
            ((Infragistics.WebUI.Shared.KeyedObjectBase)(@__ctrl)).Key = "btnOnlyCompletedOnes";
            @__ctrl.Selected = true;
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__BuildControl__control5() {
            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__BuildControl__control6() {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Text = "Tamamlanmayanlar";
            ((Infragistics.WebUI.Shared.KeyedObjectBase)(@__ctrl)).Key = "btnOnlyInCompletedOnes";
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__BuildControl__control7() {
            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__BuildControl__control8() {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Text = "Tüm Raporlar";
            ((Infragistics.WebUI.Shared.KeyedObjectBase)(@__ctrl)).Key = "btnAllReports";
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Infragistics.WebUI.UltraWebToolbar.Items @__ctrl) {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__t;
            @__t = this.@__BuildControl__control4();
            @__ctrl.Add(@__t);
            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__t1;
            @__t1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__t1);
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__t2;
            @__t2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__t2);
            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__t3;
            @__t3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__t3);
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__t4;
            @__t4 = this.@__BuildControl__control8();
            @__ctrl.Add(@__t4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__BuildControltbOptions() {
            global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar();
            this.tbOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "CustSel";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbOptions";
            // Each toolbar item defaults to 100 pixels wide, so the three buttons take about 300
            // pixels plus the separators.
            @__ctrl.ItemWidthDefault = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The items are added before the click handler is attached. The handler runs on
            // postback whenever any of the three buttons is clicked.
            this.@__BuildControl__control3(@__ctrl.Items);
            @__ctrl.ButtonClicked += new Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar.ButtonClickedEventHandler(this.tbOptions_ButtonClicked);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlReportGrid() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.ReportGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ReportGrid";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            // Whitespace literals from the markup sit between the controls; removing them changes
            // only the whitespace in the output, not the layout.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line 2 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = this.@__BuildControlhdnaddcmtcaption();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 2 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line 3 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.@__BuildControlHiddenField1();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 3 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line 4 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.@__BuildControlHiddenField2();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 4 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line 5 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl4;
            @__ctrl4 = this.@__BuildControlRcLangBagExt();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 5 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            // Opens a full-size table whose first row holds one centered cell at 20% height; that
            // cell is left open so the toolbar is inserted inside it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table style=\"height: 100%; width: 100%\">\r\n            <tr>\r\n                <td style=\"height: 20%\" align=\"center\">\r\n                    "));
            
            #line 9 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl5;
            @__ctrl5 = this.@__BuildControltbOptions();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 9 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            // Closes the toolbar row and opens the second row, leaving the tr open for the
            // ReportGrid cell added next.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            
            #line 12 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.@__BuildControlReportGrid();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 12 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            // Closes the second row and the table. The tags are split across literals so that
            // server controls can sit between the opening and closing fragments.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdMain() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdMain = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdMain";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_reportview_ascx @__ctrl) {
            
            #line 1 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            
            #line 16 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlUpdMain();
            // The parser accessor is taken on the user control itself, so UpdMain becomes a direct
            // child of this control.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 16 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 16 "NUserControls/NPCommon/ReportView.ascx"
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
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
    ///FastObjectFactory_app_web_reportview_ascx_73b23b23 
    ///</summary>
    internal class FastObjectFactory_app_web_reportview_ascx_73b23b23 {
        
        /// <summary>
        /// The private constructor keeps the factory class from being instantiated; it serves only
        /// as a holder for the static create method.
        /// </summary>
        private FastObjectFactory_app_web_reportview_ascx_73b23b23() {
        }

        /// <summary>
        /// Returns a new report view control via its parameterless constructor, which also sets the
        /// virtual path and the static flag.
        /// </summary>
        private static object Create_ASP_nusercontrols_npcommon_reportview_ascx() {
            return new global::ASP.nusercontrols_npcommon_reportview_ascx();
        }
    }
}
#pragma warning restore 1591
