namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/MyCustomer/HistoryInfo.ascx, built from its markup: the
    /// window opener and the history group whose scrolling panel holds the header row and the data row that the base
    /// class MyCustomer_HistoryInfo fills.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_historyinfo_ascx : global::MyCustomer_HistoryInfo
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_mycustomer_historyinfo_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/HistoryInfo.ascx";
        }

        private static global::System.Web.UI.HtmlControls.HtmlTable @__BuildTable(string id, string cssClass)
        {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__ctrl.ID = id;
            @__ctrl.Width = "100%";
            if (cssClass != null)
                @__ctrl.Attributes["class"] = cssClass;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            return @__ctrl;
        }

        private static void @__AddInRow(global::System.Web.UI.HtmlControls.HtmlTable outer, global::System.Web.UI.Control content)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__cell.Controls.Add(content);
            @__row.Cells.Add(@__cell);
            outer.Rows.Add(@__row);
        }

        private void @__BuildControlInner(global::System.Web.UI.Control @__ctrl)
        {
            this.tblHeader = @__BuildTable("tblHeader", "headerItemTable");
            this.tblHeaderRow = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.tblHeaderRow.ID = "tblHeaderRow";
            this.tblHeader.Rows.Add(this.tblHeaderRow);
            this.tblData = @__BuildTable("tblData", "cellItemTableContainer");
            this.tblDataRow = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.tblDataRow.ID = "tblDataRow";
            this.tblData.Rows.Add(this.tblDataRow);
            this.tblHistoryInfo = @__BuildTable("tblHistoryInfo", null);
            @__AddInRow(this.tblHistoryInfo, this.tblHeader);
            @__AddInRow(this.tblHistoryInfo, this.tblData);
            this.pnlHistoryInfo = new global::System.Web.UI.WebControls.Panel();
            this.pnlHistoryInfo.ApplyStyleSheetSkin(this.Page);
            this.pnlHistoryInfo.ID = "pnlHistoryInfo";
            this.pnlHistoryInfo.Width = global::System.Web.UI.WebControls.Unit.Pixel(1100);
            this.pnlHistoryInfo.Height = global::System.Web.UI.WebControls.Unit.Pixel(400);
            this.pnlHistoryInfo.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Auto;
            ((global::System.Web.UI.IParserAccessor)(this.pnlHistoryInfo)).AddParsedSubObject(this.tblHistoryInfo);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.pnlHistoryInfo);
        }

        private void __BuildControlTree(nusercontrols_nptemelset_crm_mycustomer_historyinfo_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__cwo = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            this.cwoHistory = @__cwo;
            @__cwo.ID = "cwoHistory";
            @__cwo.OpenInNewWindow = true;
            @__parser.AddParsedSubObject(@__cwo);
            global::Dorlevel.WEB.UI.Common.DGroup @__dg = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgHistoryInfo = @__dg;
            @__dg.ApplyStyleSheetSkin(this.Page);
            @__dg.ID = "dgHistoryInfo";
            @__dg.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            @__dg.Height = global::System.Web.UI.WebControls.Unit.Percentage(100);
            @__dg.GroupCaption = "Tarihçe";
            @__dg.Description = "Bu alanda, müşteriye ait hareket bilgileri kronolojik düzende gösterilmektedir.";
            @__dg.ImageURL = "~/NImages/CRM/tarihce.png";
            @__dg.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            @__dg.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlInner));
            @__parser.AddParsedSubObject(@__dg);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
