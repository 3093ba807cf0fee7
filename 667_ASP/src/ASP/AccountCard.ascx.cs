/*
 * Builds part of a customer account card's control tree as labelled field rows inside groups. Each
 * leaf builder creates one control, stores it in the matching field, applies the page's stylesheet
 * skin, then sets its ID, a UIPOPKey and, for editors and lookups, a DataField. Cell builders wrap
 * a label or an editor (plus a lookup, where there is one) in literal markup. Row builders fill
 * two cells, and the table builder adds rows in order. The accounting group gets a template that
 * builds its table only when its inner panel instantiates it, so that table's field controls stay
 * null until then.
 */
namespace ASP
{
    public partial class nusercontrols_nptemelset_customer_accountcard_ascx : global::NUserControls_NPTemelSet_Customer_AccountCard {
        
        /// <summary>
        /// Builds the payment group. It creates the DGroup, stores it in dgPI, skins it, and sets
        /// full width, caption, key, description and icon. It then hands its description cell style
        /// and its inner panel to two more builders, which fill those objects in place instead of
        /// returning new ones. The configured group is returned to the caller, which places it in
        /// the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgPI() {
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            
            // The field is assigned before skinning and configuration, so the field and the
            // returned control are the same object from this point on.
            this.dgPI = __ctrl;
            
            // The skin is applied before the explicit assignments below, so any property set
            // afterwards replaces the value the stylesheet theme gave it.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "dgPI";
            
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            __ctrl.GroupCaption = "Ödeme Bilgileri";
            
            __ctrl.UIPOPKey = "InternalAccountingType";
            
            __ctrl.Description = "Cari ödeme bilgilerinin girileceği bölümdür";
            
            __ctrl.ImageURL = "~/NImages/Customer/cari_ek_bilgiler_32.png";
            
            // Both calls work on objects the new group already owns, so they can only run after
            // construction. What they put there becomes part of this group.
            this.__BuildControl__control115(__ctrl.DescriptionCellStyle);
            
            this.__BuildControl__control116(__ctrl.InnerPanel);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the accounting group's description cell to 150 pixels. That is the same width every
        /// label cell in its table gets from its inline style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control144(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Label for the AccountingCode row. No Text is assigned here; the label gets only an ID
        /// and the UIPOPKey it shares with its row and editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel10() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            this.RCLabel10 = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "RCLabel10";
            
            __ctrl.UIPOPKey = "AccountingCode";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell: a td with an inline 150px width whose children are whitespace, the label,
        /// then whitespace. AddParsedSubObject appends in call order, and that order is the
        /// rendered order. The style goes in through IAttributeAccessor as a raw attribute, not
        /// through a typed property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control149() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor __attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(__ctrl));
            __attrAccessor.SetAttribute("style", "width: 150px");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlRCLabel10();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Text editor bound to the M_KOD column. DescriptionObjID holds "rcldAccountingCode", the
        /// same string given as the ID of the lookup built beside it, so that ID and this value
        /// have to change together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCTextEdit1() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            
            this.RCTextEdit1 = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "RCTextEdit1";
            
            // The key matches the label's and the row's key, so all three carry the same
            // AccountingCode value.
            __ctrl.UIPOPKey = "AccountingCode";
            
            __ctrl.DescriptionObjID = "rcldAccountingCode";
            
            __ctrl.DataField = "M_KOD";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Lookup that sits in the 100%-wide cell after the accounting code editor. It is bound to
        /// its own DataField, separate from the editor's, and its ID is the string the editor
        /// refers to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldAccountingCode() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            
            this.rcldAccountingCode = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            // Percentage width makes the lookup fill the cell opened for it by the literal before
            // it.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            __ctrl.ID = "rcldAccountingCode";
            
