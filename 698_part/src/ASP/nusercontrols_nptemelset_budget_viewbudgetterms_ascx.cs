namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Budget/ViewBudgetTerms.ascx: the language bag and the DGTerms group,
    /// whose inner template holds the DlTerms list (a header row of captions, one row a term with its bound id, dates,
    /// name and description, and a footer closing the table) and the ImgUpdate save button.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_viewbudgetterms_ascx : global::NUserControls_NPTemelSet_Budget_ViewBudgetTerms {
        
        /// <summary>
        /// Setting the virtual path lets relative URLs inside the templates resolve against this
        /// control's folder instead of the hosting page's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_viewbudgetterms_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/ViewBudgetTerms.ascx";
        }
        
        /// <summary>
        /// The skin is applied before the caller sets Width or Text, so values the caller assigns
        /// afterwards override the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        /// <summary>
        /// The sender's BindingContainer must implement IDataItemContainer, and its DataItem must
        /// be a DataRow. Any other item type throws InvalidCastException here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.DataRow @__Row(object sender) {
            return (global::System.Data.DataRow)((global::System.Web.UI.IDataItemContainer)(((global::System.Web.UI.Control)(sender)).BindingContainer)).DataItem;
        }
        
        /// <summary>
        /// The header opens the table and leaves it open. Only the footer closes it, so the header,
        /// item and footer templates must change together or the table breaks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeader(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n<tr>\r\n<th align=\"left\" style=\"width: 10px\">\r\n"));
            // The count column's caption is a fixed "#". The other captions start empty.
            global::Dorlevel.WEB.UI.RCLabel @__count = this.@__Label("RCCountLbl");
            @__count.Width = global::System.Web.UI.WebControls.Unit.Pixel(10);
            @__count.Text = "#";
            @__parser.AddParsedSubObject(@__count);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</th>\r\n<th align=\"left\" style=\"width: 110px\">\r\n"));
            @__parser.AddParsedSubObject(this.@__Label("RCStartDateLbl"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</th>\r\n<th align=\"left\" style=\"width: 110px\">\r\n"));
            @__parser.AddParsedSubObject(this.@__Label("RCEndDateLbl"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</th>\r\n<th align=\"left\">\r\n"));
            @__parser.AddParsedSubObject(this.@__Label("RCTermNameLbl"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</th>\r\n<th align=\"left\">\r\n"));
            @__parser.AddParsedSubObject(this.@__Label("RCTermDescriptionLbl"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</th>\r\n</tr>\r\n"));
        }
        
        /// <summary>
        /// Both date columns share this fixed 80px width. The handler is attached after the skin,
        /// so the skin cannot remove it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel @__DateLabel(string id, global::System.EventHandler dataBinding) {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(80);
            @__ctrl.DataBinding += dataBinding;
            return @__ctrl;
        }
        
        /// <summary>
        /// Width is a percentage of the enclosing cell, which itself is 25% or 55% of the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__TextEdit(string id, global::System.EventHandler dataBinding) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Percentage(95);
            @__ctrl.DataBinding += dataBinding;
            return @__ctrl;
        }
        
        /// <summary>
        /// Each item is one complete row. The header and footer supply the table around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlItem(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<tr class=\"DataListItem\">\r\n<td width=\"5px\">\r\n"));
            global::Dorlevel.WEB.UI.RCLabel @__count = this.@__Label("RCCountVal");
            @__count.Width = global::System.Web.UI.WebControls.Unit.Pixel(5);
            @__count.DataBinding += new global::System.EventHandler(this.@__DataBindingRCCountVal);
            @__parser.AddParsedSubObject(@__count);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td style=\"text-align: left;\">\r\n"));
            // The hidden key shares the start-date cell, so the column count stays at five and
            // matches the header.
            global::System.Web.UI.WebControls.HiddenField @__id = new global::System.Web.UI.WebControls.HiddenField();
            @__id.ID = "HdnTermId";
            @__id.DataBinding += new global::System.EventHandler(this.@__DataBindingHdnTermId);
            @__parser.AddParsedSubObject(@__id);
            @__parser.AddParsedSubObject(this.@__DateLabel("RCStartDateDlbl", new global::System.EventHandler(this.@__DataBindingRCStartDateDlbl)));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td style=\"text-align: left;\">\r\n"));
            @__parser.AddParsedSubObject(this.@__DateLabel("RCEndDateDlbl", new global::System.EventHandler(this.@__DataBindingRCEndDateDlbl)));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td align=\"left\" style=\"width: 25%\">\r\n"));
            @__parser.AddParsedSubObject(this.@__TextEdit("RCTermNameTxt", new global::System.EventHandler(this.@__DataBindingRCTermNameTxt)));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td align=\"left\" style=\"width: 55%\">\r\n"));
            @__parser.AddParsedSubObject(this.@__TextEdit("RCTermDescriptionTxt", new global::System.EventHandler(this.@__DataBindingRCTermDescriptionTxt)));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n</tr>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlFooter(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// Items holds only the rows bound before this one, so rows are numbered from 1. For
        /// example, the third row sees Count 2 and shows "3".
        /// </summary>
        public void @__DataBindingRCCountVal(object sender, global::System.EventArgs e) {
            ((global::Dorlevel.WEB.UI.RCLabel)(sender)).Text = global::System.Convert.ToString(this.DlTerms.Items.Count + 1, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// A DBNull key becomes an empty string rather than throwing.
        /// </summary>
        public void @__DataBindingHdnTermId(object sender, global::System.EventArgs e) {
            ((global::System.Web.UI.WebControls.HiddenField)(sender)).Value = global::System.Convert.ToString(this.@__Row(sender)["INCKEYNO"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// A direct cast, so a DBNull start date throws InvalidCastException. The short date
        /// follows the current culture.
        /// </summary>
        public void @__DataBindingRCStartDateDlbl(object sender, global::System.EventArgs e) {
            ((global::Dorlevel.WEB.UI.Common.RCDBLabel)(sender)).Text = ((global::System.DateTime)this.@__Row(sender)["BASLANGIC_TARIHI"]).ToShortDateString();
        }
        
        /// <summary>
        /// Same rule as the start date: a DBNull end date throws here.
        /// </summary>
        public void @__DataBindingRCEndDateDlbl(object sender, global::System.EventArgs e) {
            ((global::Dorlevel.WEB.UI.Common.RCDBLabel)(sender)).Text = ((global::System.DateTime)this.@__Row(sender)["BITIS_TARIHI"]).ToShortDateString();
        }
        
        /// <summary>
        /// Convert.ToString turns DBNull into an empty box.
        /// </summary>
        public void @__DataBindingRCTermNameTxt(object sender, global::System.EventArgs e) {
            ((global::Dorlevel.WEB.UI.Editors.RCTextEdit)(sender)).Text = global::System.Convert.ToString(this.@__Row(sender)["DONEM_ISMI"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        public void @__DataBindingRCTermDescriptionTxt(object sender, global::System.EventArgs e) {
            ((global::Dorlevel.WEB.UI.Editors.RCTextEdit)(sender)).Text = global::System.Convert.ToString(this.@__Row(sender)["ACIKLAMA"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Runs when DGTerms instantiates its inner template: DlTerms and ImgUpdate are null before that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlInner(global::System.Web.UI.Control @__container) {
            // Layout is a two-row, full-width table: the term list above and the save button
            // below.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__container));
            this.DlTerms = new global::System.Web.UI.WebControls.DataList();
            this.DlTerms.TemplateControl = this;
            this.DlTerms.ApplyStyleSheetSkin(this.Page);
            this.DlTerms.ID = "DlTerms";
            this.DlTerms.BorderWidth = global::System.Web.UI.WebControls.Unit.Pixel(1);
            this.DlTerms.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.DlTerms.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeader));
            this.DlTerms.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlItem));
            this.DlTerms.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlFooter));
            // ItemDataBound fires after the item's own DataBinding handlers have filled its
            // controls.
            this.DlTerms.ItemDataBound += new global::System.Web.UI.WebControls.DataListItemEventHandler(this.DlTerms_ItemDataBound);
            this.ImgUpdate = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgUpdate.TemplateControl = this;
            this.ImgUpdate.ApplyStyleSheetSkin(this.Page);
            this.ImgUpdate.ID = "ImgUpdate";
            // With the Custom type the button takes its image from CustomImageURL. "~" resolves
            // from the application root.
            this.ImgUpdate.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            this.ImgUpdate.CustomImageURL = "~/NImages/NButtons/save_16x16.png";
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Width = "100%";
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Controls.Add(this.DlTerms);
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Controls.Add(this.ImgUpdate);
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            @__parser.AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_viewbudgetterms_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The language bag goes into the tree before DGTerms, so it precedes the group in the
            // control order.
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.TemplateControl = this;
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            this.DGTerms = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGTerms.TemplateControl = this;
            this.DGTerms.ApplyStyleSheetSkin(this.Page);
            this.DGTerms.ID = "DGTerms";
            // A placeholder caption. PrepareForm replaces it only on the first, non-postback
            // request.
            this.DGTerms.GroupCaption = "test";
            this.DGTerms.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            // DlTerms and ImgUpdate exist only once DGTerms instantiates this template.
            this.DGTerms.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlInner));
            @__parser.AddParsedSubObject(this.DGTerms);
        }
        
        /// <summary>
        /// Building the tree here gives the control its children before Page_Init runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
