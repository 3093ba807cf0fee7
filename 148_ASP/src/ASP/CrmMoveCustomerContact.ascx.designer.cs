namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_crm_crmmovecustomercontact_ascx control.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmmovecustomercontact_ascx : global::NUserControls_NPTemelSet_CRM_CrmMoveCustomerContact {
        
        public nusercontrols_nptemelset_crm_crmmovecustomercontact_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmMoveCustomerContact.ascx";
        }
        
        /// <summary>
        /// RcLangBagExt control.
        /// </summary>
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        /// <summary>
        /// lblTargetCustomer control.
        /// </summary>
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblTargetCustomer() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblTargetCustomer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTargetCustomer";
            @__ctrl.UIPOPKey = "TargetCustomerCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// etTargetCustomer control.
        /// </summary>
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControletTargetCustomer() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.etTargetCustomer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "etTargetCustomer";
            @__ctrl.UIPOPKey = "TargetCustomerCode";
            return @__ctrl;
        }
        
        private void __BuildControl__control2(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// lblTargetCustomerText control.
        /// </summary>
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControllblTargetCustomerText() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.lblTargetCustomerText = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTargetCustomerText";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// lblPassiveCurrentContact control.
        /// </summary>
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblPassiveCurrentContact() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPassiveCurrentContact = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPassiveCurrentContact";
            return @__ctrl;
        }
        
        /// <summary>
        /// chbxPassivateCurrentContact control.
        /// </summary>
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlchbxPassivateCurrentContact() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chbxPassivateCurrentContact = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chbxPassivateCurrentContact";
            return @__ctrl;
        }
        
        /// <summary>
        /// ImgCancel control.
        /// </summary>
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlImgCancel() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImgCancel";
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.PopBack;
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += this.DoCancel;
            return @__ctrl;
        }
        
        /// <summary>
        /// Imgok control.
        /// </summary>
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlImgok() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.Imgok = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Imgok";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-left: 10px;");
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK;
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += this.ConfirmToMoveContact;
            return @__ctrl;
        }
        
        /// <summary>
        /// btnMoveContact control.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControlbtnMoveContact() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnMoveContact = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnMoveContact";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");
            @__ctrl.Click += this.MoveContact;
            return @__ctrl;
        }
        
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td style=\"width: 190p" +
                        "x;\">\r\n                        "));

            global::Dorlevel.WEB.UI.RCLabel lblTargetCustomer1 = this.__BuildControllblTargetCustomer();
            __parser.AddParsedSubObject(lblTargetCustomer1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td  style=\"padding-left: 4px" +
                        ";\">\r\n                        "));

            global::Dorlevel.WEB.UI.Editors.RCTextEdit etTargetCustomer1 = this.__BuildControletTargetCustomer();
            __parser.AddParsedSubObject(etTargetCustomer1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));

            global::Dorlevel.WEB.UI.Common.RCDBLabel lblTargetCustomerText1 = this.__BuildControllblTargetCustomerText();
            __parser.AddParsedSubObject(lblTargetCustomerText1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n            " +
                        "        <td>\r\n                        "));

            global::Dorlevel.WEB.UI.RCLabel lblPassiveCurrentContact1 = this.__BuildControllblPassiveCurrentContact();
            __parser.AddParsedSubObject(lblPassiveCurrentContact1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td colspan=\"2\" align=\"left" +
                        "\">\r\n                        "));

            global::Dorlevel.WEB.UI.Editors.RCCheckBox chbxPassivateCurrentContact1 = this.__BuildControlchbxPassivateCurrentContact();
            __parser.AddParsedSubObject(chbxPassivateCurrentContact1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                        "             <td align=\"left\" colspan=\"3\">\r\n                        "));

            global::Dorlevel.WEB.UI.Common.RCImgButton ImgCancel1 = this.__BuildControlImgCancel();
            __parser.AddParsedSubObject(ImgCancel1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            global::Dorlevel.WEB.UI.Common.RCImgButton Imgok1 = this.__BuildControlImgok();
            __parser.AddParsedSubObject(Imgok1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            System.Web.UI.WebControls.Button btnMoveContact1 = this.__BuildControlbtnMoveContact();
            __parser.AddParsedSubObject(btnMoveContact1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n  " +
                        "      "));
        }
        
        private void __BuildControl__control3(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
        }
        
        /// <summary>
        /// DGMain control.
        /// </summary>
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGMain() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGMain = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGMain";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "test";
            @__ctrl.Description = "test";
            @__ctrl.ImageURL = "~/NImages/CRM/irtibat_tasima_32x32.png";
            this.__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmmovecustomercontact_ascx __ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender rcLangBagExt1 = this.__BuildControlRcLangBagExt();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(rcLangBagExt1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            global::Dorlevel.WEB.UI.Common.DGroup dgMain1 = this.__BuildControlDGMain();
            __parser.AddParsedSubObject(dgMain1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