            __ctrl.DataField = "CLC_MUHHESABI";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell spanning two columns. Its children come in this order: a literal read from
        /// the control's resources, the editor, markup that closes a td and opens a 100%-wide td,
        /// the lookup, and markup that closes a td, a tr and a table. The opening table, tr and td
        /// for that markup can only come from the resource literal, so changing either side alone
        /// breaks the HTML nesting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control150() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The literal is read at offset 2664 with size 312. The matching cells in the other
            // lookup rows use 2976, 3288 and 3600, each exactly 312 past the one before.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2664, 312, true));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlRCTextEdit1();
            __parser.AddParsedSubObject(__ctrl1);
            // This literal ends the editor's inner cell and starts the one that holds the lookup,
            // which places the two side by side.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 100%\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl2 = this.__BuildControlrcldAccountingCode();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills a row's cells in render order: the label cell on the left, then the two-column
        /// value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control148(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control149();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control150();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Row for AccountingCode. It is stored in its field and gets an ID and key, then its Cells
        /// collection is filled in place. Unlike the labels, editors and lookups, rows are not
        /// passed to ApplyStyleSheetSkin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlRowAccountingCode() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            
            this.RCHtmlRowAccountingCode = __ctrl;
            
            __ctrl.ID = "RCHtmlRowAccountingCode";
            
            __ctrl.UIPOPKey = "AccountingCode";
            
            this.__BuildControl__control148(__ctrl.Cells);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the FXDifferenceDebit row. Like the other labels, only the ID and key are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel11() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            this.RCLabel11 = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "RCLabel11";
            
            __ctrl.UIPOPKey = "FXDifferenceDebit";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell for the FXDifferenceDebit row. It has the same 150px width and whitespace
        /// around the label as the other label cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control152() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor __attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(__ctrl));
            __attrAccessor.SetAttribute("style", "width: 150px");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlRCLabel11();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Text editor bound to KURFARKIBORC. Its DescriptionObjID is "rcldFXDifferenceDebit",
        /// which equals the ID of the lookup built next to it in the same value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCTextEdit2() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            
            this.RCTextEdit2 = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "RCTextEdit2";
            
            __ctrl.UIPOPKey = "FXDifferenceDebit";
            
            __ctrl.DescriptionObjID = "rcldFXDifferenceDebit";
            
            __ctrl.DataField = "KURFARKIBORC";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Lookup bound to CLC_KURFARKIBORCHES. Its ID is the string the FXDifferenceDebit editor
        /// points at through DescriptionObjID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldFXDifferenceDebit() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            
            this.rcldFXDifferenceDebit = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            __ctrl.ID = "rcldFXDifferenceDebit";
            
