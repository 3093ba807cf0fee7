namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Reports/CustomerCodeEx.ascx, built from its markup.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_reports_customercodeex_ascx : global::NUserControls_NPTemelSet_B2B_Reports_CustomerCodeEx
    {
        /// <summary>
        /// Static, so the flag is shared by every instance in the application domain. The first
        /// construction sets it and nothing here clears it.
        /// </summary>
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_reports_customercodeex_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCodeEx.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx.__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx.__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCustomerCode()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCustomerCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCustomerCode";
            @__ctrl.Text = "tCustomerCode";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControllabelColumn()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The cell has an ID and a field, so the code-behind can reach the whole label column,
            // not just the label.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.labelColumn = @__ctrl;
            @__ctrl.ID = "labelColumn";
            @__ctrl.Attributes["class"] = "tdCustomerCode";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals reproduce the markup's layout; removing them changes only
            // the rendered HTML.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControllblCustomerCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtCustomerCode()
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCustomerCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCustomerCode";
            @__ctrl.UIPOPKey = "CustomerCode";
            // Both handlers belong to the code-behind; this is the only place they are attached.
            @__ctrl.OnLookUpFilter += new global::Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.txtCustomerCode_OnLookUpFilter);
            @__ctrl.ValueChange += new global::Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.txtCustomerCode_ValueChange);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllbCustomerCode()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lbCustomerCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCustomerCode";
            // Unlike the other labels, this one is explicitly visible from the start.
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblWarn()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblWarn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblWarn";
            // Hidden until code sets Visible; the red colour and fixed text come from the markup.
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Text = "Lütfen üzerinde işlem yapabileceğiniz bir cari giriniz!";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCustomerName()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCustomerName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCustomerName";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCustomerCodeDesc()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCustomerCodeDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCustomerCodeDesc";
            @__ctrl.Font.Bold = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlCustomerDescRow()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.CustomerDescRow = @__ctrl;
            @__ctrl.ID = "CustomerDescRow";
            // The whole row starts hidden. The name label is hidden on its own as well, so showing
            // the row alone still leaves the name hidden.
            @__ctrl.Visible = false;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell;
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Controls.Add(this.__BuildControllblCustomerName());
            @__ctrl.Cells.Add(@__cell);
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Controls.Add(this.__BuildControllblCustomerCodeDesc());
            @__ctrl.Cells.Add(@__cell);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_reports_customercodeex_ascx @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The table and its first row are plain literals, not server controls. Their open tags
            // are closed only by the literals added further down, so reordering these calls breaks
            // the HTML nesting.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n    <tr>\r\n        "));
            @__parser.AddParsedSubObject(this.__BuildControllabelColumn());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControltxtCustomerCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControllbCustomerCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            \r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControllblWarn());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    "));
            // The description row is added between literals, so it renders as the table's second
            // row.
            @__parser.AddParsedSubObject(this.__BuildControlCustomerDescRow());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base class initializes first; the control tree is built after it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
