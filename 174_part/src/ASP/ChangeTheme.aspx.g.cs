namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The compiled class of ~/NPCommon/ChangeTheme.aspx, built from its markup: the caption and the theme list (a
    /// preview image button, name and date a row) in the main master page's content.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_changetheme_aspx : global::NPCommon_ChangeTheme, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_changetheme_aspx() {
            this.AppRelativeVirtualPath = "~/NPCommon/ChangeTheme.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeader(Control @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n                <table>\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlFooter(Control @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n                </table>\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label @__BuildLabel(string id) {
            Label @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Text = "";
            @__ctrl.Width = new Unit(128, UnitType.Pixel);
            @__ctrl.BorderStyle = BorderStyle.None;
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlItem(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            ImageButton @__image = new ImageButton();
            @__image.TemplateControl = this;
            @__image.ApplyStyleSheetSkin(this);
            @__image.ID = "imagePreview";
            @__image.Width = new Unit(250, UnitType.Pixel);
            @__image.CommandName = "select";
            @__image.BorderWidth = new Unit(1, UnitType.Pixel);
            @__image.BorderStyle = BorderStyle.Double;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                <tr valign=\"middle\">\r\n                    <td align=\"center\">\r\n                        "));
            @__parser.AddParsedSubObject(@__image);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        <b>\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildLabel("lblName"));
            @__parser.AddParsedSubObject(new LiteralControl("</b>\r\n                    </td>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildLabel("lblTarih"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.pCaption = new HtmlGenericControl("h1");
            this.pCaption.ID = "pCaption";
            this.DataList1 = new DataList();
            this.DataList1.TemplateControl = this;
            this.DataList1.ApplyStyleSheetSkin(this);
            this.DataList1.ID = "DataList1";
            this.DataList1.BorderStyle = BorderStyle.None;
            this.DataList1.BorderWidth = new Unit(1, UnitType.Pixel);
            this.DataList1.CellPadding = 3;
            this.DataList1.CaptionAlign = TableCaptionAlign.Left;
            this.DataList1.CellSpacing = 2;
            this.DataList1.Font.Bold = true;
            this.DataList1.Height = new Unit(16, UnitType.Pixel);
            this.DataList1.RepeatColumns = 1;
            this.DataList1.Width = new Unit(80, UnitType.Percentage);
            this.DataList1.ItemDataBound += new DataListItemEventHandler(this.DataList1_ItemDataBound);
            this.DataList1.ItemCommand += new DataListCommandEventHandler(this.DataList1_ItemCommand);
            this.DataList1.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlHeader));
            this.DataList1.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlItem));
            this.DataList1.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlFooter));
            this.DataList1.AlternatingItemStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.DataList1.ItemStyle.BackColor = global::System.Drawing.Color.White;
            this.DataList1.ItemStyle.BorderWidth = new Unit(0, UnitType.Pixel);
            this.DataList1.ItemStyle.Font.Size = FontUnit.XSmall;
            this.DataList1.ItemStyle.Wrap = false;
            this.DataList1.HeaderStyle.Font.Bold = true;
            this.DataList1.HeaderStyle.ForeColor = global::System.Drawing.Color.WhiteSmoke;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    <div class=\"bodyTable\" style=\"height: 100%; width: 90%; padding: 10px\">\r\n        "));
            @__parser.AddParsedSubObject(this.pCaption);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.DataList1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    </div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.npcommon_changetheme_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent)));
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
