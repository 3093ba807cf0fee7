namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx, built from its markup.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_reports_customercode_ascx : global::NUserControls_NPTemelSet_B2B_Reports_CustomerCode
    {
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_reports_customercode_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx.__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx.__initialized = true;
            }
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
            @__ctrl.OnLookUpFilter += new global::Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.txtCustomerCode_OnLookUpFilter);
            @__ctrl.ValueChange += new global::Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.txtCustomerCode_ValueChange);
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
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Text = "Lütfen üzerinde işlem yapabileceğiniz bir cari giriniz!";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrTxtCustCode()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trTxtCustCode = @__ctrl;
            @__ctrl.ID = "trTxtCustCode";
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell;
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Controls.Add(this.__BuildControltxtCustomerCode());
            @__ctrl.Cells.Add(@__cell);
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.InnerHtml = "&nbsp;";
            @__ctrl.Cells.Add(@__cell);
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Controls.Add(this.__BuildControllblWarn());
            @__ctrl.Cells.Add(@__cell);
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
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_reports_customercode_ascx @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<table cellpadding=\"0\" cellspacing=\"0\">\r\n    "));
            @__parser.AddParsedSubObject(this.__BuildControltrTxtCustCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</table>\r\n"));
            @__parser.AddParsedSubObject(this.__BuildControllbCustomerCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
