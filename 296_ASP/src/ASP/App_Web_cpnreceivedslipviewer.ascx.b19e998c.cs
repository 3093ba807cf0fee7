/*
 * Builds the fixed child-control tree of the received-slip viewer user control.
 * FrameworkInitialize runs the base setup and then __BuildControlTree, which adds a
 * LanguageBagExtender followed by a full-size table whose centred cell holds the tbSlips toolbar.
 * That toolbar gets three toggle buttons with two separators between them. The builders store the
 * extender and the toolbar in the inherited LangBag and tbSlips fields, so the base class can
 * reach them by field afterwards.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_checkpromissorynotes_common_cpnreceivedslipviewer_ascx 
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_common_cpnreceivedslipviewer_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CPNReceivedSlipViewer {
        
        /// <summary>
        /// Static flag shared by every instance; the first constructor sets it and nothing in this
        /// class reads it after that.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_checkpromissorynotes_common_cpnreceivedslipviewer_ascx() {
            // Set on each instance, not only the first, because it is per-object state.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/CPNReceivedSlipViewer.ascx";
            if ((global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_cpnreceivedslipviewer_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_cpnreceivedslipviewer_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // Stored in the inherited field before returning, so DoAddManualLanguageResource in
            // the base class finds the same extender that sits in the tree.
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__BuildControl__control3() {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            
            
            @__ctrl.Text = "Tüm Alındı Bordroları";
            // The base class finds this button with FromKeyButton using this exact key string, so
            // renaming the key breaks that lookup.
            @__ctrl.Key = "btnAllReceivedSlips";
            
            
            // Only this first button starts selected, so the toolbar opens with the all-slips
            // choice active while the other two start unselected.
            @__ctrl.Selected = true;
            
            // Toggle buttons keep a pressed state instead of acting as one-shot clicks.
            @__ctrl.ToggleButton = true;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__BuildControl__control4() {
            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__BuildControl__control5() {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            
            
            @__ctrl.Text = "Tamamlanmış Alındı Bordroları";
            // Must match the key looked up in the base class for the completed-slips resource.
            @__ctrl.Key = "btnCompletedReceivedSlips";
            
            
            @__ctrl.ToggleButton = true;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__BuildControl__control6() {
            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__BuildControl__control7() {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            
            
            @__ctrl.Text = "Tamamlanmamış Alındı Bordroları";
            // Must match the key looked up in the base class for the uncompleted-slips resource.
            @__ctrl.Key = "btnUnCompletedReceivedSlips";
            @__ctrl.ToggleButton = true;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Infragistics.WebUI.UltraWebToolbar.Items @__ctrl) {

            // Items are added in call order, which is also display order: button, separator,
            // button, separator, button, five items in all.
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl1 = this.@__BuildControl__control3();

            
            @__ctrl.Add(@__ctrl1);

            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl2 = this.@__BuildControl__control4();

            
            @__ctrl.Add(@__ctrl2);

            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl3 = this.@__BuildControl__control5();

            
            @__ctrl.Add(@__ctrl3);

            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl4 = this.@__BuildControl__control6();

            
            @__ctrl.Add(@__ctrl4);

            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl5 = this.@__BuildControl__control7();

            
            @__ctrl.Add(@__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__BuildControltbSlips() {
            global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar();
            // Assigned before any configuration so ReceivedSlipsToolBar returns this instance.
            this.tbSlips = @__ctrl;
            @__ctrl.SkinID = "CustSel";
            // The skin is applied from the page using SkinID "CustSel" before the ID, width and
            // items are set below.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSlips";
            
            // Each item gets a default width of 100 pixels, so the three buttons take about 300
            // pixels plus the separators.
            @__ctrl.ItemWidthDefault = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);

            // Items are filled in after the default width is set, into the toolbar's own Items
            // collection.
            this.@__BuildControl__control2(@__ctrl.Items);


            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_cpnreceivedslipviewer_ascx @__ctrl) {

            // The extender is added as the first child, ahead of any markup.
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlLangBag();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);

            // Opens a table filling the control's height and width, with a centred cell at 20%
            // height that holds the toolbar.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"height: 100%; width: 100%\">\r\n    <tr>\r\n        <td style=\"height: 20%\" align=\"center\">\r\n            "));

            global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl2 = this.@__BuildControltbSlips();

            @__parser.AddParsedSubObject(@__ctrl2);

            // Closes the cell, row and table opened before the toolbar, so the markup stays
            // balanced around it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, and then the tree is built, so the child controls
            // exist before later page-lifecycle steps.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
