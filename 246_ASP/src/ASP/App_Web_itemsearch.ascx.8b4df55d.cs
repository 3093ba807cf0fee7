/*
 * Builds the fixed layout of the item-search user control: a style block and an outer table that
 * wraps a search editor, then a right-aligned inner row holding an apply button and a reset
 * button. FrameworkInitialize runs the base step first and then BuildControlTree, which adds
 * literal HTML and child controls through IParserAccessor, so the render order is exactly the
 * order of the AddParsedSubObject calls. Each Build method stores its new control in the matching
 * protected field of the base class before setting it up, so the base class's handlers work on
 * these same instances.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    ///nusercontrols_nptemelset_b2b_order_itemsearch_ascx class.
    ///
    ///Otomatik olarak üretildi.
    /// </summary>
    public class nusercontrols_nptemelset_b2b_order_itemsearch_ascx : global::NUserControls_NPTemelSet_B2B_Order_ItemSearch {
        
        public nusercontrols_nptemelset_b2b_order_itemsearch_ascx() {
            // Anchors relative paths for this control to its .ascx location, so URLs are resolved
            // against the control's folder and not the page's.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearch.ascx";
        }
        
        protected override void FrameworkInitialize() {
            // Base initialization must run before the tree is built so the control is ready to
            // take child objects.
            base.FrameworkInitialize();
            BuildControlTree();
        }
        
        /// <summary>
        /// The field is assigned before anything else, so SrcEditor is already set by the time the
        /// base class's DoFormCreate calls PrepareSearchCtrl.
        /// </summary>
        private nusercontrols_npcommon_searcheditor_ascx BuildSrcEditor() {
            nusercontrols_npcommon_searcheditor_ascx editor = new nusercontrols_npcommon_searcheditor_ascx();
            SrcEditor = editor;
            // A user control created with new has to be tied to the page this way before its own
            // child controls and properties are used.
            editor.InitializeAsUserControl(this.Page);
            editor.ID = "SrcEditor";
            editor.Caption = "Stok Arama";
            editor.UseDefaultButton = false;
            return editor;
        }
        
        private Button BuildApplyFilterButton() {
            Button button = new Button();
            btnApplyFilter = button;
            // The skin is applied first, so the ID, Text and ToolTip set afterwards override any
            // values the page theme supplies.
            button.ApplyStyleSheetSkin(this.Page);
            button.ID = "btnApplyFilter";
            button.Text = "Ara";
            button.ToolTip = "Ctrl+A";
            // The handler stores the editor's filter in ViewState and raises OnSearchControl with
            // it.
            button.Click += new EventHandler(btnApplyFilter_Click);
            return button;
        }
        
        private Button BuildResetFilterButton() {
            Button button = new Button();
            btnResetFilter = button;
            button.ApplyStyleSheetSkin(this.Page);
            button.ID = "btnResetFilter";
            button.Text = "Temizle";
            button.ToolTip = "Ctrl+C";
            // The handler clears the stored filter and the editor, then redraws the editor's inner
            // controls.
            button.Click += new EventHandler(btnResetFilter_Click);
            return button;
        }
        
        private void BuildControlTree() {
            IParserAccessor parser = this;
            // The opening literal overrides the customPCss class so elements using it fill their
            // container.
            parser.AddParsedSubObject(new LiteralControl("\r\n<style type=\"text/css\">\r\n    /* Override Custom.css - customPCss class */\r\n    .customPCss\r\n    {\r\n        width: 100%;\r\n        height: 100%;\r\n    }\r\n</style>\r\n<table>\r\n    <tr>\r\n        <td>\r\n            "));
            parser.AddParsedSubObject(BuildSrcEditor());
            // The editor closes the first row, and the buttons go into a nested right-aligned
            // table in the second row.
            parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td align=\"right\">\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        "));
            parser.AddParsedSubObject(BuildApplyFilterButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            parser.AddParsedSubObject(BuildResetFilterButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
    }
}