            __ctrl.DataField = "CLC_KURFARKIBORCHES";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell for FXDifferenceDebit. It has the same structure as the accounting code cell:
        /// resource literal, editor, a cell break, lookup, then the closing table markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control153() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The resource literal is the next 312-length block, at offset 2976 (2664 + 312).
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2976, 312, true));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlRCTextEdit2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 100%\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl2 = this.__BuildControlrcldFXDifferenceDebit();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the FXDifferenceDebit label cell and then its value cell to the row, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control151(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control152();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control153();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Row for FXDifferenceDebit. It takes the same key as its label and editor, and it is not
        /// skinned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow10() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            
            this.RCHtmlTableRow10 = __ctrl;
            
            __ctrl.ID = "RCHtmlTableRow10";
            
            __ctrl.UIPOPKey = "FXDifferenceDebit";
            
            this.__BuildControl__control151(__ctrl.Cells);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the FXDifferenceCredit row, with only the ID and key set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel12() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            this.RCLabel12 = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "RCLabel12";
            
            __ctrl.UIPOPKey = "FXDifferenceCredit";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell for FXDifferenceCredit: a 150px-wide td holding whitespace, the label, then
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control155() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor __attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(__ctrl));
            __attrAccessor.SetAttribute("style", "width: 150px");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlRCLabel12();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Text editor bound to KURFARKIALAC. It is paired by string with the lookup whose ID is
        /// "rcldFXDifferenceCredit".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCTextEdit3() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            
            this.RCTextEdit3 = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "RCTextEdit3";
            
            __ctrl.UIPOPKey = "FXDifferenceCredit";
            
            __ctrl.DescriptionObjID = "rcldFXDifferenceCredit";
            
            __ctrl.DataField = "KURFARKIALAC";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Lookup bound to CLC_KURFARKIALACAKHES at 100% width. It goes in the inner cell after the
        /// FXDifferenceCredit editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldFXDifferenceCredit() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            
            this.rcldFXDifferenceCredit = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            __ctrl.ID = "rcldFXDifferenceCredit";
            
            __ctrl.DataField = "CLC_KURFARKIALACAKHES";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell for FXDifferenceCredit. It opens with a resource literal and ends by closing
        /// a td, a tr and a table, the same as the other lookup cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control156() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Offset 3288 is 2976 + 312, the block that follows the previous row's literal.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3288, 312, true));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlRCTextEdit3();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 100%\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl2 = this.__BuildControlrcldFXDifferenceCredit();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Puts the FXDifferenceCredit label cell first and its value cell second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control154(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control155();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control156();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Row for FXDifferenceCredit, keyed the same as its label and editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow11() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            
            this.RCHtmlTableRow11 = __ctrl;
            
            __ctrl.ID = "RCHtmlTableRow11";
            
            __ctrl.UIPOPKey = "FXDifferenceCredit";
            
            this.__BuildControl__control154(__ctrl.Cells);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Adds three rows to the table in display order: AccountingCode, FXDifferenceDebit,
        /// FXDifferenceCredit. To move a row on screen, move its Add call here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control147(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl1 = this.__BuildControlRCHtmlRowAccountingCode();
            __ctrl.Add(__ctrl1);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl2 = this.__BuildControlRCHtmlTableRow10();
            __ctrl.Add(__ctrl2);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl3 = this.__BuildControlRCHtmlTableRow11();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds table t5 and fills its Rows collection with the three rows above. The method runs
        /// only from the template body below, so t5 is assigned once per template instantiation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControlt5() {
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl;
            
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            
            this.t5 = __ctrl;
            
            // TemplateControl is set to this control, so the table is tied to this user control
            // rather than to whatever container it ends up in.
            __ctrl.TemplateControl = this;
            
            __ctrl.Width = "100%";
            
            __ctrl.ID = "t5";
            
            // No padding inside cells and 3 pixels of spacing between them. The only horizontal
            // sizing comes from the 150px label cells and the 100% table width.
            __ctrl.CellPadding = 0;
            
            __ctrl.CellSpacing = 3;
            
            this.__BuildControl__control147(__ctrl.Rows);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Template body. It receives the container the template is instantiated in and appends
        /// whitespace, a freshly built t5 table and whitespace through the container's
        /// IParserAccessor. Each call builds a new table and overwrites t5 and every row, label,
        /// editor and lookup field below it with the new instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control146(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl1 = this.__BuildControlt5();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Assigns the panel's content as a template instead of building it now.
        /// CompiledTemplateBuilder wraps the method above and calls it when the panel instantiates
        /// InnerTemplate. Until that happens, t5 and the accounting field controls do not exist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control145(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control146));
        }
        
        /// <summary>
        /// Accounting group. It follows the same order as the payment group: create, store in
        /// dgAccC, skin, then set properties. Its description cell is set to 150 pixels and its
        /// inner panel gets the deferred table template. Its UIPOPKey is the same AccountingCode
        /// value that the accounting code row, label and editor carry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgAccC() {
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            
            this.dgAccC = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "dgAccC";
            
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            __ctrl.GroupCaption = "[Muhasebe Bilgileri]";
            
            __ctrl.UIPOPKey = "AccountingCode";
            
            __ctrl.Description = "Basic Information";
            
            __ctrl.ImageURL = "~/NImages/Customer/cari_muhasebe_bilgileri_32.png";
            
            // The description cell style and the inner panel exist once the group is constructed,
            // and both are configured in place.
            this.__BuildControl__control144(__ctrl.DescriptionCellStyle);
            
            this.__BuildControl__control145(__ctrl.InnerPanel);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Sets a 150-pixel width on the TableItemStyle passed in, the same setting applied to the
        /// accounting group's description cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control157(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Label for the TransferCoefficient row, with only the ID and key set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel13() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            this.RCLabel13 = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "RCLabel13";
            
            __ctrl.UIPOPKey = "TransferCoefficient";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell for TransferCoefficient, laid out like every other 150px label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control162() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor __attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(__ctrl));
            __attrAccessor.SetAttribute("style", "width: 150px");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlRCLabel13();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds an RCNumericEdit, which is stored in the RCTextEdit4 field. It is bound to
        /// NAKLIYE_KATSAYISI and, unlike the lookup rows' editors, has no DescriptionObjID, because
        /// no lookup is built for this row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCTextEdit4() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            
            this.RCTextEdit4 = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "RCTextEdit4";
            
            __ctrl.UIPOPKey = "TransferCoefficient";
            
            __ctrl.DataField = "NAKLIYE_KATSAYISI";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell for TransferCoefficient. It has only whitespace literals around the numeric
        /// editor and no resource literal or nested table. It still spans two columns, so the row's
        /// cells line up with the other rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control163() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlRCTextEdit4();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the TransferCoefficient label cell first, then its single-editor value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control161(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control162();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control163();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Row for TransferCoefficient. Its UIPOPKey matches the label's and the editor's, and it
        /// is not skinned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow2() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            
            this.RCHtmlTableRow2 = __ctrl;
            
            __ctrl.ID = "RCHtmlTableRow2";
            
            __ctrl.UIPOPKey = "TransferCoefficient";
            
            this.__BuildControl__control161(__ctrl.Cells);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the ConditionCode row, with only the ID and key set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel14() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            this.RCLabel14 = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "RCLabel14";
            
            __ctrl.UIPOPKey = "ConditionCode";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell for ConditionCode: a 150px td holding whitespace, the label, then whitespace,
        /// in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control165() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor __attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(__ctrl));
            __attrAccessor.SetAttribute("style", "width: 150px");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlRCLabel14();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Text editor bound to KOSULKODU. DescriptionObjID "rcldConditionCode" is the same string
        /// as the ID of the lookup built beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCTextEdit5() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            
            this.RCTextEdit5 = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "RCTextEdit5";
            
            __ctrl.UIPOPKey = "ConditionCode";
            
            __ctrl.DescriptionObjID = "rcldConditionCode";
            
            __ctrl.DataField = "KOSULKODU";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Lookup bound to CLC_KOSULACIKLAMA at full cell width. Its ID is what the ConditionCode
        /// editor refers to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldConditionCode() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            
            this.rcldConditionCode = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            __ctrl.ID = "rcldConditionCode";
            
            __ctrl.DataField = "CLC_KOSULACIKLAMA";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell for ConditionCode. It has the same layout as the other lookup cells: resource
        /// literal, editor, a cell break, lookup, then the markup that closes the nested table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control166() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Offset 3600 is 3288 + 312, continuing the run of 312-length literal blocks.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3600, 312, true));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlRCTextEdit5();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 100%\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl2 = this.__BuildControlrcldConditionCode();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the ConditionCode row with its label cell, then its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control164(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control165();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control166();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Row for ConditionCode, stored in rcrow. Its key is shared with the label and editor for
        /// this row, and it is not skinned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrow() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            
            this.rcrow = __ctrl;
            
            __ctrl.ID = "rcrow";
            
            __ctrl.UIPOPKey = "ConditionCode";
            
            this.__BuildControl__control164(__ctrl.Cells);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the PriceGroup row, with only the ID and key set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel15() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            this.RCLabel15 = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "RCLabel15";
            
            __ctrl.UIPOPKey = "PriceGroup";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell for PriceGroup, with the same 150px width and whitespace as the other label
        /// cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control168() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor __attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(__ctrl));
            __attrAccessor.SetAttribute("style", "width: 150px");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlRCLabel15();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Text editor bound to FIYATGRUBU. Its DescriptionObjID is "rcldPriceGroup", the ID given
        /// to the lookup built in the next method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCTextEdit6() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            
            this.RCTextEdit6 = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "RCTextEdit6";
            
            __ctrl.UIPOPKey = "PriceGroup";
            
            __ctrl.DescriptionObjID = "rcldPriceGroup";
            
            __ctrl.DataField = "FIYATGRUBU";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Lookup bound to CLC_FIATGRUPACIKLAMA at 100% width. It is stored in rcldPriceGroup, and
        /// its ID matches the PriceGroup editor's DescriptionObjID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldPriceGroup() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl;
            
            __ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            // As in every builder here, the field takes the instance right after construction,
            // before the skin and the properties are applied.
            this.rcldPriceGroup = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            __ctrl.ID = "rcldPriceGroup";
            
            __ctrl.DataField = "CLC_FIATGRUPACIKLAMA";
            
            return __ctrl;
        }
    }
}
