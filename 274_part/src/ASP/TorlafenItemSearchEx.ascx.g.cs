namespace ASP
{
    /// <summary>
    /// Compiled control for ~/Customization/Torlafen/B2B/TorlafenItemSearchEx.ascx, built from its markup: the
    /// product name box, the brand, model, assembly, part group and maker lists (each choice refills the next),
    /// the warning and the clear and search buttons.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_torlafen_b2b_torlafenitemsearchex_ascx : global::TorlafenItemSearchEx
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_torlafen_b2b_torlafenitemsearchex_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Torlafen/B2B/TorlafenItemSearchEx.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLabel(string id, string text)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlCombo(string id, global::System.EventHandler selectedIndexChanged)
        {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            if (selectedIndexChanged != null)
            {
                @__ctrl.AutoPostBack = true;
                @__ctrl.SelectedIndexChanged += selectedIndexChanged;
            }
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlButton(string id, string text, global::System.EventHandler click)
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.AccessKey = text.Substring(0, 1);
            @__ctrl.Text = text;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(75, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Click += click;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_torlafen_b2b_torlafenitemsearchex_ascx @__ctrl)
        {
            this.lblSrc = this.__BuildControlLabel("lblSrc", "Ürün adında geçen");
            this.txtFind = new global::System.Web.UI.WebControls.TextBox();
            this.txtFind.ApplyStyleSheetSkin(this.Page);
            this.txtFind.ID = "txtFind";
            this.txtFind.Width = new global::System.Web.UI.WebControls.Unit(99, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.txtFind.Height = new global::System.Web.UI.WebControls.Unit(24, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.txtFind.Font.Size = global::System.Web.UI.WebControls.FontUnit.Large;
            this.lblMarka = this.__BuildControlLabel("lblMarka", "Marka");
            this.lblModel = this.__BuildControlLabel("lblModel", "Model");
            this.lblAksam = this.__BuildControlLabel("lblAksam", "Aksam");
            this.lblParca = this.__BuildControlLabel("lblParca", "Parça Grubu");
            this.lblUretici = this.__BuildControlLabel("lblUretici", "Üretici");
            this.cmbMarka = this.__BuildControlCombo("cmbMarka", new global::System.EventHandler(this.cmbMarka_SelectedIndexChanged));
            this.cmbModel = this.__BuildControlCombo("cmbModel", new global::System.EventHandler(this.cmbModel_SelectedIndexChanged));
            this.cmbAksam = this.__BuildControlCombo("cmbAksam", new global::System.EventHandler(this.cmbAksam_SelectedIndexChanged));
            this.cmbParca = this.__BuildControlCombo("cmbParca", new global::System.EventHandler(this.cmbParca_SelectedIndexChanged));
            this.cmbUretici = this.__BuildControlCombo("cmbUretici", null);
            this.lblWarning = new global::System.Web.UI.WebControls.Label();
            this.lblWarning.ApplyStyleSheetSkin(this.Page);
            this.lblWarning.ID = "lblWarning";
            this.lblWarning.Text = "Arama işleminizin gerçekleştirilmesi için lütfen kriter belirtiniz!";
            this.lblWarning.Visible = false;
            this.btnTemizle = this.__BuildControlButton("btnTemizle", "Temizle", new global::System.EventHandler(this.btnTemizle_Click));
            this.btnAra = this.__BuildControlButton("btnAra", "Ara", new global::System.EventHandler(this.btnAra_Click));
            this.pnlAra = new global::System.Web.UI.WebControls.Panel();
            this.pnlAra.ApplyStyleSheetSkin(this.Page);
            this.pnlAra.ID = "pnlAra";
            this.pnlAra.DefaultButton = "btnAra";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(this.pnlAra));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table style=\"border-collapse: collapse; empty-cells: show; padding-right: 2px; padding-left: 2px;\"\r\n        class=\"Aborderbottom\" width=\"100%\">\r\n        <tr style=\"background-color: #eee\">\r\n            <th>\r\n                "));
            @__parser.AddParsedSubObject(this.lblSrc);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </th>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                "));
            @__parser.AddParsedSubObject(this.txtFind);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr style=\"background-color: #eee\">"));
            foreach (global::System.Web.UI.Control @__label in new global::System.Web.UI.Control[] { this.lblMarka, this.lblModel, this.lblAksam, this.lblParca, this.lblUretici })
            {
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <th>\r\n                "));
                @__parser.AddParsedSubObject(@__label);
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <br />\r\n            </th>"));
            }
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </tr>\r\n        <tr>"));
            foreach (global::System.Web.UI.Control @__combo in new global::System.Web.UI.Control[] { this.cmbMarka, this.cmbModel, this.cmbAksam, this.cmbParca, this.cmbUretici })
            {
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <td style=\"width: 20%\">\r\n                "));
                @__parser.AddParsedSubObject(@__combo);
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>"));
            }
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </tr>\r\n        <tr class=\"Anoborder\">\r\n            <td colspan=\"3\" align=\"center\">\r\n                "));
            @__parser.AddParsedSubObject(this.lblWarning);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td  colspan=\"2\" align=\"right\">\r\n             "));
            @__parser.AddParsedSubObject(this.btnTemizle);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(this.btnAra);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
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
