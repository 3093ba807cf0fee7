namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_crm_crmcomplaintoperation_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcomplaintoperation_ascx : global::NUserControls_NPTemelSet_CRM_CRMComplaintOperation {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcomplaintoperation_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMComplaintOperation.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_crmcomplaintoperation_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmcomplaintoperation_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_crm_crmcomplaintoperation_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Control __BuildControllgbagext.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControllgbagext() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.lgbagext = @__ctrl;
            @__ctrl.ID = "lgbagext";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControlhdnCustomerCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCustomerCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCustomerCode = @__ctrl;
            @__ctrl.ID = "hdnCustomerCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControlhdnComplaintCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnComplaintCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnComplaintCode = @__ctrl;
            @__ctrl.ID = "hdnComplaintCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control ControlBand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.ActionsBand __BuildControlControlBand() {
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
            this.ControlBand = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ControlBand";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Control RCComplaintCodeLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCComplaintCodeLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCComplaintCodeLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCComplaintCodeLbl";
            @__ctrl.UIPOPKey = "ComplaintCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCComplaintCodeEdt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCComplaintCodeEdt() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCComplaintCodeEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCComplaintCodeEdt";
            @__ctrl.DataField = "SIKAYET_KODU";
            @__ctrl.UIPOPKey = "ComplaintCode";
            @__ctrl.AutoPostBack = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-right: 2px");
            @__ctrl.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.ComplaintCodeChange);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control NextIncrementalValue.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx __BuildControlNextIncrementalValue() {
            global::ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx();
            this.NextIncrementalValue = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NextIncrementalValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCOwnerCodeLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCOwnerCodeLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCOwnerCodeLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCOwnerCodeLbl";
            @__ctrl.UIPOPKey = "ComplaintOwner";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCOwnerCodeEdt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCOwnerCodeEdt() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCOwnerCodeEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCOwnerCodeEdt";
            @__ctrl.DataField = "SIKAYET_SAHIBI";
            @__ctrl.UIPOPKey = "ComplaintOwner";
            @__ctrl.DescriptionObjID = "RCOwnerNameLbl";
            @__ctrl.DataMode = ((Infragistics.WebUI.WebDataInput.NumericDataMode)(8));
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCOwnerNameLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlRCOwnerNameLbl() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.RCOwnerNameLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCOwnerNameLbl";
            @__ctrl.CssClass = "Coloredlabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.UIPOPKey = "ComplaintOwnerName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCComplaintDateLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCComplaintDateLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCComplaintDateLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCComplaintDateLbl";
            @__ctrl.UIPOPKey = "ComplaintDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCComplaintDateEdt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlRCComplaintDateEdt() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.RCComplaintDateEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCComplaintDateEdt";
            @__ctrl.DataField = "SIKAYET_TARIHI";
            @__ctrl.UIPOPKey = "ComplaintDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control rcLblComplaintOriginator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrcLblComplaintOriginator() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rcLblComplaintOriginator = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcLblComplaintOriginator";
            @__ctrl.UIPOPKey = "ComplaintOriginator";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control rcMultiLnEdtComplOrigin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlrcMultiLnEdtComplOrigin() {
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.rcMultiLnEdtComplOrigin = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcMultiLnEdtComplOrigin";
            @__ctrl.DataField = "SIKAYET_EDEN";
            @__ctrl.UIPOPKey = "ComplaintOriginator";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 30px; width: 99%");
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCComplaintSbjectLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCComplaintSbjectLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCComplaintSbjectLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCComplaintSbjectLbl";
            @__ctrl.UIPOPKey = "Subject";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCComplaintSbjectEdt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlRCComplaintSbjectEdt() {
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.RCComplaintSbjectEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCComplaintSbjectEdt";
            @__ctrl.DataField = "KONU";
            @__ctrl.UIPOPKey = "Subject";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 70px; width: 99%");
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCComplaintDescLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCComplaintDescLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCComplaintDescLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCComplaintDescLbl";
            @__ctrl.UIPOPKey = "Description";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCComplaintDescEdt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlRCComplaintDescEdt() {
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.RCComplaintDescEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCComplaintDescEdt";
            @__ctrl.DataField = "ACIKLAMA";
            @__ctrl.UIPOPKey = "Description";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 70px; width: 99%");
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCGroupCodeLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCGroupCodeLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCGroupCodeLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCGroupCodeLbl";
            @__ctrl.UIPOPKey = "GroupCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCGroupCodeCombo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlRCGroupCodeCombo() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.RCGroupCodeCombo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCGroupCodeCombo";
            @__ctrl.DataField = "GRUP_KOD";
            @__ctrl.UIPOPKey = "ComplaintGroupDescription";
            @__ctrl.DataValueField = "CLC_GRUPACIKLAMA";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCProjectLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCProjectLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCProjectLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCProjectLbl";
            @__ctrl.UIPOPKey = "ProjectCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlRCProjectLbl();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCProjectEdt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCProjectEdt() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCProjectEdt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCProjectEdt";
            @__ctrl.DataField = "PROJE_KODU";
            @__ctrl.UIPOPKey = "ProjectCode";
            @__ctrl.DescriptionObjID = "RCProjectDesc";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCProjectDesc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlRCProjectDesc() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.RCProjectDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCProjectDesc";
            @__ctrl.CssClass = "Coloredlabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.UIPOPKey = "ComplaintProjectDescription";
            @__ctrl.DataField = "CLC_PROJEACIKLAMA";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(0, 365, true));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1;
            __ctrl1 = this.__BuildControlRCProjectEdt();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(365, 280, true));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl2;
            __ctrl2 = this.__BuildControlRCProjectDesc();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Control ProjectRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlProjectRow() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.ProjectRow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ProjectRow";
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <table style=\"width: 550px\">\r\n                                        <tr>\r\n                                            <td  style=\"width: 160px;\">\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlRCComplaintCodeLbl();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl2;
            __ctrl2 = this.__BuildControlRCComplaintCodeEdt();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx __ctrl3;
            __ctrl3 = this.__BuildControlNextIncrementalValue();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl4;
            __ctrl4 = this.__BuildControlRCOwnerCodeLbl();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(645, 383, true));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl5;
            __ctrl5 = this.__BuildControlRCOwnerCodeEdt();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"padding-left: 3px\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl6;
            __ctrl6 = this.__BuildControlRCOwnerNameLbl();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(1028, 424, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl7;
            __ctrl7 = this.__BuildControlRCComplaintDateLbl();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td align=\"left\">\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl8;
            __ctrl8 = this.__BuildControlRCComplaintDateEdt();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl9;
            __ctrl9 = this.__BuildControlrcLblComplaintOriginator();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl10;
            __ctrl10 = this.__BuildControlrcMultiLnEdtComplOrigin();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl11;
            __ctrl11 = this.__BuildControlRCComplaintSbjectLbl();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl12;
            __ctrl12 = this.__BuildControlRCComplaintSbjectEdt();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl13;
            __ctrl13 = this.__BuildControlRCComplaintDescLbl();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl14;
            __ctrl14 = this.__BuildControlRCComplaintDescEdt();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl15;
            __ctrl15 = this.__BuildControlRCGroupCodeLbl();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(1452, 383, true));
            global::Dorlevel.WEB.UI.Editors.RCComboBox __ctrl16;
            __ctrl16 = this.__BuildControlRCGroupCodeCombo();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(1835, 378, true));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl17;
            __ctrl17 = this.__BuildControlProjectRow();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </table>\r\n                                "));
        }
        
        /// <summary>
        /// Control __BuildControl__control3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
        }
        
        /// <summary>
        /// Control DGroupInsert.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGroupInsert() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroupInsert = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGroupInsert";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ImageURL = "~/NImages/sikayet_girisi.png";
            @__ctrl.Description = "test";
            this.__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Control complaintTracing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_crmcomplainttracingwithstok_ascx __BuildControlcomplaintTracing() {
            global::ASP.nusercontrols_nptemelset_crm_crmcomplainttracingwithstok_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmcomplainttracingwithstok_ascx();
            this.complaintTracing = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "complaintTracing";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::ASP.nusercontrols_nptemelset_crm_crmcomplainttracingwithstok_ascx __ctrl1;
            __ctrl1 = this.__BuildControlcomplaintTracing();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Control __BuildControl__control11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12));
        }
        
        /// <summary>
        /// Control DGroupComplaintTracing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGroupComplaintTracing() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroupComplaintTracing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGroupComplaintTracing";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ImageURL = "~/NImages/sikayet_girisi.png";
            @__ctrl.Description = "Bu operasyon birimini kullanarak, yeni şikayet kaydının stok bazında takibini gerç" +
                "ekleştirebilirsiniz.";
            this.__BuildControl__control10(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control11(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl1;
            __ctrl1 = this.__BuildControlDGroupComplaintTracing();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Control rowInventoryBaseComplaintTracing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowInventoryBaseComplaintTracing() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowInventoryBaseComplaintTracing = @__ctrl;
            @__ctrl.ID = "rowInventoryBaseComplaintTracing";
            this.__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control13.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Control CRMCompCF.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_crmcomplaintcustomfields_ascx __BuildControlCRMCompCF() {
            global::ASP.nusercontrols_nptemelset_crm_crmcomplaintcustomfields_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmcomplaintcustomfields_ascx();
            this.CRMCompCF = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CRMCompCF";
            @__ctrl.ColumnCount = ((byte)(1));
            @__ctrl.LabelColumnWidth = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control15.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::ASP.nusercontrols_nptemelset_crm_crmcomplaintcustomfields_ascx __ctrl1;
            __ctrl1 = this.__BuildControlCRMCompCF();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Control __BuildControl__control14.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));
        }
        
        /// <summary>
        /// Control DGCF.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGCF() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGCF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGCF";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "Kullanici Tanımlı Sahalar";
            @__ctrl.Description = "Kullanici Tanımlı Sahalar";
            @__ctrl.ImageURL = "~/NImages/CRM/customFields.png";
            this.__BuildControl__control13(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control14(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control17.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Control RCStatusLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCStatusLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCStatusLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCStatusLbl";
            @__ctrl.UIPOPKey = "Status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCStatusVal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRCStatusVal() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCStatusVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCStatusVal";
            @__ctrl.UIPOPKey = "Status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCCloseDateLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCCloseDateLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCCloseDateLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCloseDateLbl";
            @__ctrl.UIPOPKey = "ClosingDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCCloseDateVal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRCCloseDateVal() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCCloseDateVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCloseDateVal";
            @__ctrl.UIPOPKey = "ClosingDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCClosinDescLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCClosinDescLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCClosinDescLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCClosinDescLbl";
            @__ctrl.UIPOPKey = "ClosingDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCClosinDescEdt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRCClosinDescEdt() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCClosinDescEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCClosinDescEdt";
            @__ctrl.UIPOPKey = "ClosingDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control19.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <table style=\"width: 550px\">\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlRCStatusLbl();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            global::Dorlevel.WEB.UI.Common.RCDBLabel __ctrl2;
            __ctrl2 = this.__BuildControlRCStatusVal();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(2213, 284, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl3;
            __ctrl3 = this.__BuildControlRCCloseDateLbl();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            global::Dorlevel.WEB.UI.Common.RCDBLabel __ctrl4;
            __ctrl4 = this.__BuildControlRCCloseDateVal();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(2497, 284, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl5;
            __ctrl5 = this.__BuildControlRCClosinDescLbl();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            global::Dorlevel.WEB.UI.Common.RCDBLabel __ctrl6;
            __ctrl6 = this.__BuildControlRCClosinDescEdt();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        "));
        }
        
        /// <summary>
        /// Control __BuildControl__control18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19));
        }
        
        /// <summary>
        /// Control DGroupViewClosingInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGroupViewClosingInfo() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroupViewClosingInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGroupViewClosingInfo";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Description = "test";
            @__ctrl.ImageURL = "~/NImages/sikayet_girisi.png";
            this.__BuildControl__control17(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control18(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl1;
            __ctrl1 = this.__BuildControlDGroupViewClosingInfo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Control WpStatusInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.Misc.WebPanel __BuildControlWpStatusInfo() {
            global::Infragistics.WebUI.Misc.WebPanel @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.Misc.WebPanel();
            this.WpStatusInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Template = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16));
            @__ctrl.ID = "WpStatusInfo";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Expanded = true;
            @__ctrl.Header.TextAlignment = Infragistics.WebUI.Misc.TextAlignment.Left;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control21.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Control RCRepresentiveLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCRepresentiveLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCRepresentiveLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCRepresentiveLbl";
            @__ctrl.UIPOPKey = "CustomerRepresentative";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCRepresentiveVal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRCRepresentiveVal() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCRepresentiveVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCRepresentiveVal";
            @__ctrl.UIPOPKey = "CustomerRepresentative";
            @__ctrl.DataField = "CLC_MUSTERITEMSILCISI";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCRepresentiveNameVal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRCRepresentiveNameVal() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCRepresentiveNameVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCRepresentiveNameVal";
            @__ctrl.UIPOPKey = "CustomerRepresentativeDecryptedName";
            @__ctrl.DataField = "CLC_TEMSILCIACIKISIM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCDelegateStLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCDelegateStLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCDelegateStLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDelegateStLbl";
            @__ctrl.UIPOPKey = "StatusCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCDelegateStVal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRCDelegateStVal() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCDelegateStVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDelegateStVal";
            @__ctrl.UIPOPKey = "StatusCode";
            @__ctrl.DataField = "CLC_DURUMKODU";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCDelegateStDescVal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRCDelegateStDescVal() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCDelegateStDescVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDelegateStDescVal";
            @__ctrl.UIPOPKey = "StatusDescription";
            @__ctrl.DataField = "CLC_DURUMACIKLAMA";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCShouldCloseDateLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCShouldCloseDateLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCShouldCloseDateLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCShouldCloseDateLbl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RCShouldCloseDateVal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRCShouldCloseDateVal() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCShouldCloseDateVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCShouldCloseDateVal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control23.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(2781, 266, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlRCRepresentiveLbl();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            global::Dorlevel.WEB.UI.Common.RCDBLabel __ctrl2;
            __ctrl2 = this.__BuildControlRCRepresentiveVal();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            global::Dorlevel.WEB.UI.Common.RCDBLabel __ctrl3;
            __ctrl3 = this.__BuildControlRCRepresentiveNameVal();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(3047, 284, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl4;
            __ctrl4 = this.__BuildControlRCDelegateStLbl();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            global::Dorlevel.WEB.UI.Common.RCDBLabel __ctrl5;
            __ctrl5 = this.__BuildControlRCDelegateStVal();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            global::Dorlevel.WEB.UI.Common.RCDBLabel __ctrl6;
            __ctrl6 = this.__BuildControlRCDelegateStDescVal();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(3331, 284, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl7;
            __ctrl7 = this.__BuildControlRCShouldCloseDateLbl();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td colspan=\"2\">\r\n                                                        "));
            global::Dorlevel.WEB.UI.Common.RCDBLabel __ctrl8;
            __ctrl8 = this.__BuildControlRCShouldCloseDateVal();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        "));
        }
        
        /// <summary>
        /// Control __BuildControl__control22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23));
        }
        
        /// <summary>
        /// Control DGroupOrientationInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGroupOrientationInfo() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroupOrientationInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGroupOrientationInfo";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ImageURL = "~/NImages/sikayet_girisi.png";
            @__ctrl.Description = "test";
            this.__BuildControl__control21(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control22(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control20.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl1;
            __ctrl1 = this.__BuildControlDGroupOrientationInfo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Control WpOrientationInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.Misc.WebPanel __BuildControlWpOrientationInfo() {
            global::Infragistics.WebUI.Misc.WebPanel @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.Misc.WebPanel();
            this.WpOrientationInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Template = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));
            @__ctrl.ID = "WpOrientationInfo";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Expanded = true;
            @__ctrl.Header.TextAlignment = Infragistics.WebUI.Misc.TextAlignment.Left;
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControlTree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmcomplaintoperation_ascx __ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender __ctrl1;
            __ctrl1 = this.__BuildControllgbagext();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.__BuildControlhdnCustomerCode();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HiddenField __ctrl3;
            __ctrl3 = this.__BuildControlhdnComplaintCode();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\">\r\n    <tr>\r\n  " +
                    "      <td>\r\n            "));
            global::Dorlevel.WEB.UI.ActionsBand __ctrl4;
            __ctrl4 = this.__BuildControlControlBand();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            <table wi" +
                    "dth=\"100%\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\">\r\n                <tr>\r\n  " +
                    "                  <td>\r\n                        "));
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl5;
            __ctrl5 = this.__BuildControlDGroupInsert();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControlrowInventoryBaseComplaintTracing();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl7;
            __ctrl7 = this.__BuildControlDGCF();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n    " +
                    "                <td>\r\n                        "));
            global::Infragistics.WebUI.Misc.WebPanel __ctrl8;
            __ctrl8 = this.__BuildControlWpStatusInfo();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n    " +
                    "                <td>\r\n                        "));
            global::Infragistics.WebUI.Misc.WebPanel __ctrl9;
            __ctrl9 = this.__BuildControlWpOrientationInfo();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n     " +
                    "   </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// Initialize the control with the file contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_crm_crmcomplaintoperation_ascx.@__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
