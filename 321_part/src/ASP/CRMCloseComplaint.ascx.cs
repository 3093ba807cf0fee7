namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_crm_crmclosecomplaint_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmclosecomplaint_ascx : global::NUserControls_NPTemelSet_CRM_CRMCloseComplaint {
        
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmclosecomplaint_ascx() {
            // Relative URLs written without a leading tilde inside this control resolve against
            // this path's folder, not the hosting page's.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMCloseComplaint.ascx";
            // The flag is set on the first construction only; later instances skip the block.
            if ((global::ASP.nusercontrols_nptemelset_crm_crmclosecomplaint_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmclosecomplaint_ascx.__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRcCodelbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            // The designer field is bound before any property is set, so code in the base class
            // sees this same instance.
            this.RcCodelbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before ID and UIPOPKey are set, so values from the
            // markup override anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcCodelbl";
            // The label and its value control share the key "ComplaintCode".
            @__ctrl.UIPOPKey = "ComplaintCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlRcCodeVal() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RcCodeVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcCodeVal";
            @__ctrl.UIPOPKey = "ComplaintCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCSubjectLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCSubjectLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCSubjectLbl";
            @__ctrl.UIPOPKey = "Subject";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlRCSubjectVal() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCSubjectVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Unlike the other value and editor controls, this one gets no UIPOPKey.
            @__ctrl.ID = "RCSubjectVal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCDateLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCDateLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDateLbl";
            @__ctrl.UIPOPKey = "ClosingDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlRCDateTxt() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.RCDateTxt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDateTxt";
            @__ctrl.UIPOPKey = "ClosingDate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("colspan", "2");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCDescriptionLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCDescriptionLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDescriptionLbl";
            @__ctrl.UIPOPKey = "ClosingDescription";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__BuildControlRCDescriptionEdt() {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.RCDescriptionEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDescriptionEdt";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 70px; width: 99%");
            @__ctrl.UIPOPKey = "ClosingDescription";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlImgCancel() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImgCancel";
            // Cancel posts back without running page validators.
            @__ctrl.CausesValidation = false;
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel;
            // The handler is an Infragistics ClickHandler, not System.EventHandler, so DoCancel
            // must match that delegate's signature.
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.DoCancel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlImgOk() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgOk = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImgOk";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.OK;
            // OK also skips page validators, so any checks on the closing date or description have
            // to happen inside DoCloseComplaint.
            @__ctrl.CausesValidation = false;
            // DoCloseComplaint must match the Infragistics ClickHandler signature as well.
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.DoCloseComplaint);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table style=\"width: 550px\">\r\n                <tr>\r\n                    <td>\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlRcCodelbl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl2 = this.@__BuildControlRcCodeVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl3 = this.@__BuildControlRCSubjectLbl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl4 = this.@__BuildControlRCSubjectVal();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl5 = this.@__BuildControlRCDateLbl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl6 = this.@__BuildControlRCDateTxt();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl7 = this.@__BuildControlRCDescriptionLbl();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl8 = this.@__BuildControlRCDescriptionEdt();
            @__parser.AddParsedSubObject(@__ctrl8);
            // The nested table splits the last row into a left cell for Cancel and a right cell,
            // 20% wide, for OK.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td colspan=\"2\">\r\n                        <table style=\"width: 100%\">\r\n                            <tr>\r\n                                <td align=\"left\">\r\n                                    "));
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl9 = this.@__BuildControlImgCancel();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\" style=\"width: 20%\">\r\n                                    "));
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl10 = this.@__BuildControlImgOk();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Closes the nested button table and then the outer 550px table. It must stay the
            // final literal of the template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control1(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // 300D in pixels; the unit type is explicit, so the number is never read as a
            // percentage.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // The fields RcCodelbl through ImgOk are assigned only when ContainerPanel
            // instantiates this template, not during __BuildControlTree, so they stay null until
            // the panel builds its contents. If the template is instantiated more than once, each
            // run reassigns them to the newest instances.
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRCLangBagExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.RCLangBagExt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RCLangBagExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnComplaintCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnComplaintCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnComplaintCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCustomerCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCustomerCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCustomerCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGClose() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.DGClose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGClose";
            // 100D with Percentage makes the group fill its container's width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Description = "test";
            @__ctrl.ImageURL = "~/NImages/sikayet_kapatma.png";
            // Fixes the description cell of the group at 300 pixels.
            this.@__BuildControl__control1(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_crm_crmclosecomplaint_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The newline literals between controls carry the markup's whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Build order here is also render order: the language extender first, then the two
            // hidden fields, then the group.
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl11 = this.@__BuildControlRCLangBagExt();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The hidden fields sit outside the group's template, so they are created and bound
            // during the tree build itself, before the inner panel's contents exist.
            global::System.Web.UI.WebControls.HiddenField @__ctrl12 = this.@__BuildControlhdnComplaintCode();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HiddenField @__ctrl13 = this.@__BuildControlhdnCustomerCode();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            Dorlevel.WEB.UI.Common.DGroup @__ctrlDG = this.@__BuildControlDGClose();
            @__parser.AddParsedSubObject(@__ctrlDG);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The base initialization runs first, then the tree is built, so every control in the
            // tree is added during FrameworkInitialize, before the page's Init stage.
            this.@__BuildControlTree(this);
        }
    }
}
