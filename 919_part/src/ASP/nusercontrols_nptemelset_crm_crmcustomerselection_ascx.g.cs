namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/CRMCustomerSelection.ascx, built from its markup: the
    /// customer code editor with the next incremental value control and the refresh button, and the customer name row.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcustomerselection_ascx : global::NUserControls_NPTemelSet_CRM_CRMCustomerCode
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcustomerselection_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMCustomerSelection.ascx";
        }

        private global::Dorlevel.WEB.UI.RCLabel __BuildLabel(string id, string popKey)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableCell __BuildCell(global::System.Web.UI.Control content)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__cell.Controls.Add(content);
            return @__cell;
        }

        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmcustomerselection_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RCCustomerLbl = this.__BuildLabel("RCCustomerLbl", "CustomerCode");
            this.RCCustomerEdt = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCCustomerEdt.ApplyStyleSheetSkin(this.Page);
            this.RCCustomerEdt.ID = "RCCustomerEdt";
            this.RCCustomerEdt.UIPOPKey = "CustomerCode";
            this.RCCustomerEdt.DescriptionObjID = "RCCustomerName";
            global::ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx @__next = new global::ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx();
            this.NextValueCtrl = @__next;
            @__next.InitializeAsUserControl(this.Page);
            @__next.ID = "NextValueCtrl";
            this.RCCustomerImg = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCCustomerImg.TemplateControl = this;
            this.RCCustomerImg.ApplyStyleSheetSkin(this.Page);
            this.RCCustomerImg.ID = "RCCustomerImg";
            this.RCCustomerImg.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            this.RCCustomerImg.CustomImageURL = "~/NImages/NButtons/refresh_icon.png";
            this.RCCustomerImg.CausesValidation = false;
            this.RCCustomerImg.Click += this.RCCustomerImg_Click;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__codeRow = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__codeRow.Cells.Add(__BuildCell(this.RCCustomerLbl));
            @__codeRow.Cells.Add(__BuildCell(this.RCCustomerEdt));
            @__codeRow.Cells.Add(__BuildCell(this.NextValueCtrl));
            @__codeRow.Cells.Add(__BuildCell(this.RCCustomerImg));

            this.RCLabel1 = this.__BuildLabel("RCLabel1", "CustomerName");
            this.RCCustomerName = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCCustomerName.ApplyStyleSheetSkin(this.Page);
            this.RCCustomerName.ID = "RCCustomerName";
            this.RCCustomerName.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            this.RCCustomerName.CssClass = "Header4";
            this.RCCustomerName.UIPOPKey = "CustomerName";
            this.rowCustName = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowCustName.ID = "rowCustName";
            this.rowCustName.Cells.Add(__BuildCell(this.RCLabel1));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__nameCell = __BuildCell(this.RCCustomerName);
            @__nameCell.ColSpan = 2;
            @__nameCell.Align = "left";
            this.rowCustName.Cells.Add(@__nameCell);

            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.CellPadding = 4;
            @__table.Border = 0;
            @__table.Rows.Add(@__codeRow);
            @__table.Rows.Add(this.rowCustName);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<div style=\"width: 100%\" class=\"MessageBox\">\r\n    "));
            @__parser.AddParsedSubObject(@__table);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
