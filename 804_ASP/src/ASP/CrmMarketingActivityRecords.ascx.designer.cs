namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmmarketingactivityrecords_ascx : global::NUserControls_NPTemelSet_CRM_CrmMarketingActivityRecords {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmmarketingactivityrecords_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmMarketingActivityRecords.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_crmmarketingactivityrecords_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmmarketingactivityrecords_ascx.__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_crm_crmmarketingactivityrecords_ascx.__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControllgbagext() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.lgbagext = @__ctrl;
            @__ctrl.ID = "lgbagext";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnActivityCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnActivityCode = @__ctrl;
            @__ctrl.ID = "hdnActivityCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnActivityName() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnActivityName = @__ctrl;
            @__ctrl.ID = "hdnActivityName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCDestinationActivityCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCDestinationActivityCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCDestinationActivityCode";
            @__ctrl.Text = "_Hedef Aktivite Kodu";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCDestinationActivityCodeEdt() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCDestinationActivityCodeEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCDestinationActivityCodeEdt";
            @__ctrl.DataField = "PAZAKTKOD";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCActivityCodeToBeCopiedLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCActivityCodeToBeCopiedLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCActivityCodeToBeCopiedLbl";
            @__ctrl.Text = "_Kaynak Aktivite Kodu";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCActivityCodeToBeCopiedEdt() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCActivityCodeToBeCopiedEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCActivityCodeToBeCopiedEdt";
            @__ctrl.UIPOPKey = "Code";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlImgBtnCopyActivity() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgBtnCopyActivity = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImgBtnCopyActivity";
            @__ctrl.Text = "_COPY";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Save;
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.ImgBtnCopyActivity_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlImgBtnCancelCopyActivity() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgBtnCancelCopyActivity = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImgBtnCancelCopyActivity";
            @__ctrl.Text = "_CANCEL";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Delete;
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.ImgBtnCancelCopyActivity_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCSourceCodenotFoundLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCSourceCodenotFoundLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCSourceCodenotFoundLbl";
            @__ctrl.Text = "_Pazarlama kodu geçersiz!";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLblWarning() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLblWarning = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLblWarning";
            @__ctrl.Text = "_Caution text...";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table style=\"width: 100%\">\r\n                        <tr>\r\n                            " +
                        "<td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel RCDestinationActivityCode1;
            RCDestinationActivityCode1 = this.__BuildControlRCDestinationActivityCode();
            @__parser.AddParsedSubObject(RCDestinationActivityCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 100%\">\r" +
                        "\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit RCDestinationActivityCodeEdt1;
            RCDestinationActivityCodeEdt1 = this.__BuildControlRCDestinationActivityCodeEdt();
            @__parser.AddParsedSubObject(RCDestinationActivityCodeEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel RCActivityCodeToBeCopiedLbl1;
            RCActivityCodeToBeCopiedLbl1 = this.__BuildControlRCActivityCodeToBeCopiedLbl();
            @__parser.AddParsedSubObject(RCActivityCodeToBeCopiedLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 100" +
                        "%\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit RCActivityCodeToBeCopiedEdt1;
            RCActivityCodeToBeCopiedEdt1 = this.__BuildControlRCActivityCodeToBeCopiedEdt();
            @__parser.AddParsedSubObject(RCActivityCodeToBeCopiedEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td style=\"text-align: right\">\r\n                                "));
            global::Dorlevel.WEB.UI.Common.RCImgButton ImgBtnCopyActivity1;
            ImgBtnCopyActivity1 = this.__BuildControlImgBtnCopyActivity();
            @__parser.AddParsedSubObject(ImgBtnCopyActivity1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"text-al" +
                        "ign: left\">\r\n                                "));
            global::Dorlevel.WEB.UI.Common.RCImgButton ImgBtnCancelCopyActivity1;
            ImgBtnCancelCopyActivity1 = this.__BuildControlImgBtnCancelCopyActivity();
            @__parser.AddParsedSubObject(ImgBtnCancelCopyActivity1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td colspan=\"4\">\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel RCSourceCodenotFoundLbl1;
            RCSourceCodenotFoundLbl1 = this.__BuildControlRCSourceCodenotFoundLbl();
            @__parser.AddParsedSubObject(RCSourceCodenotFoundLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td colspan=\"4\">\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel RCLblWarning1;
            RCLblWarning1 = this.__BuildControlRCLblWarning();
            @__parser.AddParsedSubObject(RCLblWarning1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    " +
                        "</table>\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGroupCopyMarketingActivity() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroupCopyMarketingActivity = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGroupCopyMarketingActivity";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "_Copy Marketing Activity";
            @__ctrl.Description = "_Select the Marketing activity of which you want to fetch the values";
            @__ctrl.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageURL = "~/NImages/marketing_activity_copy.png";
            @__ctrl.Visible = false;
            this.__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCActivityCodeLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCActivityCodeLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCActivityCodeLbl";
            @__ctrl.UIPOPKey = "Code";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCActivityCodeEdt() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCActivityCodeEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(128D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCActivityCodeEdt";
            @__ctrl.UIPOPKey = "Code";
            @__ctrl.DataField = "PAZAKTKOD";
            @__ctrl.AutoPostBack = true;
            @__ctrl.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.RCActivityCodeEdt_ValueChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCCodeDescriptionLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCCodeDescriptionLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCCodeDescriptionLbl";
            @__ctrl.UIPOPKey = "CodeDescription";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCCodeDescriptionEdt() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCCodeDescriptionEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCCodeDescriptionEdt";
            @__ctrl.UIPOPKey = "CodeDescription";
            @__ctrl.DataField = "PAZAKTISIM";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCTypeCodeLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCTypeCodeLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCTypeCodeLbl";
            @__ctrl.UIPOPKey = "TypeCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlRCTypeCodeCombo() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.RCTypeCodeCombo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(135D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCTypeCodeCombo";
            @__ctrl.UIPOPKey = "TypeCode";
            @__ctrl.DataField = "PAZAKTTIPKOD";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCUserIdLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCUserIdLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCUserIdLbl";
            @__ctrl.UIPOPKey = "UserId";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCUserIdEdt() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCUserIdEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(128D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCUserIdEdt";
            @__ctrl.UIPOPKey = "UserId";
            @__ctrl.DescriptionObjID = "RCUserNameLUDesc";
            @__ctrl.DataField = "KULLANICI_NO";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.IntegerPositive;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlRCUserNameLUDesc() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.RCUserNameLUDesc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCUserNameLUDesc";
            @__ctrl.UIPOPKey = "CRMUserName";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataField = "CLC_KULLANICI_ISIM";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCActivityStatusLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCActivityStatusLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCActivityStatusLbl";
            @__ctrl.UIPOPKey = "ActivityStatus";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "P";
            @__ctrl.Text = "";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "S";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "G";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "I";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "T";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control10();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlRCActivityStatusCb() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.RCActivityStatusCb = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(135D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCActivityStatusCb";
            @__ctrl.UIPOPKey = "ActivityStatus";
            @__ctrl.DataField = "DURUM";
            this.__BuildControl__control7(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCBeginDateLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCBeginDateLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCBeginDateLbl";
            @__ctrl.UIPOPKey = "BeginDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlRCBeginDateEdt() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.RCBeginDateEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(135D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCBeginDateEdt";
            @__ctrl.UIPOPKey = "BeginDate";
            @__ctrl.DataField = "BASTARIH";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCEndDateLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCEndDateLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCEndDateLbl";
            @__ctrl.UIPOPKey = "EndDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlRCEndDateEdt() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.RCEndDateEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(135D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCEndDateEdt";
            @__ctrl.UIPOPKey = "EndDate";
            @__ctrl.DataField = "BITTARIH";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLongDescriptionLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLongDescriptionLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCLongDescriptionLbl";
            @__ctrl.UIPOPKey = "LongDescription";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlRCLongDescriptionEdt() {
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.RCLongDescriptionEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCLongDescriptionEdt";
            @__ctrl.UIPOPKey = "LongDescription";
            @__ctrl.DataField = "ACIKLAMA";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCEntBrchLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCEntBrchLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCEntBrchLbl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCEntityBranch __BuildControlRCEntBranch() {
            global::Dorlevel.WEB.UI.Common.RCEntityBranch @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCEntityBranch();
            this.RCEntBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCEntBranch";
            @__ctrl.DataField = "EntityBranchId";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(275D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table>\r\n                        <tr>\r\n                            " +
                        "<td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel RCActivityCodeLbl1;
            RCActivityCodeLbl1 = this.__BuildControlRCActivityCodeLbl();
            @__parser.AddParsedSubObject(RCActivityCodeLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 100" +
                        "%\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit RCActivityCodeEdt1;
            RCActivityCodeEdt1 = this.__BuildControlRCActivityCodeEdt();
            @__parser.AddParsedSubObject(RCActivityCodeEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel RCCodeDescriptionLbl1;
            RCCodeDescriptionLbl1 = this.__BuildControlRCCodeDescriptionLbl();
            @__parser.AddParsedSubObject(RCCodeDescriptionLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 100" +
                        "%\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit RCCodeDescriptionEdt1;
            RCCodeDescriptionEdt1 = this.__BuildControlRCCodeDescriptionEdt();
            @__parser.AddParsedSubObject(RCCodeDescriptionEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel RCTypeCodeLbl1;
            RCTypeCodeLbl1 = this.__BuildControlRCTypeCodeLbl();
            @__parser.AddParsedSubObject(RCTypeCodeLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 100" +
                        "%\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox RCTypeCodeCombo1;
            RCTypeCodeCombo1 = this.__BuildControlRCTypeCodeCombo();
            @__parser.AddParsedSubObject(RCTypeCodeCombo1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel RCUserIdLbl1;
            RCUserIdLbl1 = this.__BuildControlRCUserIdLbl();
            @__parser.AddParsedSubObject(RCUserIdLbl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 307, true));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit RCUserIdEdt1;
            RCUserIdEdt1 = this.__BuildControlRCUserIdEdt();
            @__parser.AddParsedSubObject(RCUserIdEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                      " +
                        "  <td>\r\n                                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc RCUserNameLUDesc1;
            RCUserNameLUDesc1 = this.__BuildControlRCUserNameLUDesc();
            @__parser.AddParsedSubObject(RCUserNameLUDesc1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(307, 296, true));
            global::Dorlevel.WEB.UI.RCLabel RCActivityStatusLbl1;
            RCActivityStatusLbl1 = this.__BuildControlRCActivityStatusLbl();
            @__parser.AddParsedSubObject(RCActivityStatusLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 100" +
                        "%\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox RCActivityStatusCb1;
            RCActivityStatusCb1 = this.__BuildControlRCActivityStatusCb();
            @__parser.AddParsedSubObject(RCActivityStatusCb1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel RCBeginDateLbl1;
            RCBeginDateLbl1 = this.__BuildControlRCBeginDateLbl();
            @__parser.AddParsedSubObject(RCBeginDateLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 100" +
                        "%\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser RCBeginDateEdt1;
            RCBeginDateEdt1 = this.__BuildControlRCBeginDateEdt();
            @__parser.AddParsedSubObject(RCBeginDateEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel RCEndDateLbl1;
            RCEndDateLbl1 = this.__BuildControlRCEndDateLbl();
            @__parser.AddParsedSubObject(RCEndDateLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 100" +
                        "%\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser RCEndDateEdt1;
            RCEndDateEdt1 = this.__BuildControlRCEndDateEdt();
            @__parser.AddParsedSubObject(RCEndDateEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td valign=\"top\">\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel RCLongDescriptionLbl1;
            RCLongDescriptionLbl1 = this.__BuildControlRCLongDescriptionLbl();
            @__parser.AddParsedSubObject(RCLongDescriptionLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 100" +
                        "%\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit RCLongDescriptionEdt1;
            RCLongDescriptionEdt1 = this.__BuildControlRCLongDescriptionEdt();
            @__parser.AddParsedSubObject(RCLongDescriptionEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td width=\"150px\">\r\n                             " +
                        "   "));
            global::Dorlevel.WEB.UI.RCLabel RCEntBrchLbl1;
            RCEntBrchLbl1 = this.__BuildControlRCEntBrchLbl();
            @__parser.AddParsedSubObject(RCEntBrchLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 100" +
                        "%\">\r\n                                "));
            global::Dorlevel.WEB.UI.Common.RCEntityBranch RCEntBranch1;
            RCEntBranch1 = this.__BuildControlRCEntBranch();
            @__parser.AddParsedSubObject(RCEntBranch1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    " +
                        "</table>\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGroupGeneralInfo() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroupGeneralInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGroupGeneralInfo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "_General Info";
            @__ctrl.Description = "_Here you can enter the general info of your Marketing activity.";
            @__ctrl.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageURL = "~/NImages/marketing_activity_general.png";
            this.__BuildControl__control5(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCFXTypelLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCFXTypelLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCFXTypelLbl";
            @__ctrl.UIPOPKey = "FXType";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCFXTypeEdt() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCFXTypeEdt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(128D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCFXTypeEdt";
            @__ctrl.UIPOPKey = "FXType";
            @__ctrl.DataField = "DOVIZTIPI";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCFXExpectedBudgetLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCFXExpectedBudgetLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCFXExpectedBudgetLbl";
            @__ctrl.UIPOPKey = "FXExpectedBudget";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCFXExpectedBudgetEdt() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCFXExpectedBudgetEdt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(128D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCFXExpectedBudgetEdt";
            @__ctrl.UIPOPKey = "FXExpectedBudget";
            @__ctrl.DataField = "DOVBEKLENENBUTCE";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCFXPlanBudgetLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCFXPlanBudgetLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCFXPlanBudgetLbl";
            @__ctrl.UIPOPKey = "FXPlanBudget";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCFXPlanBudgetEdt() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCFXPlanBudgetEdt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(128D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCFXPlanBudgetEdt";
            @__ctrl.UIPOPKey = "FXPlanBudget";
            @__ctrl.DataField = "DOVPLANBUTCE";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCFXRealBudgetLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCFXRealBudgetLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCFXRealBudgetLbl";
            @__ctrl.UIPOPKey = "FXRealBudget";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCFXRealBudgetEdt() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCFXRealBudgetEdt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(128D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCFXRealBudgetEdt";
            @__ctrl.UIPOPKey = "FXRealBudget";
            @__ctrl.DataField = "DOVGERCEKBUTCE";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlFxColumn() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.FxColumn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "FxColumn";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr>" +
                        "\r\n                                        <td>\r\n                                " +
                        "            "));
            global::Dorlevel.WEB.UI.RCLabel RCFXTypelLbl1;
            RCFXTypelLbl1 = this.__BuildControlRCFXTypelLbl();
            @__parser.AddParsedSubObject(RCFXTypelLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       " +
                        " <td>\r\n                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit RCFXTypeEdt1;
            RCFXTypeEdt1 = this.__BuildControlRCFXTypeEdt();
            @__parser.AddParsedSubObject(RCFXTypeEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    " +
                        "</tr>\r\n                                    <tr>\r\n                             " +
                        "           <td>\r\n                                            "));
            global::Dorlevel.WEB.UI.RCLabel RCFXExpectedBudgetLbl1;
            RCFXExpectedBudgetLbl1 = this.__BuildControlRCFXExpectedBudgetLbl();
            @__parser.AddParsedSubObject(RCFXExpectedBudgetLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       " +
                        " <td>\r\n                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit RCFXExpectedBudgetEdt1;
            RCFXExpectedBudgetEdt1 = this.__BuildControlRCFXExpectedBudgetEdt();
            @__parser.AddParsedSubObject(RCFXExpectedBudgetEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    " +
                        "</tr>\r\n                                    <tr>\r\n                             " +
                        "           <td>\r\n                                            "));
            global::Dorlevel.WEB.UI.RCLabel RCFXPlanBudgetLbl1;
            RCFXPlanBudgetLbl1 = this.__BuildControlRCFXPlanBudgetLbl();
            @__parser.AddParsedSubObject(RCFXPlanBudgetLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       " +
                        " <td>\r\n                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit RCFXPlanBudgetEdt1;
            RCFXPlanBudgetEdt1 = this.__BuildControlRCFXPlanBudgetEdt();
            @__parser.AddParsedSubObject(RCFXPlanBudgetEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    " +
                        "</tr>\r\n                                    <tr>\r\n                             " +
                        "           <td>\r\n                                            "));
            global::Dorlevel.WEB.UI.RCLabel RCFXRealBudgetLbl1;
            RCFXRealBudgetLbl1 = this.__BuildControlRCFXRealBudgetLbl();
            @__parser.AddParsedSubObject(RCFXRealBudgetLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       " +
                        " <td>\r\n                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit RCFXRealBudgetEdt1;
            RCFXRealBudgetEdt1 = this.__BuildControlRCFXRealBudgetEdt();
            @__parser.AddParsedSubObject(RCFXRealBudgetEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    " +
                        "</tr>\r\n                                </table>\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCExpectedBudgetLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCExpectedBudgetLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCExpectedBudgetLbl";
            @__ctrl.UIPOPKey = "ExpectedBudget";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCExpectedBudgetEdt() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCExpectedBudgetEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(128D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCExpectedBudgetEdt";
            @__ctrl.UIPOPKey = "ExpectedBudget";
            @__ctrl.DataField = "BEKLENENBUTCE";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCPlanBudgetLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCPlanBudgetLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCPlanBudgetLbl";
            @__ctrl.UIPOPKey = "PlanBudget";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCPlanBudgetEdt() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCPlanBudgetEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(128D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCPlanBudgetEdt";
            @__ctrl.UIPOPKey = "PlanBudget";
            @__ctrl.DataField = "PLANBUTCE";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCRealBudgetLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCRealBudgetLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCRealBudgetLbl";
            @__ctrl.UIPOPKey = "RealBudget";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCRealBudgetEdt() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCRealBudgetEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(128D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCRealBudgetEdt";
            @__ctrl.UIPOPKey = "RealBudget";
            @__ctrl.DataField = "GERCEKBUTCE";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" border=" +
                        "\"0\">\r\n                        <tr>\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTableCell FxColumn1;
            FxColumn1 = this.__BuildControlFxColumn();
            @__parser.AddParsedSubObject(FxColumn1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(603, 270, true));
            global::Dorlevel.WEB.UI.RCLabel RCExpectedBudgetLbl1;
            RCExpectedBudgetLbl1 = this.__BuildControlRCExpectedBudgetLbl();
            @__parser.AddParsedSubObject(RCExpectedBudgetLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                     " +
                        "   <td align=\"left\">\r\n                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit RCExpectedBudgetEdt1;
            RCExpectedBudgetEdt1 = this.__BuildControlRCExpectedBudgetEdt();
            @__parser.AddParsedSubObject(RCExpectedBudgetEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    " +
                        "</tr>\r\n                                    <tr>\r\n                             " +
                        "           <td>\r\n                                            "));
            global::Dorlevel.WEB.UI.RCLabel RCPlanBudgetLbl1;
            RCPlanBudgetLbl1 = this.__BuildControlRCPlanBudgetLbl();
            @__parser.AddParsedSubObject(RCPlanBudgetLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                     " +
                        "   <td align=\"left\">\r\n                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit RCPlanBudgetEdt1;
            RCPlanBudgetEdt1 = this.__BuildControlRCPlanBudgetEdt();
            @__parser.AddParsedSubObject(RCPlanBudgetEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    " +
                        "</tr>\r\n                                    <tr>\r\n                             " +
                        "           <td>\r\n                                            "));
            global::Dorlevel.WEB.UI.RCLabel RCRealBudgetLbl1;
            RCRealBudgetLbl1 = this.__BuildControlRCRealBudgetLbl();
            @__parser.AddParsedSubObject(RCRealBudgetLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                     " +
                        "   <td align=\"left\">\r\n                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit RCRealBudgetEdt1;
            RCRealBudgetEdt1 = this.__BuildControlRCRealBudgetEdt();
            @__parser.AddParsedSubObject(RCRealBudgetEdt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    " +
                        "</tr>\r\n                                </table>\r\n                            " +
                        "</td>\r\n                        </tr>\r\n                    </table>\r\n         " +
                        "       "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGroupBudgetInfo() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroupBudgetInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGroupBudgetInfo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "_Budget Info";
            @__ctrl.Description = "_Here you can enter the budget info of your Marketing activity.";
            @__ctrl.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageURL = "~/NImages/marketing_activity_budget.png";
            this.__BuildControl__control13(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCOutlookItemLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCOutlookItemLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCOutlookItemLbl";
            @__ctrl.UIPOPKey = "OutlookItem";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control18() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "X";
            @__ctrl.Text = "";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control19() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "C";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control19();
            __ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlRCOutlookItemCb() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.RCOutlookItemCb = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(135D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "RCOutlookItemCb";
            @__ctrl.UIPOPKey = "OutlookItem";
            @__ctrl.DataField = "C_YEDEK2";
            this.__BuildControl__control17(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table>\r\n                        <tr>\r\n                            " +
                        "<td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel RCOutlookItemLbl1;
            RCOutlookItemLbl1 = this.__BuildControlRCOutlookItemLbl();
            @__parser.AddParsedSubObject(RCOutlookItemLbl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td colspan=\"2\">\r\n" +
                        "                                "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox RCOutlookItemCb1;
            RCOutlookItemCb1 = this.__BuildControlRCOutlookItemCb();
            @__parser.AddParsedSubObject(RCOutlookItemCb1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    " +
                        "</table>\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGroupOutlookInfo() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroupOutlookInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGroupOutlookInfo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "_Outlook And Email Behavior";
            @__ctrl.Description = "_Here you can enter your Outlook and Email preferences of your Marketing activity" +
                ".";
            @__ctrl.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageURL = "~/NImages/icerik_sabit.png";
            this.__BuildControl__control15(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Dorlevel.WEB.UI.Common.DGroup DGroupCopyMarketingActivity1;
            DGroupCopyMarketingActivity1 = this.__BuildControlDGroupCopyMarketingActivity();
            @__parser.AddParsedSubObject(DGroupCopyMarketingActivity1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Dorlevel.WEB.UI.Common.DGroup DGroupGeneralInfo1;
            DGroupGeneralInfo1 = this.__BuildControlDGroupGeneralInfo();
            @__parser.AddParsedSubObject(DGroupGeneralInfo1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Dorlevel.WEB.UI.Common.DGroup DGroupBudgetInfo1;
            DGroupBudgetInfo1 = this.__BuildControlDGroupBudgetInfo();
            @__parser.AddParsedSubObject(DGroupBudgetInfo1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Dorlevel.WEB.UI.Common.DGroup DGroupOutlookInfo1;
            DGroupOutlookInfo1 = this.__BuildControlDGroupOutlookInfo();
            @__parser.AddParsedSubObject(DGroupOutlookInfo1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdPage() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdPage = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "UpdPage";
            @__ctrl.UpdateMode = UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmmarketingactivityrecords_ascx __ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender lgbagext1;
            lgbagext1 = this.__BuildControllgbagext();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(lgbagext1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HiddenField hdnActivityCode1;
            hdnActivityCode1 = this.__BuildControlhdnActivityCode();
            @__parser.AddParsedSubObject(hdnActivityCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HiddenField hdnActivityName1;
            hdnActivityName1 = this.__BuildControlhdnActivityName();
            @__parser.AddParsedSubObject(hdnActivityName1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.UpdatePanel UpdPage1;
            UpdPage1 = this.__BuildControlUpdPage();
            @__parser.AddParsedSubObject(UpdPage1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_crm_crmmarketingactivityrecords_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
