/*
 * Assembles the toolbar user control and its child controls. The constructor reads a string
 * resource once into static fields. FrameworkInitialize then points the control at that resource
 * and calls __BuildControlTree. The tree builder adds literal HTML fragments and the twelve server
 * controls from the __BuildControl methods, in render order, so each image sits in its own table
 * cell and the search box and search icon come last. Each builder also stores its control in the
 * matching protected field of UserControls_toolbar, which is how code in that base class reaches
 * it.
 */
#pragma warning disable 1591

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class toolbar : global::UserControls_toolbar {

        /// <summary>
        /// Static, so it is shared by every instance of the type. The first constructed instance
        /// sets it, and later instances skip ReadStringResource.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the resource read by the first instance. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and the two resource-based literals in __BuildControlTree take
        /// slices of it.
        /// </summary>
        private static object __stringResource;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public toolbar() {
            // Path under the application root that this control reports as its own. It is set on
            // every instance, unlike the resource read below.
            this.AppRelativeVirtualPath = "~/NUserControls/toolbar.ascx";
            // The flag is tested before it is set, so the read happens during the first
            // construction and every later construction skips the block.
            if ((toolbar.__initialized == false)) {
                toolbar.__stringResource = this.ReadStringResource();
                toolbar.__initialized = true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlfile() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            // Storing the control in the base field before anything else means
            // UserControls_toolbar code sees this exact instance once the tree is built.
            base.file = @__ctrl;
            @__ctrl.SkinID = "file";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "file";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlopen() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            base.open = @__ctrl;
            @__ctrl.SkinID = "open";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "open";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlsave() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            base.save = @__ctrl;
            @__ctrl.SkinID = "save";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "save";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlprint() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            base.print = @__ctrl;
            @__ctrl.SkinID = "print";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "print";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlundo() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            base.undo = @__ctrl;
            @__ctrl.SkinID = "undo";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "undo";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlredo() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            base.redo = @__ctrl;
            @__ctrl.SkinID = "redo";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "redo";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlrefresh() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            base.refresh = @__ctrl;
            @__ctrl.SkinID = "refresh";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "refresh";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlcut() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            base.cut = @__ctrl;
            @__ctrl.SkinID = "cut";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cut";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlcopy() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            base.copy = @__ctrl;
            @__ctrl.SkinID = "copy";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "copy";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlpaste() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            base.paste = @__ctrl;
            @__ctrl.SkinID = "paste";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "paste";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            base.TextBox1 = @__ctrl;
            @__ctrl.SkinID = "searchTXT";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox1";
            // Set after ApplyStyleSheetSkin, so this class name stays in place even if the
            // "searchTXT" skin supplies its own CssClass.
            @__ctrl.CssClass = "searchTXT";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlsearchikon() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            base.searchikon = @__ctrl;
            @__ctrl.SkinID = "search";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "searchikon";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(toolbar __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Takes 587 characters starting at offset 0 of the resource that FrameworkInitialize
            // set. The true argument marks the slice as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 587, true));

            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.__BuildControlfile();
            @__parser.AddParsedSubObject(__ctrl1);

            // Closes the previous cell and opens the next one. Its inline handlers switch the cell
            // class to toolsTDhover while the pointer is over it and back to toolsTD when it
            // leaves.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            <td class=\"toolsTD\" onmouseover=\"this.c" +
                        "lassName=\'toolsTDhover\'\" onmouseout=\"this.className=\'toolsTD\'\">"));

            System.Web.UI.WebControls.Image __ctrl2;
            __ctrl2 = this.__BuildControlopen();
            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            <td class=\"toolsTD\" onmouseover=\"this.c" +
                        "lassName=\'toolsTDhover\'\" onmouseout=\"this.className=\'toolsTD\'\">"));

            System.Web.UI.WebControls.Image __ctrl3;
            __ctrl3 = this.__BuildControlsave();
            @__parser.AddParsedSubObject(__ctrl3);

            // Cells with class toolbarAra hold no control and act as separators. They fall after
            // save, print, redo and refresh, giving the groups file/open/save, print, undo/redo,
            // refresh and cut/copy/paste.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            <td class=\"toolbarAra\"></td>\r\n" +
                        "                            <td class=\"toolsTD\" onmouseover=\"this.classNa" +
                        "me=\'toolsTDhover\'\" onmouseout=\"this.className=\'toolsTD\'\">"));

            System.Web.UI.WebControls.Image __ctrl4;
            __ctrl4 = this.__BuildControlprint();
            @__parser.AddParsedSubObject(__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            <td class=\"toolbarAra\"></td>\r\n" +
                        "                            <td class=\"toolsTD\" onmouseover=\"this.classNa" +
                        "me=\'toolsTDhover\'\" onmouseout=\"this.className=\'toolsTD\'\">"));

            System.Web.UI.WebControls.Image __ctrl5;
            __ctrl5 = this.__BuildControlundo();
            @__parser.AddParsedSubObject(__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            <td class=\"toolsTD\" onmouseover=\"this.c" +
                        "lassName=\'toolsTDhover\'\" onmouseout=\"this.className=\'toolsTD\'\">"));

            System.Web.UI.WebControls.Image __ctrl6;
            __ctrl6 = this.__BuildControlredo();
            @__parser.AddParsedSubObject(__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            <td class=\"toolbarAra\"></td>\r\n" +
                        "                            <td class=\"toolsTD\" onmouseover=\"this.classNa" +
                        "me=\'toolsTDhover\'\" onmouseout=\"this.className=\'toolsTD\'\">"));

            System.Web.UI.WebControls.Image __ctrl7;
            __ctrl7 = this.__BuildControlrefresh();
            @__parser.AddParsedSubObject(__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            <td class=\"toolbarAra\"></td>\r\n" +
                        "                            <td class=\"toolsTD\" onmouseover=\"this.classNa" +
                        "me=\'toolsTDhover\'\" onmouseout=\"this.className=\'toolsTD\'\">"));

            System.Web.UI.WebControls.Image __ctrl8;
            __ctrl8 = this.__BuildControlcut();
            @__parser.AddParsedSubObject(__ctrl8);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            <td class=\"toolsTD\" onmouseover=\"this.c" +
                        "lassName=\'toolsTDhover\'\" onmouseout=\"this.className=\'toolsTD\'\">"));

            System.Web.UI.WebControls.Image __ctrl9;
            __ctrl9 = this.__BuildControlcopy();
            @__parser.AddParsedSubObject(__ctrl9);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            <td class=\"toolsTD\" onmouseover=\"this.c" +
                        "lassName=\'toolsTDhover\'\" onmouseout=\"this.className=\'toolsTD\'\">"));

            System.Web.UI.WebControls.Image __ctrl10;
            __ctrl10 = this.__BuildControlpaste();
            @__parser.AddParsedSubObject(__ctrl10);

            // Picks up where the first slice ended: offset 587, 289 characters. Together the two
            // slices use characters 0 to 875 of the resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(587, 289, true));

            System.Web.UI.WebControls.TextBox __ctrl11;
            __ctrl11 = this.__BuildControlTextBox1();
            @__parser.AddParsedSubObject(__ctrl11);

            // Closes the search box cell and opens the searchicon cell that holds the search
            // image.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            <td class=\"searchicon\">\r\n" +
                        "                                "));

            System.Web.UI.WebControls.Image __ctrl12;
            __ctrl12 = this.__BuildControlsearchikon();
            @__parser.AddParsedSubObject(__ctrl12);

            // Closes the last cell, then the nested rows and tables, and ends with the right-hand
            // toolbarRight cell and the outer table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n" +
                        "                    </table>\r\n                </td>\r\n            </tr>\r\n" +
                        "        </table>\r\n      \r\n        </td>\r\n        <td class=\"toolbarRight\"></td>\r\n" +
                        "    </tr>\r\n</table>"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first. The resource pointer must be set before
            // __BuildControlTree, because the resource-based literals read from it.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(toolbar.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {

    
    /// <summary>
    /// The private constructor means this class is never instantiated. Its only other member is a
    /// static method that returns a new toolbar.
    /// </summary>
    internal class FastObjectFactory_app_web_toolbar_ascx_14061941 {
        
        private FastObjectFactory_app_web_toolbar_ascx_14061941() {
        }

        
        private static object Create_ASP_toolbar() {
            // Goes through the public constructor, so the first call also triggers the one-time
            // resource read.
            return new ASP.toolbar();
        }
    }
}
#pragma warning restore 1591
