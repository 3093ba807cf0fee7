namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/CRM/Reports/CRMSurveyContentList.aspx, built from its markup: on the Filtering
    /// master page, the content group code range, the content status and the content code range.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_reports_crmsurveycontentlist_aspx : global::NPTemelSet_CRM_Reports_CRMSurveyContentList, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_reports_crmsurveycontentlist_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/Reports/CRMSurveyContentList.aspx";
        }

        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLabel(string id, string popKey)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlEdit(string id, string popKey)
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        /// <summary>A table row of three left-aligned cells, each holding the given control, if any.</summary>
        private static void __AddRow(global::System.Web.UI.HtmlControls.HtmlTable table, params global::System.Web.UI.Control[] cells)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            foreach (global::System.Web.UI.Control @__content in cells)
            {
                global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
                @__cell.Align = "left";
                if (@__content != null)
                    @__cell.Controls.Add(@__content);
                @__row.Cells.Add(@__cell);
            }
            table.Rows.Add(@__row);
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            this.lblContentGroupCode = this.__BuildControlLabel("lblContentGroupCode", "ContentGroupCodeLowerBound");
            this.txtContentGroupCodeLB = this.__BuildControlEdit("txtContentGroupCodeLB", "ContentGroupCodeLowerBound");
            this.txtContentGroupCodeUB = this.__BuildControlEdit("txtContentGroupCodeUB", "ContentGroupCodeUpperBound");
            this.lblContentStatus = this.__BuildControlLabel("lblContentStatus", "ContentStatusLowerBound");
            this.cbContentStatusLB = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cbContentStatusLB.TemplateControl = this;
            this.cbContentStatusLB.ApplyStyleSheetSkin(this);
            this.cbContentStatusLB.ID = "cbContentStatusLB";
            this.cbContentStatusLB.UIPOPKey = "ContentStatusLowerBound";
            this.cbContentStatusLB.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            foreach (string @__status in new string[] { "Correcting", "Active", "Inactive" })
            {
                global::System.Web.UI.WebControls.ListItem @__item = new global::System.Web.UI.WebControls.ListItem();
                @__item.Value = @__status;
                this.cbContentStatusLB.Items.Add(@__item);
            }
            this.cbContentStatusLB.Items[0].Selected = true;
            this.lblContentCode = this.__BuildControlLabel("lblContentCode", "ContentCodeLowerBound");
            this.txtContentCodeLB = this.__BuildControlEdit("txtContentCodeLB", "ContentCodeLowerBound");
            this.txtContentCodeUB = this.__BuildControlEdit("txtContentCodeUB", "ContentCodeUpperBound");
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            __AddRow(@__table, this.lblContentGroupCode, this.txtContentGroupCodeLB, this.txtContentGroupCodeUB);
            __AddRow(@__table, this.lblContentStatus, this.cbContentStatusLB, null);
            __AddRow(@__table, this.lblContentCode, this.txtContentCodeLB, this.txtContentCodeUB);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__table);
        }

        private void __BuildControlTree(nptemelset_crm_reports_crmsurveycontentlist_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
