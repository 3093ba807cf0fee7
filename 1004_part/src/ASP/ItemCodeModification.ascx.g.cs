namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Inventory/Operations/ItemCodeModification.ascx, built from its markup:
    /// the language bag and the group rcdgItemCodeModify whose update panel holds the table tblCodeModify (old and new
    /// item codes with their descriptions, delete old code after transfer, the transfer configuration codes row and the
    /// modify button).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_inventory_operations_itemcodemodification_ascx : global::NUserControls_NPTemelSet_Inventory_Operations_ItemCodeModification {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_inventory_operations_itemcodemodification_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Inventory/Operations/ItemCodeModification.ascx";
        }
        
        /// <summary>The label's inner spaces follow its Text as the markup's content, as the page parser adds them.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildLabel(string id, string text, string popKey, string content) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.UIPOPKey = popKey;
            if (content != null)
                ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl(content));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildTextEdit(string id, string popKey, string descriptionObjID) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.DescriptionObjID = descriptionObjID;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildLookUpDesc(string id) {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildCheckBox(string id, string text, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        /// <summary>A null style skips it.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildCell(string style, params global::System.Web.UI.Control[] content) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            if (style != null)
                @__ctrl.Attributes["style"] = style;
            foreach (global::System.Web.UI.Control @__child in content)
                ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__child);
            return @__ctrl;
        }
        
        /// <summary>The full-width cell with the inner one-row table of a check box and its label.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildCheckCell(global::System.Web.UI.Control check, global::System.Web.UI.Control label) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = @__BuildCell(null,
                new global::System.Web.UI.LiteralControl("\r\n                                <table width=\"100%\">\r\n                                    <tr align=\"left\">\r\n                                        <td style=\"width: 15px\">\r\n                                            "),
                check,
                new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "),
                label,
                new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            @__ctrl.ColSpan = 3;
            @__ctrl.Align = "left";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void @__AddRow(global::System.Web.UI.HtmlControls.HtmlTable table, global::System.Web.UI.HtmlControls.HtmlTableRow row, params global::System.Web.UI.HtmlControls.HtmlTableCell[] cells) {
            foreach (global::System.Web.UI.HtmlControls.HtmlTableCell cell in cells)
                row.Cells.Add(cell);
            table.Rows.Add(row);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContentTemplate(global::System.Web.UI.Control @__ctrl) {
            const string @__spaces = "\r\n                                &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n                                ";
            this.tblCodeModify = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblCodeModify.ID = "tblCodeModify";
            
            this.rclbOldItemCode = this.@__BuildLabel("rclbOldItemCode", "_Old Item Code", "OldItemCode", @__spaces);
            this.rcteOldItemCode = this.@__BuildTextEdit("rcteOldItemCode", "OldItemCode", "rcludOldItemCodeDesc");
            this.rcludOldItemCodeDesc = this.@__BuildLookUpDesc("rcludOldItemCodeDesc");
            @__AddRow(this.tblCodeModify, new global::System.Web.UI.HtmlControls.HtmlTableRow(),
                @__BuildCell("width: 100px;", this.rclbOldItemCode), @__BuildCell("padding-left: 4px;", this.rcteOldItemCode), @__BuildCell(null, this.rcludOldItemCodeDesc));
            
            this.rclbNewItemCode = this.@__BuildLabel("rclbNewItemCode", "_New Item Code", "NewItemCode", @__spaces);
            this.rcteNewItemCode = this.@__BuildTextEdit("rcteNewItemCode", "NewItemCode", "rcludNewItemCodeDesc");
            this.rcludNewItemCodeDesc = this.@__BuildLookUpDesc("rcludNewItemCodeDesc");
            @__AddRow(this.tblCodeModify, new global::System.Web.UI.HtmlControls.HtmlTableRow(),
                @__BuildCell("width: 100px;", this.rclbNewItemCode), @__BuildCell("padding-left: 4px;", this.rcteNewItemCode), @__BuildCell(null, this.rcludNewItemCodeDesc));
            
            this.rcchbDeleteAfterTransfer = this.@__BuildCheckBox("rcchbDeleteAfterTransfer", "_ Delete old code after transfer", "DeleteAfterCodeChange");
            this.rclbTransferAfterCodeChange = this.@__BuildLabel("rclbTransferAfterCodeChange", "_ Delete old code after transfer", "DeleteAfterCodeChange",
                "\r\n                                            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n                                            ");
            @__AddRow(this.tblCodeModify, new global::System.Web.UI.HtmlControls.HtmlTableRow(), @__BuildCheckCell(this.rcchbDeleteAfterTransfer, this.rclbTransferAfterCodeChange));
            
            this.rctrTransferConfigCode = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrTransferConfigCode.ID = "rctrTransferConfigCode";
            this.rctrTransferConfigCode.UIPOPKey = "TransferConfigCode";
            this.rcchbTransferConfigCode = this.@__BuildCheckBox("rcchbTransferConfigCode", "_ Transfer Configuration Codes", "TransferConfigCode");
            this.rclbTransferConfigCode = this.@__BuildLabel("rclbTransferConfigCode", "_ Transfer Configuration Codes", "TransferConfigCode", null);
            @__AddRow(this.tblCodeModify, this.rctrTransferConfigCode, @__BuildCheckCell(this.rcchbTransferConfigCode, this.rclbTransferConfigCode));
            
            this.rcibModifyItemCode = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcibModifyItemCode.TemplateControl = this;
            this.rcibModifyItemCode.ApplyStyleSheetSkin(this.Page);
            this.rcibModifyItemCode.ID = "rcibModifyItemCode";
            this.rcibModifyItemCode.Text = "Modify Item Code";
            this.rcibModifyItemCode.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.rcibModifyItemCode_Click);
            @__AddRow(this.tblCodeModify, new global::System.Web.UI.HtmlControls.HtmlTableRow(), @__BuildCell(null, this.rcibModifyItemCode));
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            @__parser.AddParsedSubObject(this.tblCodeModify);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlInner(global::System.Web.UI.Control @__ctrl) {
            this.updItemCodeModify = new global::System.Web.UI.UpdatePanel();
            this.updItemCodeModify.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContentTemplate));
            this.updItemCodeModify.ID = "updItemCodeModify";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.updItemCodeModify);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_inventory_operations_itemcodemodification_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.langBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBag.TemplateControl = this;
            this.langBag.ID = "langBag";
            @__parser.AddParsedSubObject(this.langBag);
            this.rcdgItemCodeModify = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgItemCodeModify.TemplateControl = this;
            this.rcdgItemCodeModify.ApplyStyleSheetSkin(this.Page);
            this.rcdgItemCodeModify.ID = "rcdgItemCodeModify";
            this.rcdgItemCodeModify.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.rcdgItemCodeModify.ImageURL = "~/NImages/Inventory/stok_kodu_degisikligi.png";
            this.rcdgItemCodeModify.GroupCaption = "Item Code Modification";
            this.rcdgItemCodeModify.HeaderRowStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            this.rcdgItemCodeModify.DescriptionCellStyle.Font.Italic = true;
            this.rcdgItemCodeModify.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(200);
            this.rcdgItemCodeModify.BodyCellStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Top;
            this.rcdgItemCodeModify.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlInner));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.rcdgItemCodeModify);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
