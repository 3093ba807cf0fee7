namespace ASP
{
    /// <summary>
    /// Compiled control for ~/Customization/Sellador/B2B/SelladorMasterInfo.ascx, built from its markup.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_sellador_b2b_selladormasterinfo_ascx : global::Customization_Sellador_B2B_SelladorMasterInfo
    {
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_sellador_b2b_selladormasterinfo_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Sellador/B2B/SelladorMasterInfo.ascx";
            if ((global::ASP.customization_sellador_b2b_selladormasterinfo_ascx.__initialized == false))
            {
                global::ASP.customization_sellador_b2b_selladormasterinfo_ascx.__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx __BuildControlucCustCode()
        {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx();
            this.ucCustCode = @__ctrl;
            // The control is stored in its field first, then initialized against the hosting page
            // so it can build its own children.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucCustCode";
            // UIPopKey and DataField are the keys this editor is read and filled by; changing
            // either breaks the code that looks them up.
            @__ctrl.UIPopKey = "CustomerId";
            @__ctrl.DataField = "CARI_KODU";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildLabel(string id, string text)
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The skin is applied before any property is set, so the ForeColor set below overrides
            // whatever the page theme gives.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(text));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdcDelDate()
        {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcDelDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcDelDate";
            @__ctrl.DataField = "SIPARIS_TEST";
            // The editor is bound to SIPARIS_TEST but keyed as DeliveryDate, so renaming either
            // side needs both names checked.
            @__ctrl.UIPOPKey = "DeliveryDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlcmbProje()
        {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbProje = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbProje";
            @__ctrl.DataField = "PROJE_KODU";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_sellador_b2b_selladormasterinfo_ascx @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children render in the order added, and the literals carry the open and close tags
            // of the table, so a control inserted here must sit between a matching pair of
            // literals.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n<table>\r\n    <tr>\r\n        <td colspan=\"2\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlucCustCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n   \r\n    <tr>\r\n        <td>\r\n            "));
            this.lblSipTar = this.__BuildLabel("lblSipTar", " Sipariş Tarihi\r\n            ");
            @__parser.AddParsedSubObject(this.lblSipTar);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcdcDelDate());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            this.Label1 = this.__BuildLabel("Label1", " Proje Kodu\r\n            ");
            @__parser.AddParsedSubObject(this.Label1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlcmbProje());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base setup must run before the tree is built.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
