/*
 * Builds the server-side control tree of the check and promissory-note multiple-selection user
 * control, and turns off warning CS1591 (missing XML comments on public members) for the file.
 * FrameworkInitialize calls __BuildControlTree, which adds the language bag and then a panel. The
 * panel holds a scrolling div with the DataList, followed by the OK and Cancel image buttons. The
 * DataList's header, item and footer templates are delegates to builder methods that write one
 * HTML table: a header row with a select-all checkbox and seven column titles, one row per bound
 * item, and a closing tag. The data-binding handlers cast every DataItem to DataRow, so the list
 * must be bound to a collection of DataRow objects.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    
    
    /// <summary>
    ///nusercontrols_nptemelset_checkpromissorynotes_cpnselection_cpnmultipleselectionlist_ascx 
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_cpnselection_cpnmultipleselectionlist_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CPNMultipleSelectionList {
        
        /// <summary>
        /// Static flag shared by all instances; the constructor sets it on the first construction,
        /// and nothing else shown here reads it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_cpnselection_cpnmultipleselectionlist_ascx() {
            // Records the markup's app-relative path so relative URLs inside the control resolve
            // against the .ascx location.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelection" +
                "List.ascx";
            if ((global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpnselection_cpnmultipleselectionlist_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpnselection_cpnmultipleselectionlist_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputCheckBox @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlInputCheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputCheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cbAll";
            @__ctrl.Attributes["type"] = "checkbox";
            @__ctrl.Attributes["onclick"] = "checkAll(this);";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control4() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The 8 static strings and 7 bound strings interleave as static 0, bound 0, static 1,
            // and so on up to static 7, so bound string i is written right after static string i.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(8, 7);
            @__ctrl.TemplateControl = this;
            // Closes the select-all cell, adds an empty hidden header cell that lines up with the
            // hidden text-box column of the item rows, then opens the cell for the first title
            // (bound string 0).
            @__ctrl.SetStaticString(0, "\r\n                                    </th>\r\n                                    <th style=\"di" +
                    "splay: none\">\r\n                                        &nbsp;\r\n                                   " +
                    " </th>\r\n                                    <th>\r\n                                    " +
                    "    ");
            @__ctrl.SetStaticString(1, "\r\n                                    </th>\r\n                                    <th>\r\n                    " +
                    "                    ");
            @__ctrl.SetStaticString(2, "\r\n                                    </th>\r\n                                    <th>\r\n                    " +
                    "                    ");
            @__ctrl.SetStaticString(3, "\r\n                                    </th>\r\n                                    <th>\r\n                    " +
                    "                    ");
            @__ctrl.SetStaticString(4, "\r\n                                    </th>\r\n                                    <th>\r\n                    " +
                    "                    ");
            @__ctrl.SetStaticString(5, "\r\n                                    </th>\r\n                                    <th>\r\n                    " +
                    "                    ");
            @__ctrl.SetStaticString(6, "\r\n                                    </th>\r\n                                    <th>\r\n                    " +
                    "                    ");
            // The last static string closes the seventh title cell and the header row; it is
            // followed by no bound string.
            @__ctrl.SetStaticString(7, "\r\n                                    </th>\r\n                                </tr>\r\n       " +
                    "                 ");
            // The titles are filled in only when the header is data-bound, which happens when the
            // DataList's DataBind runs.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control4);
            return @__ctrl;
        }
        
        public void __DataBind__control4(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // Container is resolved here in the same way as in the item handlers, but no title
            // reads from it.
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // Titles come from the ViewState-backed LangRes properties that DoFormCreate fills.
            // Positions 0 to 6 must stay in the same column order as the values in
            // __DataBind__control8, or titles and data will not line up.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.LangResRecordNo, System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.LangResRecievedFrom, System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.LangResIssuedTo, System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.LangResPlaceCode, System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.LangResStatus, System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.LangResDueDate, System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.LangResAmount, System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control __ctrl) {
            // Header template builder, run for the header container: it opens the table and the
            // header row, then adds the select-all checkbox and the title literal.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <table cellpadding=\"3px\" cellspacing=\"0\" width=\"100%\">\r\n   " +
                        "                            <tr class=\"DataList\">\r\n                               " +
                        "     <th>\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlInputCheckBox @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.DataBoundLiteralControl @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControl__control6() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            @__ctrl.TemplateControl = this;
            // The ID rccbSelectItem is what GetSelectedValues looks up with FindControl in each
            // item, so renaming it here breaks selection.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbSelectItem";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control7() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID tbCPNNumber is what GetSelectedValues reads. The box sits in a hidden cell,
            // so each row's SC_NO comes back with the postback without being shown as an editor.
            @__ctrl.ID = "tbCPNNumber";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control7);
            return @__ctrl;
        }
        
        public void __DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // Casts the item to DataRow and reads column SC_NO; a data source whose items are not
            // DataRow makes this cast throw InvalidCastException.
            @__ctrl.Text = System.Convert.ToString(((System.Data.DataRow)(Container.DataItem))["SC_NO"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Same interleaving as the header literal: static 0 closes the hidden text-box cell
            // and opens the first data cell, and each later static string closes one cell and
            // opens the next.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(8, 7);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                </td>\r\n                                <td>\r\n              " +
                    "                      &nbsp;\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                </td>\r\n                                <td>\r\n                 " +
                    "                   &nbsp;");
            @__ctrl.SetStaticString(2, "\r\n                                </td>\r\n                                <td>\r\n                 " +
                    "                   &nbsp;");
            @__ctrl.SetStaticString(3, "\r\n                                </td>\r\n                                <td>\r\n                 " +
                    "                   &nbsp;");
            @__ctrl.SetStaticString(4, "\r\n                                </td>\r\n                                <td>\r\n                 " +
                    "                   &nbsp;");
            // Static strings 5 and 6 open right-aligned cells, so bound values 5 (due date) and 6
            // (amount) are the right-aligned columns.
            @__ctrl.SetStaticString(5, "\r\n                                </td>\r\n                                <td align=\"right\">\r\n" +
                    "                                    &nbsp;");
            @__ctrl.SetStaticString(6, "\r\n                                </td>\r\n                                <td align=\"right\">\r\n" +
                    "                                    &nbsp;");
            // Closes the last data cell and the item row.
            @__ctrl.SetStaticString(7, "\r\n                                </td>\r\n                            </tr>\r\n                        " +
                    "");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control8);
            return @__ctrl;
        }
        
        public void __DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // SC_NO is written here as visible text as well; the hidden text box carries the same
            // value for the postback.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((System.Data.DataRow)(Container.DataItem))["SC_NO"], System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(((System.Data.DataRow)(Container.DataItem))["SC_VERENK"], System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(((System.Data.DataRow)(Container.DataItem))["SC_VERILENK"], System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(((System.Data.DataRow)(Container.DataItem))["PLACECODEASSTRING"], System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(((System.Data.DataRow)(Container.DataItem))["STATUSASSTRING"], System.Globalization.CultureInfo.CurrentCulture));
            // VADETRH goes through GetDateTimeValueAsString, so a DBNull due date shows as an
            // empty cell instead of throwing on the DateTime cast.
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.GetDateTimeValueAsString(((System.Data.DataRow)(Container.DataItem))["VADETRH"]), System.Globalization.CultureInfo.CurrentCulture));
            // TUTAR goes through GetDoubleValueAsString, so a DBNull amount prints as zero,
            // formatted with the control's NDS settings.
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.GetDoubleValueAsString(((System.Data.DataRow)(Container.DataItem))["TUTAR"]), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Item template builder, run once for each data row: it opens a row whose first 10px
            // centred cell holds the selection checkbox.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <tr class=\"DataListItem\">\r\n                     " +
                        "           <td style=\"width: 10px; vertical-align: middle; text-align: ce" +
                        "nter\">\r\n                                    "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes the checkbox cell and opens the hidden cell that holds the SC_NO text box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <" +
                        "td style=\"display: none\">\r\n                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.DataBoundLiteralControl @__ctrl8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl8);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Footer template: it only closes the table that the header template opened, so
            // header, items and footer together make up one table's markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </table>\r\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControlCPNMultipleSelectionList() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            // Stored in the CPNMultipleSelectionList field so that FillData, GetSelectedValues and
            // Focus can reach the list.
            this.CPNMultipleSelectionList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Header, item and footer templates are each wrapped in a CompiledTemplateBuilder that
            // calls the matching builder method whenever the DataList creates that part.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.ID = "CPNMultipleSelectionList";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100%", System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlrcimgOK() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcimgOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcimgOK";
            // CausesValidation is false, so clicking OK posts back without running page
            // validators.
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = "[Tamam]";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.OK;
            // Clicks go to OK_Click in the code-behind through the Infragistics ClickHandler
            // delegate.
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.OK_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlrcimgCancel() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcimgCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcimgCancel";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = "İptal";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel;
            // Clicks go to Cancel_Click, which only raises the cancel event if a handler is
            // attached.
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.Cancel_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlp() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.p = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "p";
            // DefaultButton makes pressing Enter inside the panel act as a click on rcimgOK.
            @__ctrl.DefaultButton = "rcimgOK";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The div has a fixed height of 250px with overflow auto, so a long list scrolls
            // inside it while the buttons below stay in place.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div id=\"divCPN\" style=\"overflow: auto; height: 250px; width: 100%\">\r\n        " +
                        "<table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n            <tr>\r\n " +
                        "               <td>\r\n                    "));
            System.Web.UI.WebControls.DataList @__ctrl2 = this.@__BuildControlCPNMultipleSelectionList();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n " +
                        "   </div>\r\n    <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n       " +
                        " <tr>\r\n            <td align=\"center\">\r\n                "));
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl3 = this.@__BuildControlrcimgOK();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;\r\n                "));
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl4 = this.@__BuildControlrcimgCancel();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpnselection_cpnmultipleselectionlist_ascx @__ctrl) {
            // The language bag is added to the tree before the panel.
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl2 = this.@__BuildControlLangBag();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Panel @__ctrl3 = this.@__BuildControlp();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The whole tree is built during FrameworkInitialize, so the fields LangBag,
            // CPNMultipleSelectionList, rcimgOK, rcimgCancel and p are set before the
            // code-behind's load and create handlers run.
            this.@__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
