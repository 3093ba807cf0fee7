namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The compiled class of ~/Customization/Quataza/B2B/QuatazaSalesTerms.aspx, built from its markup: the sales terms
    /// panel and the (hidden) upload panels for the link files and the premium files, in an update panel whose two
    /// upload buttons post back in full.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_quatazasalesterms_aspx : global::QuatazaSalesTerms, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_quatazasalesterms_aspx() {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/QuatazaSalesTerms.aspx";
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RegularExpressionValidator @__BuildValidator(string id, string controlToValidate, string validationGroup, string errorMessage, string expression) {
            RegularExpressionValidator @__ctrl = new RegularExpressionValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.ControlToValidate = controlToValidate;
            @__ctrl.ValidationGroup = validationGroup;
            @__ctrl.ErrorMessage = errorMessage;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            @__ctrl.ValidationExpression = expression;
            return @__ctrl;
        }
        
        /// <summary>One row of an upload table: the file box and its validator in one cell.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void @__AddRow(IParserAccessor @__parser, Control upload, Control validator) {
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        "));
            @__parser.AddParsedSubObject(upload);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            @__parser.AddParsedSubObject(validator);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                                    </td></tr>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Panel @__BuildPanel(string id, string groupingText, bool visible) {
            Panel @__ctrl = new Panel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.GroupingText = groupingText;
            if (!visible)
                @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void @__AddButtons(IParserAccessor @__parser, Control upload, Control clear) {
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        "));
            @__parser.AddParsedSubObject(upload);
            @__parser.AddParsedSubObject(new LiteralControl("&nbsp;\r\n                                                        "));
            @__parser.AddParsedSubObject(clear);
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr>\r\n                                            </table>\r\n                                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlSalMain(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.pnlShow = this.@__BuildPanel("pnlShow", "Satış Koşulları ve Fiyat", true);
            ((IParserAccessor)(this.pnlShow)).AddParsedSubObject(new LiteralControl("\r\n                                        "));
            
            this.pnlAddLink = this.@__BuildPanel("pnlAddLink", "Link Ekle", false);
            IParserAccessor @__link = ((IParserAccessor)(this.pnlAddLink));
            @__link.AddParsedSubObject(new LiteralControl("\r\n                                            <table>"));
            this.upSatKos = this.@__BuildFileUpload("upSatKos");
            this.RegularExpressionValidator1 = this.@__BuildValidator("RegularExpressionValidator1", "upSatKos", "upLi", "Dosya biçimi PDF olmalıdır (.pdf)", "^(([a-zA-Z]:)|(\\\\{2}\\w+)\\$?)(\\\\(\\w[\\w].*))(.pdf|.PDF)$");
            @__AddRow(@__link, this.upSatKos, this.RegularExpressionValidator1);
            this.upFiyLis = this.@__BuildFileUpload("upFiyLis");
            this.RegularExpressionValidator2 = this.@__BuildValidator("RegularExpressionValidator2", "upFiyLis", "upLi", "Dosya biçimi PDF olmalıdır (.pdf)", "^(([a-zA-Z]:)|(\\\\{2}\\w+)\\$?)(\\\\(\\w[\\w].*))(.pdf|.PDF)$");
            @__AddRow(@__link, this.upFiyLis, this.RegularExpressionValidator2);
            this.upManFiy = this.@__BuildFileUpload("upManFiy");
            this.RegularExpressionValidator3 = this.@__BuildValidator("RegularExpressionValidator3", "upManFiy", "upLi", "Dosya biçimi PDF olmalıdır (.pdf)", "^(([a-zA-Z]:)|(\\\\{2}\\w+)\\$?)(\\\\(\\w[\\w].*))(.pdf|.PDF)$");
            @__AddRow(@__link, this.upManFiy, this.RegularExpressionValidator3);
            this.btnUpLi = this.@__BuildButton("btnUpLi", "Linkleri Yükle", "upLi", this.btnUpLiClick);
            this.btnCleLi = this.@__BuildButton("btnCleLi", "Linkleri Sil", null, this.btnCleLiClick);
            @__AddButtons(@__link, this.btnUpLi, this.btnCleLi);
            
            this.pnlAddPre = this.@__BuildPanel("pnlAddPre", "Prim Dosyası Ekle", false);
            IParserAccessor @__pre = ((IParserAccessor)(this.pnlAddPre));
            @__pre.AddParsedSubObject(new LiteralControl("\r\n                                            <table>"));
            this.upPrSoz = this.@__BuildFileUpload("upPrSoz");
            this.RegularExpressionValidator4 = this.@__BuildValidator("RegularExpressionValidator4", "upPrSoz", "upPr", "Dosya biçimi XLS olmalıdır (.xls)", "^(([a-zA-Z]:)|(\\\\{2}\\w+)\\$?)(\\\\(\\w[\\w].*))(.xls|.XLS)$");
            @__AddRow(@__pre, this.upPrSoz, this.RegularExpressionValidator4);
            this.upPrMet = this.@__BuildFileUpload("upPrMet");
            this.RegularExpressionValidator5 = this.@__BuildValidator("RegularExpressionValidator5", "upPrMet", "upPr", "Dosya biçimi DOC olmalıdır (.doc)", "^(([a-zA-Z]:)|(\\\\{2}\\w+)\\$?)(\\\\(\\w[\\w].*))(.doc|.DOC)$");
            @__AddRow(@__pre, this.upPrMet, this.RegularExpressionValidator5);
            this.upPrTem = this.@__BuildFileUpload("upPrTem");
            this.RegularExpressionValidator6 = this.@__BuildValidator("RegularExpressionValidator6", "upPrTem", "upPr", "Dosya biçimi XLS olmalıdır (.xls)", "^(([a-zA-Z]:)|(\\\\{2}\\w+)\\$?)(\\\\(\\w[\\w].*))(.xls|.XLS)$");
            @__AddRow(@__pre, this.upPrTem, this.RegularExpressionValidator6);
            this.btnUpPr = this.@__BuildButton("btnUpPr", "Prim Dosyalarını Yükle", "upPr", this.btnUpPrClick);
            this.btnClePr = this.@__BuildButton("btnClePr", "Prim Dosyalarını Sil", null, this.btnClePrClick);
            @__AddButtons(@__pre, this.btnUpPr, this.btnClePr);
            
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            <table>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.pnlShow);
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr>\r\n                            </table> \r\n                            <table>\r\n                                <tr valign=\"top\">\r\n                                    <td style=\"width:100%\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.pnlAddLink);
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr>\r\n                                <tr valign=\"top\">\r\n                                    <td style=\"width:100%\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.pnlAddPre);
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr>\r\n                            </table>     \r\n                        "));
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
            this.upSalMain = new UpdatePanel();
            this.upSalMain.TemplateControl = this;
            this.upSalMain.ID = "upSalMain";
            this.upSalMain.UpdateMode = UpdatePanelUpdateMode.Conditional;
            this.upSalMain.ChildrenAsTriggers = true;
            this.upSalMain.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlSalMain));
            PostBackTrigger @__liTrigger = new PostBackTrigger();
            @__liTrigger.ControlID = "btnUpLi";
            this.upSalMain.Triggers.Add(@__liTrigger);
            PostBackTrigger @__prTrigger = new PostBackTrigger();
            @__prTrigger.ControlID = "btnUpPr";
            this.upSalMain.Triggers.Add(@__prTrigger);
            IParserAccessor @__container = ((IParserAccessor)(this.pnlContainer));
            @__container.AddParsedSubObject(new LiteralControl("\r\n                    "));
            @__container.AddParsedSubObject(this.upSalMain);
            @__container.AddParsedSubObject(new LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<table width=\"100%\">\r\n        \r\n        <tr>\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(this.pnlContainer);
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr>    \r\n    </table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_quataza_b2b_quatazasalesterms_aspx @__ctrl) {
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
