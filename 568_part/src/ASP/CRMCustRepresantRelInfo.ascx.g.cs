namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/CRMCustRepresantRelInfo.ascx, built from its markup (568_part/src/CRMCustRepresantRelInfo.ascx).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcustrepresantrelinfo_ascx : global::NUserControls_NPTemelSet_CRM_CRMCustRepresantRelInfo {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_crmcustrepresantrelinfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMCustRepresantRelInfo.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildListItem(string text, string value, bool selected) {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem(text, value);
            @__ctrl.Selected = selected;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnGeneral() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnGeneral = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnGeneral";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCodeType() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCodeType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCodeType";
            @__ctrl.Text = "Kod Türü";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrblist() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rblist = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblist";
            @__ctrl.RepeatColumns = 6;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataField = "KODTURU";
            @__ctrl.UIPOPKey = "CODETYPE";
            @__ctrl.Items.Add(this.__BuildListItem("Cari Kod", "1", true));
            @__ctrl.Items.Add(this.__BuildListItem("Grup Kodu", "2", false));
            @__ctrl.Items.Add(this.__BuildListItem("Kod 1", "3", false));
            @__ctrl.Items.Add(this.__BuildListItem("Kod 2", "4", false));
            @__ctrl.Items.Add(this.__BuildListItem("Kod 3", "5", false));
            @__ctrl.Items.Add(this.__BuildListItem("Kod 4", "6", false));
            @__ctrl.Items.Add(this.__BuildListItem("Kod 5", "7", false));
            @__ctrl.Items.Add(this.__BuildListItem("Serbest", "8", false));
            @__ctrl.Items.Add(this.__BuildListItem("Genel", "9", false));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCodeType() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCodeType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCodeType";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControllblCodeType());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlrblist());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLblCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.LblCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LblCode";
            @__ctrl.Text = "CodeX";
            @__ctrl.UIPOPKey = "CODEFORCUSTOMER";
            @__ctrl.TabIndex = (short)-1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlTECode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.TECode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TECode";
            @__ctrl.UIPOPKey = "CODEFORCUSTOMER";
            @__ctrl.DataField = "KOD";
            @__ctrl.DescriptionObjID = "txtCodeDesc";
            @__ctrl.ValueChange += this.TECode_OnValueChange;
            @__ctrl.ClientSideEvents.ValueChange = "LoadLookUpDescSync";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControltxtCodeDesc() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.txtCodeDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCodeDesc";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "CodeDesc";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    <table>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlLblCode());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td align=\"left\">\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlTECode());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtCodeDesc());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                    </table>\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowCustomer() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowCustomer = @__ctrl;
            @__ctrl.ID = "rowCustomer";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control2());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCGrup() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCGrup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCGrup";
            @__ctrl.Text = "CodeX";
            @__ctrl.UIPOPKey = "CODEFORGROUPCODE";
            @__ctrl.TabIndex = (short)-1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtGrupCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtGrupCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGrupCode";
            @__ctrl.UIPOPKey = "CODEFORGROUPCODE";
            @__ctrl.DataField = "KOD";
            @__ctrl.DescriptionObjID = "txtCGrupDesc";
            @__ctrl.ValueChange += this.TECode_OnValueChange;
            @__ctrl.ClientSideEvents.ValueChange = "LoadLookUpDescSync";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControltxtCGrupDesc() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.txtCGrupDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCGrupDesc";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "CodeDesc";
            @__ctrl.DataField = "GRUP_ISIM";
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    <table>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblCGrup());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td align=\"left\">\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtGrupCode());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtCGrupDesc());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                    </table>\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowCaGrup() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowCaGrup = @__ctrl;
            @__ctrl.ID = "rowCaGrup";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control3());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCKod1() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCKod1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCKod1";
            @__ctrl.Text = "CodeX";
            @__ctrl.UIPOPKey = "CODEFORCODE1";
            @__ctrl.TabIndex = (short)-1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtCKod1() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCKod1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCKod1";
            @__ctrl.UIPOPKey = "CODEFORCODE1";
            @__ctrl.DataField = "KOD";
            @__ctrl.DescriptionObjID = "txtCKod1Desc";
            @__ctrl.ValueChange += this.TECode_OnValueChange;
            @__ctrl.ClientSideEvents.ValueChange = "LoadLookUpDescSync";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControltxtCKod1Desc() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.txtCKod1Desc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCKod1Desc";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "CodeDesc";
            @__ctrl.DataField = "GRUP_ISIM";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    <table>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblCKod1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td align=\"left\">\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtCKod1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtCKod1Desc());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                    </table>\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowCode1() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowCode1 = @__ctrl;
            @__ctrl.ID = "rowCode1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control4());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCKod2() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCKod2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCKod2";
            @__ctrl.Text = "CodeX";
            @__ctrl.UIPOPKey = "CODEFORCODE2";
            @__ctrl.TabIndex = (short)-1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtCKod2() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCKod2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCKod2";
            @__ctrl.UIPOPKey = "CODEFORCODE2";
            @__ctrl.DataField = "KOD";
            @__ctrl.DescriptionObjID = "txtCKod2Desc";
            @__ctrl.ValueChange += this.TECode_OnValueChange;
            @__ctrl.ClientSideEvents.ValueChange = "LoadLookUpDescSync";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControltxtCKod2Desc() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.txtCKod2Desc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCKod2Desc";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "CodeDesc";
            @__ctrl.DataField = "GRUP_ISIM";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    <table>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblCKod2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td align=\"left\">\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtCKod2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtCKod2Desc());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                    </table>\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowCode2() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowCode2 = @__ctrl;
            @__ctrl.ID = "rowCode2";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control5());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCKod3() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCKod3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCKod3";
            @__ctrl.Text = "CodeX";
            @__ctrl.UIPOPKey = "CODEFORCODE3";
            @__ctrl.TabIndex = (short)-1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtCKod3() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCKod3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCKod3";
            @__ctrl.UIPOPKey = "CODEFORCODE3";
            @__ctrl.DataField = "KOD";
            @__ctrl.DescriptionObjID = "txtCKod3Desc";
            @__ctrl.ValueChange += this.TECode_OnValueChange;
            @__ctrl.ClientSideEvents.ValueChange = "LoadLookUpDescSync";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControltxtCKod3Desc() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.txtCKod3Desc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCKod3Desc";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "CodeDesc";
            @__ctrl.DataField = "GRUP_ISIM";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    <table>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblCKod3());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td align=\"left\">\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtCKod3());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtCKod3Desc());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                    </table>\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowCode3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowCode3 = @__ctrl;
            @__ctrl.ID = "rowCode3";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control6());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCKod4() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCKod4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCKod4";
            @__ctrl.Text = "CodeX";
            @__ctrl.UIPOPKey = "CODEFORCODE4";
            @__ctrl.TabIndex = (short)-1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtCKod4() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCKod4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCKod4";
            @__ctrl.UIPOPKey = "CODEFORCODE4";
            @__ctrl.DataField = "KOD";
            @__ctrl.DescriptionObjID = "txtCKod4Desc";
            @__ctrl.ValueChange += this.TECode_OnValueChange;
            @__ctrl.ClientSideEvents.ValueChange = "LoadLookUpDescSync";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControltxtCKod4Desc() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.txtCKod4Desc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCKod4Desc";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "CodeDesc";
            @__ctrl.DataField = "GRUP_ISIM";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    <table>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblCKod4());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td align=\"left\">\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtCKod4());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtCKod4Desc());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                    </table>\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowCode4() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowCode4 = @__ctrl;
            @__ctrl.ID = "rowCode4";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control7());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCKod5() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCKod5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCKod5";
            @__ctrl.Text = "CodeX";
            @__ctrl.UIPOPKey = "CODEFORCODE5";
            @__ctrl.TabIndex = (short)-1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtCKod5() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCKod5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCKod5";
            @__ctrl.UIPOPKey = "CODEFORCODE5";
            @__ctrl.DataField = "KOD";
            @__ctrl.DescriptionObjID = "txtCKod5Desc";
            @__ctrl.ValueChange += this.TECode_OnValueChange;
            @__ctrl.ClientSideEvents.ValueChange = "LoadLookUpDescSync";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControltxtCKod5Desc() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.txtCKod5Desc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCKod5Desc";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "CodeDesc";
            @__ctrl.DataField = "GRUP_ISIM";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    <table>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblCKod5());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td align=\"left\">\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtCKod5());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtCKod5Desc());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                    </table>\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowCode5() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowCode5 = @__ctrl;
            @__ctrl.ID = "rowCode5";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control8());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLblFreeCodeMle() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.LblFreeCodeMle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LblFreeCodeMle";
            @__ctrl.Text = "Free";
            @__ctrl.UIPOPKey = "CODEFORFREE";
            @__ctrl.TabIndex = (short)-1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtFreeCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtFreeCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFreeCode";
            @__ctrl.DataField = "KOD";
            @__ctrl.UIPOPKey = "CODEFORFREE";
            @__ctrl.AutoPostBack = true;
            @__ctrl.ValueChange += this.TECode_OnValueChange;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    <table>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlLblFreeCodeMle());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td align=\"left\">\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtFreeCode());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                    </table>\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowFree() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowFree = @__ctrl;
            @__ctrl.ID = "rowFree";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control9());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblGeneral() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblGeneral = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGeneral";
            @__ctrl.Text = "General";
            @__ctrl.UIPOPKey = "CODEFORGENERAL";
            @__ctrl.TabIndex = (short)-1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtGeneral() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtGeneral = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGeneral";
            @__ctrl.DataField = "KOD";
            @__ctrl.UIPOPKey = "CODEFORGENERAL";
            @__ctrl.AutoPostBack = true;
            @__ctrl.ValueChange += this.TECode_OnValueChange;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    <table>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblGeneral());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td align=\"left\">\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtGeneral());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                    </table>\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowGeneral() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowGeneral = @__ctrl;
            @__ctrl.ID = "rowGeneral";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control10());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlBtnPreview() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.BtnPreview = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BtnPreview";
            @__ctrl.Text = "PreviewX";
            @__ctrl.TabIndex = (short)-1;
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += this.BtnPreview_Click;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "left");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlBtnPreview());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    <br />\n                                    <br />\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control12());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblCode() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblCode = @__ctrl;
            @__ctrl.ID = "tblCode";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("cellpadding", "0");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("cellspacing", "0");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("border", "0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControlrowCustomer());
            @__parser.AddParsedSubObject(this.__BuildControlrowCaGrup());
            @__parser.AddParsedSubObject(this.__BuildControlrowCode1());
            @__parser.AddParsedSubObject(this.__BuildControlrowCode2());
            @__parser.AddParsedSubObject(this.__BuildControlrowCode3());
            @__parser.AddParsedSubObject(this.__BuildControlrowCode4());
            @__parser.AddParsedSubObject(this.__BuildControlrowCode5());
            @__parser.AddParsedSubObject(this.__BuildControlrowFree());
            @__parser.AddParsedSubObject(this.__BuildControlrowGeneral());
            @__parser.AddParsedSubObject(this.__BuildControl__control11());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlpnlCodeType());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControltblCode());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGCustomer() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGCustomer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGCustomer";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ImageURL = "~/NImages/cari.png";
            @__ctrl.Description = "Temsilcileri bağlarken,sabit kartlardaki raporlama sahalarını kullanabilirsiniz.Örnek:Müşterilerinizi grup koduna göre ayırabiliyorsanız, bu şekilde temsilci ataması yapılabilirsiniz.";
            @__ctrl.ImageCellStyle.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionCellStyle.Font.Italic = true;
            @__ctrl.DescriptionCellStyle.Font.Bold = true;
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLblCustR() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.LblCustR = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LblCustR";
            @__ctrl.Text = "Customer RepresentativeX";
            @__ctrl.UIPOPKey = "CUSTREPRESANT";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlTECustRep() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.TECustRep = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TECustRep";
            @__ctrl.UIPOPKey = "CUSTREPRESANT";
            @__ctrl.DataField = "MUSTERITEMSILCISI";
            @__ctrl.DescriptionObjID = "TECustRepDesc";
            @__ctrl.DataMode = ((global::Infragistics.WebUI.WebDataInput.NumericDataMode)(8));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlTECustRepDesc() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.TECustRepDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TECustRepDesc";
            @__ctrl.UIPOPKey = "CUSTREPRESANTNAME";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataField = "KULLANICI_ISIM";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                        <table>\n                            <tr>\n                                <td>\n                                    <table>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlLblCustR());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td align=\"left\">\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlTECustRep());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlTECustRepDesc());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                    </table>\n                                </td>\n                            </tr>\n                        </table>\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGCustRep() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGCustRep = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGCustRep";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ImageURL = "~/NImages/musteri_temsilcisi.png";
            @__ctrl.Description = "Kayıtlı temsilcilerinizin kod bilgisini yazabilirsiniz.";
            @__ctrl.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionCellStyle.Font.Italic = true;
            @__ctrl.DescriptionCellStyle.Font.Bold = true;
            @__ctrl.ImageCellStyle.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmcustrepresantrelinfo_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table width=\"100%\">\n    <tr>\n        <td>\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlhdnGeneral());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlDGCustomer());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n        </td>\n    </tr>\n    <tr>\n        <td style=\"text-align: left\">\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlDGCustRep());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n        </td>\n    </tr>\n</table>\n"));
            @__parser.AddParsedSubObject(this.__BuildControlRcLangBagExt());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
