namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/CRM/Reports/CRMCustRepresentComplaintList.aspx, built from its markup: on the
    /// Filtering master page, the ranges of the complaint date, status, complaint group code, project code, closing date,
    /// date to be closed, representative name, delegation date and delegation status code.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_reports_crmcustrepresentcomplaintlist_aspx : global::NPTemelSet_CRM_Reports_CRMCustRepresentComplaintList, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_reports_crmcustrepresentcomplaintlist_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/Reports/CRMCustRepresentComplaintList.aspx";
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

        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlDate(string id, string popKey)
        {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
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
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            __AddRow(@__table, this.lblComplaintDate = this.__BuildControlLabel("lblComplaintDate", "ComplaintDateLowerBound"),
                this.dtComplaintDateLB = this.__BuildControlDate("dtComplaintDateLB", "ComplaintDateLowerBound"),
                this.dtComplaintDateUB = this.__BuildControlDate("dtComplaintDateUB", "ComplaintDateUpperBound"));
            this.cbStatusLB = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cbStatusLB.TemplateControl = this;
            this.cbStatusLB.ApplyStyleSheetSkin(this);
            this.cbStatusLB.ID = "cbStatusLB";
            this.cbStatusLB.UIPOPKey = "StatusLowerBound";
            this.cbStatusLB.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            foreach (string @__status in new string[] { "All", "Open", "Closed" })
            {
                global::System.Web.UI.WebControls.ListItem @__item = new global::System.Web.UI.WebControls.ListItem();
                @__item.Value = @__status;
                this.cbStatusLB.Items.Add(@__item);
            }
            this.cbStatusLB.Items[0].Selected = true;
            __AddRow(@__table, this.lblStatus = this.__BuildControlLabel("lblStatus", "StatusLowerBound"), this.cbStatusLB, null);
            __AddRow(@__table, this.lblComplaintGroupCode = this.__BuildControlLabel("lblComplaintGroupCode", "ComplaintGroupCodeLowerBound"),
                this.txtComlaintGroupCodeLB = this.__BuildControlEdit("txtComlaintGroupCodeLB", "ComplaintGroupCodeLowerBound"),
                this.txtComlaintGroupCodeUB = this.__BuildControlEdit("txtComlaintGroupCodeUB", "ComplaintGroupCodeUpperBound"));
            __AddRow(@__table, this.lblProjectCode = this.__BuildControlLabel("lblProjectCode", "ProjectCodeLowerBound"),
                this.txtProjectCodeLB = this.__BuildControlEdit("txtProjectCodeLB", "ProjectCodeLowerBound"),
                this.txtProjectCodeUB = this.__BuildControlEdit("txtProjectCodeUB", "ProjectCodeUpperBound"));
            __AddRow(@__table, this.lblClosingDate = this.__BuildControlLabel("lblClosingDate", "ClosingDateLowerBound"),
                this.dtClosingDateLB = this.__BuildControlDate("dtClosingDateLB", "ClosingDateLowerBound"),
                this.dtClosingDateUB = this.__BuildControlDate("dtClosingDateUB", "ClosingDateUpperBound"));
            __AddRow(@__table, this.lblDateToBeClosed = this.__BuildControlLabel("lblDateToBeClosed", "DateToBeClosedLowerBound"),
                this.dtDateToBeClosedLB = this.__BuildControlDate("dtDateToBeClosedLB", "DateToBeClosedLowerBound"),
                this.dtDateToBeClosedUB = this.__BuildControlDate("dtDateToBeClosedUB", "DateToBeClosedUpperBound"));
            __AddRow(@__table, this.lblCustRepresentName = this.__BuildControlLabel("lblCustRepresentName", "CustRepresentNameLowerBound"),
                this.txtCustRepresentNameLB = this.__BuildControlEdit("txtCustRepresentNameLB", "CustRepresentNameLowerBound"),
                this.txtCustRepresentNameUB = this.__BuildControlEdit("txtCustRepresentNameUB", "CustRepresentNameUpperBound"));
            __AddRow(@__table, this.lblDelegationDate = this.__BuildControlLabel("lblDelegationDate", "DelegationDateLowerBound"),
                this.dtDelegationDateLB = this.__BuildControlDate("dtDelegationDateLB", "DelegationDateLowerBound"),
                this.dtDelegationDateUB = this.__BuildControlDate("dtDelegationDateUB", "DelegationDateUpperBound"));
            __AddRow(@__table, this.lblDelegationStatusCode = this.__BuildControlLabel("lblDelegationStatusCode", "DelegationStatusCodeLowerBound"),
                this.txtDelegationStatusCodeLB = this.__BuildControlEdit("txtDelegationStatusCodeLB", "DelegationStatusCodeLowerBound"),
                this.txtDelegationStatusCodeUB = this.__BuildControlEdit("txtDelegationStatusCodeUB", "DelegationStatusCodeUpperBound"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<contenttemplate>"));
            @__parser.AddParsedSubObject(@__table);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</contenttemplate>"));
        }

        private void __BuildControlTree(nptemelset_crm_reports_crmcustrepresentcomplaintlist_aspx @__ctrl)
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
