namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The compiled class of ~/Customization/Quataza/B2B/QuatazaAnnouncement.aspx, built from its markup: the
    /// announcement frame and the (hidden) upload panel for the announcement file and its folder files, in an update
    /// panel whose two upload buttons post back in full.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_quatazaannouncement_aspx : global::Customization_Quataza_B2B_QuatazaAnnouncement, System.Web.SessionState.IRequiresSessionState, System.Web.SessionState.IReadOnlySessionState, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_quatazaannouncement_aspx() {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/QuatazaAnnouncement.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Button @__BuildButton(string id, string text, string validationGroup, global::System.EventHandler click) {
            Button @__ctrl = new Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            if (validationGroup != null)
                @__ctrl.ValidationGroup = validationGroup;
            @__ctrl.Click += click;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FileUpload @__BuildFileUpload(string id) {
            FileUpload @__ctrl = new FileUpload();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        /// <summary>Sets what the markup's validators share: the control, dynamic display, group, message, red bold.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__SetValidator(BaseValidator @__ctrl, string id, string controlToValidate, string validationGroup, string errorMessage) {
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.ControlToValidate = controlToValidate;
            @__ctrl.Display = ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = validationGroup;
            @__ctrl.ErrorMessage = errorMessage;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlAnnMain(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.pnlShow = new Panel();
            this.pnlShow.TemplateControl = this;
            this.pnlShow.ApplyStyleSheetSkin(this);
            this.pnlShow.ID = "pnlShow";
            this.pnlShow.GroupingText = "Duyurular";
            this.pnlShow.Width = new Unit(100, UnitType.Percentage);
            this.fraDuy = new HtmlGenericControl("iframe");
            this.fraDuy.ID = "fraDuy";
            this.fraDuy.Visible = false;
            this.fraDuy.Attributes["scrolling"] = "no";
            this.fraDuy.Attributes["frameborder"] = "0";
            this.fraDuy.Attributes["style"] = "min-height: 2000px; min-width: 950px;";
            IParserAccessor @__show = ((IParserAccessor)(this.pnlShow));
            @__show.AddParsedSubObject(new LiteralControl("\r\n                                            <table width=\"100%\">\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        "));
            @__show.AddParsedSubObject(this.fraDuy);
            @__show.AddParsedSubObject(new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        "));
            
            this.pnlAddAnn = new Panel();
            this.pnlAddAnn.TemplateControl = this;
            this.pnlAddAnn.ApplyStyleSheetSkin(this);
            this.pnlAddAnn.ID = "pnlAddAnn";
            this.pnlAddAnn.GroupingText = "Duyuru Ekle";
            this.pnlAddAnn.Visible = false;
            this.upFile = this.@__BuildFileUpload("upFile");
            this.valReq = new RequiredFieldValidator();
            this.@__SetValidator(this.valReq, "valReq", "upFile", "up", "Dosya adı boş geçilemez");
            this.valReg = new RegularExpressionValidator();
            this.@__SetValidator(this.valReg, "valReg", "upFile", "up", "Dosya biçimi HTML olmalıdır (.htm, .html)");
            this.valReg.ValidationExpression = "^(([a-zA-Z]:)|(\\\\{2}\\w+)\\$?)(\\\\(\\w[\\w].*))(.htm|.HTM|.html|.HTML)$";
            this.btnUp = this.@__BuildButton("btnUp", "Dosyayı Yükle", "up", this.btnUpClick);
            this.btnClear = this.@__BuildButton("btnClear", "Duyuruyu Temizle", null, this.btnClearClick);
            this.upFolder = this.@__BuildFileUpload("upFolder");
            this.valReq2 = new RequiredFieldValidator();
            this.@__SetValidator(this.valReq2, "valReq2", "upFolder", "upFold", "Dosya adı boş geçilemez");
            this.valCus = new CustomValidator();
            this.@__SetValidator(this.valCus, "valCus", "upFolder", "upFold", "Dosya yüklenecek duyuru bulunmamaktadır");
            this.valCus.ServerValidate += new ServerValidateEventHandler(this.upFolderValidate);
            this.btnUpFold = this.@__BuildButton("btnUpFold", "Dosyayı Yükle", "upFold", this.btnUpFoldClick);
            this.btnCleFold = this.@__BuildButton("btnCleFold", "Dosyaları Sil", null, this.btnCleFoldClick);
            IParserAccessor @__add = ((IParserAccessor)(this.pnlAddAnn));
            @__add.AddParsedSubObject(new LiteralControl("\r\n                                            <table width=\"100%\">\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        <table>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    "));
            @__add.AddParsedSubObject(this.upFile);
            @__add.AddParsedSubObject(new LiteralControl("\r\n                                                                    "));
            @__add.AddParsedSubObject(this.valReq);
            @__add.AddParsedSubObject(new LiteralControl("\r\n                                                                    "));
            @__add.AddParsedSubObject(this.valReg);
            @__add.AddParsedSubObject(new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    "));
            @__add.AddParsedSubObject(this.btnUp);
            @__add.AddParsedSubObject(new LiteralControl("&nbsp;\r\n                                                                    "));
            @__add.AddParsedSubObject(this.btnClear);
            @__add.AddParsedSubObject(new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        <table>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    "));
            @__add.AddParsedSubObject(this.upFolder);
            @__add.AddParsedSubObject(new LiteralControl("\r\n                                                                    "));
            @__add.AddParsedSubObject(this.valReq2);
            @__add.AddParsedSubObject(new LiteralControl("\r\n                                                                    "));
            @__add.AddParsedSubObject(this.valCus);
            @__add.AddParsedSubObject(new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    "));
            @__add.AddParsedSubObject(this.btnUpFold);
            @__add.AddParsedSubObject(new LiteralControl("&nbsp;\r\n                                                                    "));
            @__add.AddParsedSubObject(this.btnCleFold);
            @__add.AddParsedSubObject(new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        "));
            
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            <table width=\"100%\">\r\n                                <tr style=\"width: 100%\">\r\n                                    <td style=\"width: 100%\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.pnlShow);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr style=\"width: 100%\">\r\n                                    <td style=\"width: 100%\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.pnlAddAnn);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.pnlContainer = new Panel();
            this.pnlContainer.TemplateControl = this;
            this.pnlContainer.ApplyStyleSheetSkin(this);
            this.pnlContainer.ID = "pnlContainer";
            this.pnlContainer.Width = new Unit(100, UnitType.Percentage);
            this.pnlContainer.Height = new Unit(100, UnitType.Percentage);
            this.upAnnMain = new UpdatePanel();
            this.upAnnMain.TemplateControl = this;
            this.upAnnMain.ID = "upAnnMain";
            this.upAnnMain.UpdateMode = UpdatePanelUpdateMode.Conditional;
            this.upAnnMain.ChildrenAsTriggers = true;
            this.upAnnMain.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlAnnMain));
            PostBackTrigger @__upTrigger = new PostBackTrigger();
            @__upTrigger.ControlID = "btnUp";
            this.upAnnMain.Triggers.Add(@__upTrigger);
            PostBackTrigger @__upFoldTrigger = new PostBackTrigger();
            @__upFoldTrigger.ControlID = "btnUpFold";
            this.upAnnMain.Triggers.Add(@__upFoldTrigger);
            IParserAccessor @__container = ((IParserAccessor)(this.pnlContainer));
            @__container.AddParsedSubObject(new LiteralControl("\r\n                    "));
            @__container.AddParsedSubObject(this.upAnnMain);
            @__container.AddParsedSubObject(new LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    <table width=\"100%\">\r\n        <tr>\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(this.pnlContainer);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_quataza_b2b_quatazaannouncement_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Customization/Quataza/B2B/MasterPages/QuatazaB2BHeader.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("bc", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
