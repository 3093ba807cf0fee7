namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Order/B2BShoppingCart.ascx (B2BShoppingCart.ascx): the
    /// update panel upShoppingCart with the message panel pnlTop and the cart list dlCart (header with the select-all
    /// box, one row a cart line, footer with the save, delete and prepare-order buttons).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx : global::NUserControls_NPTemelSet_B2B_Order_B2BShoppingCart
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BShoppingCart.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx @__ctrl)
        {
            this.upShoppingCart = new global::System.Web.UI.UpdatePanel();
            this.upShoppingCart.ID = "upShoppingCart";
            this.upShoppingCart.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.upShoppingCart.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.upShoppingCart);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent(Control @__container)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__container));
            @__parser.AddParsedSubObject(new LiteralControl("<table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>"));
            this.pnlTop = new Panel();
            this.pnlTop.TemplateControl = this;
            this.pnlTop.ID = "pnlTop";
            @__parser.AddParsedSubObject(this.pnlTop);
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr><tr><td>"));

            this.dlCart = new DataList();
            this.dlCart.TemplateControl = this;
            this.dlCart.ID = "dlCart";
            this.dlCart.BorderStyle = BorderStyle.None;
            this.dlCart.BorderWidth = Unit.Pixel(1);
            this.dlCart.Width = Unit.Percentage(100D);
            this.dlCart.ItemStyle.BorderWidth = Unit.Pixel(0);
            this.dlCart.ItemStyle.Font.Size = FontUnit.XSmall;
            this.dlCart.ItemStyle.Wrap = false;
            this.dlCart.HeaderStyle.Font.Bold = true;
            this.dlCart.HeaderStyle.ForeColor = global::System.Drawing.Color.WhiteSmoke;
            this.dlCart.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildHeaderTemplate));
            this.dlCart.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildItemTemplate));
            this.dlCart.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildFooterTemplate));
            this.dlCart.ItemDataBound += new DataListItemEventHandler(this.dlCart_ItemDataBound);
            @__parser.AddParsedSubObject(this.dlCart);
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr></table>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildHeaderTemplate(Control @__container)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__container));
            @__parser.AddParsedSubObject(new LiteralControl("<table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\"><tr><th align=\"left\" style=\"width: 20px\">"));
            CheckBox @__cb = new CheckBox();
            @__cb.ID = "cbSelectAll";
            @__parser.AddParsedSubObject(@__cb);
            @__parser.AddParsedSubObject(new LiteralControl("</th><th align=\"left\" style=\"width: 150px\">"));
            @__parser.AddParsedSubObject(__Label("lblItemCodeCap", "Stok Kodu"));
            @__parser.AddParsedSubObject(new LiteralControl("</th><th align=\"left\">"));
            @__parser.AddParsedSubObject(__Label("lblItemNameCap", "Stok Adı"));
            @__parser.AddParsedSubObject(new LiteralControl("</th><th style=\"width: 50px\" align=\"left\">"));
            @__parser.AddParsedSubObject(__Label("lblAmountCap", "Miktar"));
            @__parser.AddParsedSubObject(new LiteralControl("</th><th style=\"width: 20px\"></th></tr></table>"));
        }

        private static Label __Label(string id, string text)
        {
            Label @__lbl = new Label();
            @__lbl.ID = id;
            @__lbl.Text = text;
            return @__lbl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildItemTemplate(Control @__container)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__container));
            @__parser.AddParsedSubObject(new LiteralControl("<table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\"><tr><td style=\"width: 20px\">"));
            CheckBox @__cb = new CheckBox();
            @__cb.ID = "cb_I";
            @__parser.AddParsedSubObject(@__cb);
            HiddenField @__hdn = new HiddenField();
            @__hdn.ID = "hdnIncKeyNo";
            @__hdn.DataBinding += delegate(object sender, EventArgs e) { ((HiddenField)sender).Value = Convert.ToString(__Row(sender)["SIRA"]); };
            @__parser.AddParsedSubObject(@__hdn);
            @__parser.AddParsedSubObject(new LiteralControl("</td><td style=\"width: 150px;\">"));
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__code = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__code.ID = "lblItemCode";
            @__code.DataBinding += delegate(object sender, EventArgs e) { ((Label)sender).Text = Convert.ToString(__Row(sender)["STOK_KODU"]); };
            @__parser.AddParsedSubObject(@__code);
            @__parser.AddParsedSubObject(new LiteralControl("</td><td>"));
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__name = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__name.ID = "lblItemName";
            @__name.DataBinding += delegate(object sender, EventArgs e) { ((Label)sender).Text = Convert.ToString(__Row(sender)["STOK_ADI"]); };
            @__parser.AddParsedSubObject(@__name);
            @__parser.AddParsedSubObject(new LiteralControl("</td><td style=\"width: 50px\">"));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__amount = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__amount.ID = "txtAmount";
            @__amount.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__amount.Decimal = 2;
            @__amount.Width = Unit.Pixel(40);
            @__amount.ValueChange += new global::Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.txtItemQuantity_ValueChange);
            @__amount.DataBinding += delegate(object sender, EventArgs e)
            {
                global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__target = (global::Dorlevel.WEB.UI.Editors.RCNumericEdit)sender;
                @__target.Text = Convert.ToString(__Row(sender)["STHAR_GCMIK"]);
                @__target.Enabled = this.IsVisible && this.EnableQuantity;
                @__target.AutoPostBack = this.EnableQuantityPB;
            };
            @__parser.AddParsedSubObject(@__amount);
            @__parser.AddParsedSubObject(new LiteralControl("</td><td style=\"width: 20px\">"));
            ImageButton @__del = new ImageButton();
            @__del.ID = "imgBtnDelete";
            @__del.CommandName = "DeleteItem";
            @__del.AlternateText = "Sepetten Çıkar";
            @__del.ImageUrl = "~/NImages/NButtons/delete.png";
            @__del.ToolTip = "Sepetten Çıkar";
            @__del.Click += new ImageClickEventHandler(this.imgBtnDelete_Click);
            @__del.DataBinding += delegate(object sender, EventArgs e)
            {
                ImageButton @__target = (ImageButton)sender;
                @__target.Visible = this.IsVisible;
                @__target.CommandArgument = Convert.ToString(__Row(sender)["SIRA"]);
            };
            @__parser.AddParsedSubObject(@__del);
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr></table>"));
        }

        private static global::System.Data.DataRowView __Row(object sender)
        {
            return (global::System.Data.DataRowView)((DataListItem)((Control)sender).BindingContainer).DataItem;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildFooterTemplate(Control @__container)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__container));
            @__parser.AddParsedSubObject(new LiteralControl("<table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\"><tr><td align=\"right\">"));
            @__parser.AddParsedSubObject(__Button("btnSave", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Save, "Miktarları Kaydet", this.btnSaveItems_Click));
            @__parser.AddParsedSubObject(__Button("btnDeleteSelItems", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Delete, "Seçilen Kalemleri Sil", this.btnDeleteSelItems_Click));
            @__parser.AddParsedSubObject(__Button("btnPrepareOrder", global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK, "Sipariş Oluştur", this.btnPrepareOrder_Click));
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr></table>"));
        }

        private global::Dorlevel.WEB.UI.Common.RCImgButton __Button(string id, global::Dorlevel.WEB.UI.Common.RCImgButtonType buttonType, string text, global::Infragistics.WebUI.WebDataInput.ClickHandler click)
        {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__btn = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__btn.ID = id;
            @__btn.ButtonType = buttonType;
            @__btn.Text = text;
            @__btn.Click += click;
            @__btn.DataBinding += delegate(object sender, EventArgs e) { ((Control)sender).Visible = this.IsVisible; };
            return @__btn;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
