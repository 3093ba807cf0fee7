namespace ASP
{
    /// <summary>
    /// Compiled control for ~/Customization/Quataza/B2B/Controls/QuatazaB2BItemSearch.ascx, built from its markup:
    /// the name, code and group filters with their check boxes, the search and the clear buttons.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_quatazab2bitemsearch_ascx : global::QuatazaB2BItemSearch
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_quatazab2bitemsearch_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/QuatazaB2BItemSearch.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __AddFilterRow(global::System.Web.UI.IParserAccessor @__parser, global::System.Web.UI.Control check, string caption, string captionStyle, global::System.Web.UI.Control editor)
        {
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td>"));
            @__parser.AddParsedSubObject(check);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            <td" + captionStyle + "><b>" + caption + "</b></td>\r\n            <td" + (captionStyle.Length > 0 ? " style=\"width:150px;\"" : "") + ">"));
            @__parser.AddParsedSubObject(editor);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlTextBox(string id, int maxLength)
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = maxLength;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlCheckBox(string id)
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_quataza_b2b_controls_quatazab2bitemsearch_ascx @__ctrl)
        {
            this.chkStAd = this.__BuildControlCheckBox("chkStAd");
            this.txtStAd = this.__BuildControlTextBox("txtStAd", 100);
            this.chkStKod = this.__BuildControlCheckBox("chkStKod");
            this.txtStKod = this.__BuildControlTextBox("txtStKod", 35);
            this.chkGrKod = this.__BuildControlCheckBox("chkGrKod");
            this.cmbGrKod = new global::System.Web.UI.WebControls.DropDownList();
            this.cmbGrKod.ApplyStyleSheetSkin(this.Page);
            this.cmbGrKod.ID = "cmbGrKod";
            this.cmbGrKod.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.btnApplyFilter = new global::System.Web.UI.WebControls.Button();
            this.btnApplyFilter.ApplyStyleSheetSkin(this.Page);
            this.btnApplyFilter.ID = "btnApplyFilter";
            this.btnApplyFilter.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.btnApplyFilter.Height = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.btnApplyFilter.Text = "Ara";
            this.btnApplyFilter.Click += new global::System.EventHandler(this.btnApplyFilter_Click);
            this.btnResetFilter = new global::System.Web.UI.HtmlControls.HtmlInputButton("button");
            this.btnResetFilter.ID = "btnResetFilter";
            this.btnResetFilter.Style["width"] = "100px";
            this.btnResetFilter.Style["height"] = "25px";
            this.btnResetFilter.Value = "Temizle";
            this.pnlAra = new global::System.Web.UI.WebControls.Panel();
            this.pnlAra.ApplyStyleSheetSkin(this.Page);
            this.pnlAra.ID = "pnlAra";
            this.pnlAra.DefaultButton = "btnApplyFilter";

            global::System.Web.UI.IParserAccessor @__panel = ((global::System.Web.UI.IParserAccessor)(this.pnlAra));
            @__panel.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table>"));
            this.__AddFilterRow(@__panel, this.chkStAd, "Malzeme Adı", " style=\"width:120px;\"", this.txtStAd);
            this.__AddFilterRow(@__panel, this.chkStKod, "Malzeme No", "", this.txtStKod);
            this.__AddFilterRow(@__panel, this.chkGrKod, "Malzeme Grubu", "", this.cmbGrKod);
            @__panel.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </table>\r\n    <table>\r\n        <tr align=\"right\">\r\n            <td style=\"width:130px;\">&nbsp;</td>\r\n            <td style=\"width:100px;\">\r\n                "));
            @__panel.AddParsedSubObject(this.btnApplyFilter);
            @__panel.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            <td style=\"width:100px;\">\r\n                "));
            @__panel.AddParsedSubObject(this.btnResetFilter);
            @__panel.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr>\r\n    </table> \r\n"));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.pnlAra);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
