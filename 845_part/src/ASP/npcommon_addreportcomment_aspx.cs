namespace ASP {
    
    
    /// <summary>
    /// Compiled page for ~/NPCommon/AddReportComment.aspx (opened by the report view to add a comment),
    /// built from its markup: on Header.master, the form with the comment data source, the header and
    /// comment editors and the clear/add buttons in an update panel.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_addreportcomment_aspx : global::NPCommon_AddReportComment, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_addreportcomment_aspx() {
            this.AppRelativeVirtualPath = "~/NPCommon/AddReportComment.aspx";
        }
        
        /// <summary>
        /// This builds a td. A null style leaves out the style attribute, and the controls are
        /// added in the order given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__Cell(string style, params global::System.Web.UI.Control[] controls) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            if (style != null)
                @__cell.Attributes["style"] = style;
            foreach (global::System.Web.UI.Control @__c in controls)
                @__cell.Controls.Add(@__c);
            return @__cell;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContentTemplate(global::System.Web.UI.Control @__ctrl) {
            this.RcReportCommentDs = new global::Dorlevel.WEB.UI.RCDataSource();
            this.RcReportCommentDs.ID = "RcReportCommentDs";
            this.RcReportCommentDs.DMTypeName = "";
            this.RcReportCommentDs.PageSize = 0;
            this.RcReportCommentDs.AfterUpdateOperation = global::Dorlevel.Database.AfterUpdateOpr.RefreshCurrent;
            this.RcReportCommentDs.OnGetPostDataTable += new global::Dorlevel.WEB.UI.OnGetPostDataTable(this.RcReportCommentDs_OnGetPostDataTable);
            
            this.rcLb_Header = new global::Dorlevel.WEB.UI.RCLabel();
            // Here this is the page itself, so the skin comes from the page's theme.
            this.rcLb_Header.ApplyStyleSheetSkin(this);
            this.rcLb_Header.ID = "rcLb_Header";
            this.rcLb_Header.UIPOPKey = "Header";
            
            this.rcTxt_Header = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcTxt_Header.ApplyStyleSheetSkin(this);
            this.rcTxt_Header.ID = "rcTxt_Header";
            this.rcTxt_Header.DataField = "HEADER";
            // DataSourceID must equal RcReportCommentDs.ID. Both are built in this template, so
            // renaming one without the other unbinds the editor from HEADER.
            this.rcTxt_Header.DataSourceID = "RcReportCommentDs";
            // The header input accepts at most 50 characters.
            this.rcTxt_Header.MaxLength = 50;
            this.rcTxt_Header.UIPOPKey = "Header";
            this.rcTxt_Header.Width = new global::System.Web.UI.WebControls.Unit(500, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            this.rcLb_Comment = new global::Dorlevel.WEB.UI.RCLabel();
            this.rcLb_Comment.ApplyStyleSheetSkin(this);
            this.rcLb_Comment.ID = "rcLb_Comment";
            this.rcLb_Comment.UIPOPKey = "Comment";
            
            this.rcWebEdtComment = new global::Dorlevel.WEB.UI.Editors.RCWebHTMLEditor();
            this.rcWebEdtComment.ApplyStyleSheetSkin(this);
            this.rcWebEdtComment.ID = "rcWebEdtComment";
            this.rcWebEdtComment.DataField = "COMMENT";
            // This uses the same data source as the header editor and binds to COMMENT.
            this.rcWebEdtComment.DataSourceID = "RcReportCommentDs";
            this.rcWebEdtComment.Height = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.rcWebEdtComment.UIPOPKey = "Comment";
            this.rcWebEdtComment.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            this.rc_btn_Clear = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rc_btn_Clear.ApplyStyleSheetSkin(this);
            this.rc_btn_Clear.ID = "rc_btn_Clear";
            this.rc_btn_Clear.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Reset;
            this.rc_btn_Clear.TabIndex = 2;
            // Clear posts back without validation, while Add keeps the button's default setting.
            this.rc_btn_Clear.CausesValidation = false;
            this.rc_btn_Clear.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.rc_btn_Clear_Click);
            
            this.rc_btn_Add = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rc_btn_Add.ApplyStyleSheetSkin(this);
            this.rc_btn_Add.ID = "rc_btn_Add";
            // Add has tab index 1 and Clear has 2, so the keyboard reaches Add first even though
            // Clear renders before it in the same cell.
            this.rc_btn_Add.TabIndex = 1;
            this.rc_btn_Add.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.rc_btn_Add_Click);
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Attributes["style"] = "width: 100%;";
            @__table.CellPadding = 2;
            @__table.CellSpacing = 2;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(this.@__Cell("width: 100px;", this.rcLb_Header));
            @__row.Cells.Add(this.@__Cell(null, this.rcTxt_Header));
            @__table.Rows.Add(@__row);
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(this.@__Cell("width: 100px;", this.rcLb_Comment));
            @__row.Cells.Add(this.@__Cell(null, this.rcWebEdtComment));
            @__table.Rows.Add(@__row);
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // Both buttons share one cell that spans the label and editor columns and is aligned
            // right.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__buttons = this.@__Cell(null, this.rc_btn_Clear, this.rc_btn_Add);
            @__buttons.ColSpan = 2;
            @__buttons.Align = "right";
            @__row.Cells.Add(@__buttons);
            @__table.Rows.Add(@__row);
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The data source is added ahead of the table that holds the editors naming it.
            @__parser.AddParsedSubObject(this.RcReportCommentDs);
            @__parser.AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 750px; height: 350px;");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "noBodyClass");
            
            this.upMain = new global::System.Web.UI.UpdatePanel();
            this.upMain.ID = "upMain";
            // The data source, editors and buttons are created only when the update panel
            // instantiates this template. Until then their fields are null.
            this.upMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContentTemplate));
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div style=\"width: 100%; height: 100%;\" class=\"noBodyClass\">\r\n        "));
            @__parser.AddParsedSubObject(this.upMain);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <title>Untitled Page</title>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            this.rcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBagExt.ID = "rcLangBagExt";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n    "));
            @__parser.AddParsedSubObject(this.rcLangBagExt);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlform1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(npcommon_addreportcomment_aspx @__ctrl) {
            // The content IDs hch and hcc must match content placeholders on Header.master. The
            // master is set here before the templates are added.
            @__ctrl.MasterPageFile = "~/NMasterPages/Header.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("hch", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("hcc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // From here on, reads of the request's form, query string and cookies are checked for
            // potentially dangerous input.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// The class implements IReadOnlySessionState, so this request gets session state read-only
        /// and changes to it are not kept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
