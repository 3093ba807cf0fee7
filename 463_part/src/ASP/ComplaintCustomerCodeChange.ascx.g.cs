namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/ComplaintCustomerCodeChange.ascx: the language bag, the
    /// complaint and customer code hidden fields and the group DGChangeCode with the complaint code and subject, the new
    /// customer code with its name, and the cancel / ok buttons.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_complaintcustomercodechange_ascx : global::NUserControls_NPTemelSet_CRM_ComplaintCustomerCodeChange
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_complaintcustomercodechange_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/ComplaintCustomerCodeChange.ascx";
        }

        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLabel(string id, string popKey)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlDBLabel(string id)
        {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlButton(string id, global::Dorlevel.WEB.UI.Common.RCImgButtonType buttonType, global::Infragistics.WebUI.WebDataInput.ClickHandler click)
        {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ButtonType = buttonType;
            ((global::System.Web.UI.WebControls.IButtonControl)(@__ctrl)).CausesValidation = false;
            @__ctrl.Click += click;
            return @__ctrl;
        }

        /// <summary>A table row: one cell a control, with the given align and column span (empty / 0 for none).</summary>
        private static global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlRow(string[] aligns, int[] spans, params global::System.Web.UI.Control[] cells)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            for (int i = 0; i < cells.Length; i++)
            {
                global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
                if (aligns[i].Length > 0)
                    @__cell.Align = aligns[i];
                if (spans[i] > 0)
                    @__cell.ColSpan = spans[i];
                @__cell.Controls.Add(cells[i]);
                @__row.Cells.Add(@__cell);
            }
            return @__row;
        }

        private void __BuildControlInner(global::System.Web.UI.Control @__container)
        {
            this.RCComplaintCodeLbl = this.__BuildControlLabel("RCComplaintCodeLbl", "ComplaintCode");
            this.RCComplaintCode = this.__BuildControlDBLabel("RCComplaintCode");
            this.RCSubjectLbl = this.__BuildControlLabel("RCSubjectLbl", "Subject");
            this.RCComplaintSubject = this.__BuildControlDBLabel("RCComplaintSubject");
            this.RcCustomerCodeLbl = this.__BuildControlLabel("RcCustomerCodeLbl", "CustomerCode");
            this.RCCustomerCodeEdt = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCCustomerCodeEdt.TemplateControl = this;
            this.RCCustomerCodeEdt.ApplyStyleSheetSkin(this.Page);
            this.RCCustomerCodeEdt.ID = "RCCustomerCodeEdt";
            this.RCCustomerCodeEdt.UIPOPKey = "CustomerCode";
            this.RCCustomerCodeEdt.DescriptionObjID = "RCCustomerName";
            this.RCCustomerName = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.RCCustomerName.TemplateControl = this;
            this.RCCustomerName.ApplyStyleSheetSkin(this.Page);
            this.RCCustomerName.ID = "RCCustomerName";
            this.RCCustomerName.CssClass = "Coloredlabel";
            this.RCCustomerName.Font.Bold = true;
            this.RCCustomerName.UIPOPKey = "CustomerName";
            this.ImgCancel = this.__BuildControlButton("ImgCancel", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel, this.DoCancel);
            this.Imgok = this.__BuildControlButton("Imgok", global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK, this.DoChange);
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Rows.Add(__BuildControlRow(new string[] { "", "left" }, new int[] { 0, 2 }, this.RCComplaintCodeLbl, this.RCComplaintCode));
            @__table.Rows.Add(__BuildControlRow(new string[] { "", "left" }, new int[] { 0, 2 }, this.RCSubjectLbl, this.RCComplaintSubject));
            @__table.Rows.Add(__BuildControlRow(new string[] { "", "", "left" }, new int[] { 0, 0, 0 }, this.RcCustomerCodeLbl, this.RCCustomerCodeEdt, this.RCCustomerName));
            @__table.Rows.Add(__BuildControlRow(new string[] { "right", "left" }, new int[] { 0, 2 }, this.ImgCancel, this.Imgok));
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__table);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_complaintcustomercodechange_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RCLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RCLangBagExt.ID = "RCLangBagExt";
            @__parser.AddParsedSubObject(this.RCLangBagExt);
            this.hdnComplaintCode = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnComplaintCode.ID = "hdnComplaintCode";
            @__parser.AddParsedSubObject(this.hdnComplaintCode);
            this.hdnCustomerCode = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCustomerCode.ID = "hdnCustomerCode";
            @__parser.AddParsedSubObject(this.hdnCustomerCode);
            this.DGChangeCode = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGChangeCode.TemplateControl = this;
            this.DGChangeCode.ApplyStyleSheetSkin(this.Page);
            this.DGChangeCode.ID = "DGChangeCode";
            this.DGChangeCode.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.DGChangeCode.Description = "test";
            this.DGChangeCode.ImageURL = "~/NImages/sikayet_musteri_kodu_degistirme.png";
            this.DGChangeCode.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            this.DGChangeCode.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlInner);
            @__parser.AddParsedSubObject(this.DGChangeCode);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
