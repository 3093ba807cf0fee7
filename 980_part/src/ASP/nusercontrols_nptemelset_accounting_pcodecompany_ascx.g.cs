namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Accounting/PCodeCompany.ascx (the company part of the project
    /// code registration page), built from its markup: the project code labels and the database group with the
    /// company check list, the save and back buttons and the company grid, then the language bag.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_accounting_pcodecompany_ascx : global::NUserControls_NPTemelSet_Accounting_PCodeCompany
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_accounting_pcodecompany_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Accounting/PCodeCompany.ascx";
        }

        private global::Dorlevel.WEB.UI.RCLabel __BuildLabel(string id)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.BackColor = global::System.Drawing.Color.FromName("Control");
            return @__ctrl;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableRow __BuildRow(string align, int colSpan, global::System.Web.UI.Control content)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            if (align != null)
                @__cell.Align = align;
            if (colSpan > 0)
                @__cell.ColSpan = colSpan;
            @__cell.Controls.Add(content);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(@__cell);
            return @__row;
        }

        private void __BuildControlInner(global::System.Web.UI.Control @__ctrl)
        {
            this.cblCompany = new global::Dorlevel.WEB.UI.Editors.RCCheckBoxList();
            this.cblCompany.ApplyStyleSheetSkin(this.Page);
            this.cblCompany.ID = "cblCompany";
            this.pnlComp = new global::System.Web.UI.WebControls.Panel();
            this.pnlComp.ApplyStyleSheetSkin(this.Page);
            this.pnlComp.ID = "pnlComp";
            this.pnlComp.Height = global::System.Web.UI.WebControls.Unit.Pixel(300);
            this.pnlComp.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Auto;
            this.pnlComp.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            ((global::System.Web.UI.IParserAccessor)(this.pnlComp)).AddParsedSubObject(this.cblCompany);
            this.btnSaveComp = new global::System.Web.UI.WebControls.Button();
            this.btnSaveComp.ApplyStyleSheetSkin(this.Page);
            this.btnSaveComp.ID = "btnSaveComp";
            this.btnSaveComp.Text = "Kaydet";
            this.btnSaveComp.Click += new global::System.EventHandler(this.btnSaveComp_Click);
            this.lbBack = new global::System.Web.UI.WebControls.LinkButton();
            this.lbBack.ApplyStyleSheetSkin(this.Page);
            this.lbBack.ID = "lbBack";
            this.lbBack.Text = "Geri Dön";
            this.lbBack.Click += new global::System.EventHandler(this.lbBack_Click);
            this.CompStrGrid = new global::Dorlevel.WEB.UI.Grid.RCStrGrid();
            this.CompStrGrid.ApplyStyleSheetSkin(this.Page);
            this.CompStrGrid.ID = "CompStrGrid";
            this.CompStrGrid.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.CellPadding = 10;
            @__table.CellSpacing = 0;
            @__table.Width = "100%";
            @__table.Rows.Add(__BuildRow(null, 0, this.pnlComp));
            @__table.Rows.Add(__BuildRow("right", 0, this.btnSaveComp));
            @__table.Rows.Add(__BuildRow("right", 2, this.lbBack));
            @__table.Rows.Add(__BuildRow(null, 0, this.CompStrGrid));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__table);
        }

        private void __BuildControlTree(nusercontrols_nptemelset_accounting_pcodecompany_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.lblProCl = this.__BuildLabel("lblProCl");
            this.lblProCl.Text = "Proje Kodu";
            this.lblProC = this.__BuildLabel("lblProC");
            this.DGroupComp = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroupComp.TemplateControl = this;
            this.DGroupComp.ApplyStyleSheetSkin(this.Page);
            this.DGroupComp.ID = "DGroupComp";
            this.DGroupComp.GroupCaption = "Veritabanı Bilgileri";
            this.DGroupComp.Description = "Proje kodunun başka yıllara ait veritabanlarında da bilgileri var ise ilgili veritabanlarını seçebilirsiniz.";
            this.DGroupComp.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            this.DGroupComp.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlInner));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n <tr>\r\n   <td>\r\n      "));
            @__parser.AddParsedSubObject(this.lblProCl);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n      "));
            @__parser.AddParsedSubObject(this.lblProC);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n   </td>\r\n </tr>\r\n <tr>\r\n   <td>\r\n     "));
            @__parser.AddParsedSubObject(this.DGroupComp);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n   </td>\r\n </tr>\r\n</table>\r\n"));
            this.LangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBagExt.TemplateControl = this;
            this.LangBagExt.ID = "LangBagExt";
            @__parser.AddParsedSubObject(this.LangBagExt);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
