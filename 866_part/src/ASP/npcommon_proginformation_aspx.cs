namespace ASP {
    
    
    /// <summary>
    /// Compiled page for ~/NPCommon/ProgInformation.aspx, built from its markup: in the "mc" content of
    /// Main.master, the logo and the outer list of information tables, each item holding an inner
    /// key/value list. The code-behind binds both lists.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_proginformation_aspx : global::NPCommon_ProgInformation, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_proginformation_aspx() {
            this.AppRelativeVirtualPath = "~/NPCommon/ProgInformation.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildLabel(string id, string text) {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            // A null text leaves Text at its default, so the Key and Value labels stay empty until
            // the code-behind fills them. Passing an empty string instead would set Text
            // explicitly.
            if (text != null)
                @__ctrl.Text = text;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlOuterHeader(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.WebControls.Label @__lbl = this.@__BuildLabel("OuterListHeader", "Program Bilgisi");
            @__lbl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__lbl.CssClass = "WebGridHeader";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__lbl);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlInnerHeader(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The header opens the inner table and its first row, each item adds a row, and the
            // footer closes the table. The three templates must change together, or the table is
            // left open or closed twice.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n<tr>\r\n<th colspan=\"2\" class=\"WebGridHeader\">"));
            // Each DataListItem is a naming container, so the IDs InnerListHeader, Key, Value and
            // InnerList repeat once per item without clashing.
            @__parser.AddParsedSubObject(this.@__BuildLabel("InnerListHeader", "Table 1"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</th>\r\n</tr>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlInnerItem(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<tr>\r\n<td align=\"left\" width=\"50%\">"));
            @__parser.AddParsedSubObject(this.@__BuildLabel("Key", null));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n<td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildLabel("Value", null));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n</tr>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlInnerFooter(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlOuterItem(global::System.Web.UI.Control @__ctrl) {
            // A new inner list is built for every outer item. It is always found under the ID
            // "InnerList" inside that item.
            global::System.Web.UI.WebControls.DataList @__inner = new global::System.Web.UI.WebControls.DataList();
            @__inner.ApplyStyleSheetSkin(this);
            @__inner.ID = "InnerList";
            @__inner.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            @__inner.CellPadding = 3;
            @__inner.CaptionAlign = global::System.Web.UI.WebControls.TableCaptionAlign.Left;
            @__inner.CellSpacing = 2;
            @__inner.RepeatColumns = 1;
            // At 100% the inner table fills its outer cell, and the outer list fixes the overall
            // width.
            @__inner.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__inner.GridLines = global::System.Web.UI.WebControls.GridLines.None;
            @__inner.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlInnerHeader));
            @__inner.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlInnerItem));
            @__inner.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlInnerFooter));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__inner);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControlOuterList() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            this.OuterList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "OuterList";
            @__ctrl.BorderColor = global::System.Drawing.ColorTranslator.FromHtml("#EEEEEE");
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 0;
            @__ctrl.CaptionAlign = global::System.Web.UI.WebControls.TableCaptionAlign.Left;
            @__ctrl.CellSpacing = 0;
            @__ctrl.RepeatColumns = 1;
            // The outer list takes 60% of the centered block, with a 1px solid #EEEEEE border and
            // both grid lines.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.Both;
            // ItemDataBound fires once per outer item after that item's template is instantiated,
            // so the handler can reach the item's own InnerList.
            @__ctrl.ItemDataBound += new global::System.Web.UI.WebControls.DataListItemEventHandler(this.OuterList_ItemDataBound);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlOuterHeader));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlOuterItem));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The logo path is relative and not rebased by the server, so the browser resolves it
            // against this page's URL. For example, /app/NPCommon/ProgInformation.aspx resolves to
            // /app/NImages/redcode_logo.gif. Moving the page to another folder depth breaks the
            // image.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    <div>\r\n        <center>\r\n            <div>\r\n                <img src=\"../NImages/redcode_logo.gif\" /></div>\r\n                <p></p>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlOuterList());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </center>\r\n    </div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(npcommon_proginformation_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // This only arms request validation. Form, query string and cookies are checked lazily
            // when first read, so it must follow base.FrameworkInitialize and come before any
            // handler reads input.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
