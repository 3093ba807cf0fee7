namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;

    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Order/B2BOrderDeliveryCust.ascx, built from the
    /// markup that 257_part keeps for the older copy of this control (search panel, result list and the
    /// delivery customer form), with the controls the kept code-behind adds to it: the opportunity button,
    /// view and list (ucOpportunities) and the authorised person row.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_b2borderdeliverycust_ascx : global::NUserControls_NPTemelSet_B2B_Order_B2BOrderDeliveryCust
    {
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_b2borderdeliverycust_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BOrderDeliveryCust.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_order_b2borderdeliverycust_ascx.__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_b2b_order_b2borderdeliverycust_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Control implements IParserAccessor explicitly, so AddParsedSubObject can only be reached
        /// through this cast.
        /// </summary>
        private static IParserAccessor __P(Control @__ctrl)
        {
            return ((IParserAccessor)(@__ctrl));
        }

        private static Unit __Px(double value)
        {
            return new Unit(value, UnitType.Pixel);
        }

        /// <summary>
        /// A null uiPOPKey leaves UIPOPKey at its default, as for lblAuth and lblFax below.
        /// </summary>
        private RCLabel __Label(string id, string text, string uiPOPKey)
        {
            RCLabel @__ctrl = new RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            if (uiPOPKey != null)
                @__ctrl.UIPOPKey = uiPOPKey;
            return @__ctrl;
        }

        /// <summary>
        /// A null dataField or uiPOPKey leaves that property unset. A width of zero or less sets no
        /// width, so the 0 passed for the short fields keeps the skin's or control's own width.
        /// </summary>
        private RCTextEdit __TextEdit(string id, string dataField, string uiPOPKey, double width)
        {
            RCTextEdit @__ctrl = new RCTextEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (dataField != null)
                @__ctrl.DataField = dataField;
            if (uiPOPKey != null)
                @__ctrl.UIPOPKey = uiPOPKey;
            if (width > 0)
                @__ctrl.Width = __Px(width);
            return @__ctrl;
        }

        /// <summary>
        /// Only btnSaveDeliveryCust passes true. Search, new customer, opportunity and forward post
        /// back without running validators, so they still work while the detail form is empty or
        /// invalid.
        /// </summary>
        private Button __Button(string id, string text, bool causesValidation, System.EventHandler click)
        {
            Button @__ctrl = new Button();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.CausesValidation = causesValidation;
            @__ctrl.Click += click;
            return @__ctrl;
        }

        /// <summary>
        /// Every panel built here spans the full width and shows groupingText as its caption.
        /// </summary>
        private Panel __Panel(string id, string groupingText)
        {
            Panel @__ctrl = new Panel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.GroupingText = groupingText;
            @__ctrl.Width = new Unit(100D, UnitType.Percentage);
            return @__ctrl;
        }

        /// <summary>A table row of the given cells; each cell holds its controls, an empty cell a blank.</summary>
        private static HtmlTableRow __Row(params Control[][] cells)
        {
            // Each array becomes exactly one td. __Row(__C(a), __C(b)) gives two cells, and an
            // empty array gives an empty cell.
            HtmlTableRow @__row = new HtmlTableRow();
            foreach (Control[] controls in cells)
            {
                HtmlTableCell @__cell = new HtmlTableCell("td");
                foreach (Control @__ctrl in controls)
                    @__cell.Controls.Add(@__ctrl);
                @__row.Cells.Add(@__cell);
            }
            return @__row;
        }

        private static Control[] __C(params Control[] controls)
        {
            return controls;
        }

        /// <summary>The value of column of the data row that the list item a control sits in is bound to.</summary>
        private static string __Eval(object sender, string column)
        {
            // sender must sit directly in a DataList item bound to a DataRowView. Any other
            // container or data item makes these casts throw, and a column name missing from the
            // row throws as well.
            IDataItemContainer @__container = (IDataItemContainer)((Control)sender).BindingContainer;
            return System.Convert.ToString(((System.Data.DataRowView)@__container.DataItem)[column]);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Panel __BuildControlpnlConstraint()
        {
            this.lblCKod = this.__Label("lblCKod", "Cari Kodu", null);
            this.txtCKod = new TextBox();
            this.txtCKod.ApplyStyleSheetSkin(this.Page);
            this.txtCKod.ID = "txtCKod";
            this.lblCIsim = this.__Label("lblCIsim", "Cari İsim", null);
            this.txtCIsim = new TextBox();
            this.txtCIsim.ApplyStyleSheetSkin(this.Page);
            this.txtCIsim.ID = "txtCIsim";
            this.txtCIsim.Width = __Px(400D);
            this.btnAra = this.__Button("btnAra", "Ara", false, this.btnAra_OnClick);
            this.btnYeni = this.__Button("btnYeni", "Yeni Cari", false, this.btnYeni_OnClick);
            this.btnFirsat = this.__Button("btnFirsat", "Fırsat Seç", false, this.btnFirsat_OnClick);
            this.btnShowDelCust = new LinkButton();
            this.btnShowDelCust.ApplyStyleSheetSkin(this.Page);
            this.btnShowDelCust.ID = "btnShowDelCust";
            this.btnShowDelCust.ForeColor = System.Drawing.Color.Blue;
            this.btnShowDelCust.Click += this.btnShowDelCust_Click;
            __P(this.btnShowDelCust).AddParsedSubObject(new LiteralControl(" Seçmiş olduğunuz teslim carisini bilgilerini görmek ya da değiştirmek için tıklayınız! "));

            HtmlTable @__search = new HtmlTable();
            @__search.Rows.Add(__Row(__C(this.lblCKod), __C(this.txtCKod)));
            @__search.Rows.Add(__Row(__C(this.lblCIsim), __C(this.txtCIsim)));
            // The buttons share one cell, which spans both columns of the label and text box rows
            // above it.
            HtmlTableRow @__buttons = __Row(__C(this.btnAra, new LiteralControl(" "), this.btnYeni, new LiteralControl(" "), this.btnFirsat));
            @__buttons.Cells[0].Align = "right";
            @__buttons.Cells[0].ColSpan = 2;
            @__search.Rows.Add(@__buttons);
            HtmlTableRow @__show = __Row(__C(this.btnShowDelCust));
            @__show.Cells[0].Align = "left";
            @__show.Cells[0].ColSpan = 2;
            @__search.Rows.Add(@__show);

            Panel @__ctrl = this.__Panel("pnlConstraint", "Kayıtlı Teslim Cari Arama");
            this.pnlConstraint = @__ctrl;
            // Pressing Enter in the search boxes posts as btnAra. The string must stay equal to
            // btnAra's ID.
            @__ctrl.DefaultButton = "btnAra";
            @__ctrl.Controls.Add(@__search);
            return @__ctrl;
        }

        /// <summary>
        /// These four arrays are parallel: header i titles column i, and ids i name their labels.
        /// The loops index the id arrays by the length of __headers and __columns, so a shorter id
        /// array throws.
        /// </summary>
        private static readonly string[] __headers = { "Cari Kodu", "Cari İsim", "Telefon", "Adres", "İlçe", "İl", "Ülke", "Posta Kodu", "Vergi Dairesi", "Vergi Numarası" };
        private static readonly string[] __headerIds = { "lblLKod", "lblLIsim", "lblLTel", "lblLAdr", "lblIlce", "lblIl", "lblUlke", "lblZip", "lblTax", "lblTaxNo" };
        private static readonly string[] __columns = { "CARI_KOD", "CARI_ISIM", "CARI_TEL", "CARI_ADRES", "CARI_ILCE", "CARI_IL", "ULKE_KODU", "POSTAKODU", "VERGI_DAIRESI", "VERGI_NUMARASI" };
        private static readonly string[] __columnIds = { "dblLKod", "dblLIsim", "dblLTel", "dblLAdr", "dblLIlce", "dblLIl", "dblLUlke", "dblLIZip", "dblLTax", "dblLTaxNo" };

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderTemplate(Control @__ctrl)
        {
            IParserAccessor @__parser = __P(@__ctrl);
            // The header opens the table that the footer template closes, and each item adds one
            // row to it. The two 20px cells sit above the select and edit button cells of every
            // item.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<table width=\"100%\">\r\n    <tr class=\"DataListHeader\">\r\n        <td style=\"width: 20px\"></td>\r\n        <td style=\"width: 20px\"></td>\r\n"));
            for (int i = 0; i < __headers.Length; i++)
            {
                Label @__label = new Label();
                @__label.ApplyStyleSheetSkin(this.Page);
                @__label.ID = __headerIds[i];
                @__label.Text = __headers[i];
                @__parser.AddParsedSubObject(new LiteralControl("        <td>"));
                @__parser.AddParsedSubObject(@__label);
                @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n"));
            }
            @__parser.AddParsedSubObject(new LiteralControl("    </tr>\r\n"));
        }

        private ImageButton __ImageButton(string id, string commandName, string imageUrl, string toolTip, ImageClickEventHandler click)
        {
            ImageButton @__ctrl = new ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // DataList reads the "Select" and "Edit" command names as its own select and edit
            // commands, on top of the Click handler given here.
            @__ctrl.CommandName = commandName;
            @__ctrl.ImageUrl = imageUrl;
            @__ctrl.ToolTip = toolTip;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Text", "Detay Göster");
            // The row's customer code is what the click handlers read back.
            @__ctrl.DataBinding += delegate(object sender, System.EventArgs e) { ((ImageButton)sender).CommandArgument = __Eval(sender, "CARI_KOD"); };
            @__ctrl.Click += click;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlItemTemplate(Control @__ctrl)
        {
            IParserAccessor @__parser = __P(@__ctrl);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<tr class=\"DataListItem\" style=\"height: 10px;\">\r\n    <td style=\"width: 20px\">"));
            @__parser.AddParsedSubObject(this.__ImageButton("imgBtnSelect", "Select", "~/NImages/go.png", "Seç", this.imgBtnSelect_Click));
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n    <td style=\"width: 20px\">"));
            @__parser.AddParsedSubObject(this.__ImageButton("imgBtnEdit", "Edit", "~/NImages/NButtons/edit_16x16.png", "Düzelt", this.imgBtnEdit_Click));
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n"));
            for (int i = 0; i < __columns.Length; i++)
            {
                // The loop variable i is shared by all the delegates. Binding runs after the loop
                // ends, when i equals the array length, so each label must capture its own copy of
                // the column name.
                string @__column = __columns[i];
                RCDBLabel @__label = new RCDBLabel();
                @__label.ApplyStyleSheetSkin(this.Page);
                @__label.ID = __columnIds[i];
                @__label.DataBinding += delegate(object sender, System.EventArgs e) { ((RCDBLabel)sender).Text = __Eval(sender, @__column); };
                @__parser.AddParsedSubObject(new LiteralControl("    <td>"));
                @__parser.AddParsedSubObject(@__label);
                @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n"));
            }
            @__parser.AddParsedSubObject(new LiteralControl("</tr>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlFooterTemplate(Control @__ctrl)
        {
            __P(@__ctrl).AddParsedSubObject(new LiteralControl("\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private View __BuildControlvCustoSR()
        {
            DataList @__list = new DataList();
            this.dlCustList = @__list;
            // SkinID is set before ApplyStyleSheetSkin so that the "noborder" skin is the one
            // applied.
            @__list.SkinID = "noborder";
            @__list.ApplyStyleSheetSkin(this.Page);
            @__list.ID = "dlCustList";
            @__list.Width = new Unit(100D, UnitType.Percentage);
            @__list.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControlHeaderTemplate));
            @__list.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControlItemTemplate));
            @__list.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControlFooterTemplate));

            this.pnlCustSR = this.__Panel("pnlCustSR", "Arama Sonuçları");
            this.pnlCustSR.Controls.Add(@__list);

            View @__ctrl = new View();
            this.vCustoSR = @__ctrl;
            @__ctrl.ID = "vCustoSR";
            @__ctrl.Controls.Add(this.pnlCustSR);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private View __BuildControlvCustoDet()
        {
            this.lblCust = this.__Label("lblCust", "Cari Kodu", "CustomerCode");
            this.txtCust = this.__TextEdit("txtCust", "CARI_KOD", "CustomerCode", 0);
            this.lblFirm = this.__Label("lblFirm", "Firma Ünvan", "CustomerName");
            this.txtFirm = this.__TextEdit("txtFirm", "CARI_ISIM", "CustomerName", 400D);
            // No column or POP key of the customer record names the authorised person: the box is
            // shown for the user's note and posted with no data field.
            this.lblAuth = this.__Label("lblAuth", "Yetkili", null);
            this.txtAuth = this.__TextEdit("txtAuth", null, null, 400D);
            this.lblAddr = this.__Label("lblAddr", "Adres", "CurrentAddress");
            this.txtAddr = this.__TextEdit("txtAddr", "CARI_ADRES", "CurrentAddress", 400D);
            this.lblCity = this.__Label("lblCity", "İl", "CustomerProvince");
            this.txtCity = this.__TextEdit("txtCity", "CARI_IL", "CustomerProvince", 0);
            this.lblTown = this.__Label("lblTown", "İlçe", "CurrentDistrict");
            this.txtTown = this.__TextEdit("txtTown", "CARI_ILCE", "CurrentDistrict", 0);
            this.lblPost = this.__Label("lblPost", "Posta Kodu", "ZipCode");
            this.txtPosta = this.__TextEdit("txtPosta", "POSTAKODU", "ZipCode", 0);
            this.lblUlke = this.__Label("lblUlke", "Ülke Kodu", "CountryCode");
            this.txtCountry = this.__TextEdit("txtCountry", "ULKE_KODU", "CountryCode", 0);
            this.lblTel = this.__Label("lblTel", "Telefon", "CustomerPhone");
            this.txtTel = this.__TextEdit("txtTel", "CARI_TEL", "CustomerPhone", 0);
            this.lblFax = this.__Label("lblFax", "Fax", null);
            this.txtFax = this.__TextEdit("txtFax", "FAX", "Fax", 0);
            this.lblVDaire = this.__Label("lblVDaire", "Vergi Dairesi", "TaxDept");
            this.txtVDaire = this.__TextEdit("txtVDaire", "VERGI_DAIRESI", "TaxDept", 400D);
            this.lblVNo = this.__Label("lblVNo", "Vergi No", "TaxNumber");
            this.txtVNo = this.__TextEdit("txtVNo", "VERGI_NUMARASI", "TaxNumber", 0);
            this.lblemail = this.__Label("lblemail", "E-Posta", "Email");
            this.txtEmail = this.__TextEdit("txtEmail", "EMAIL", "Email", 400D);
            this.lblWebAdr = this.__Label("lblWebAdr", "Web Adresi", "Web");
            this.txtWebAdr = this.__TextEdit("txtWebAdr", "WEB", "Web", 400D);

            HtmlTable @__table = new HtmlTable();
            this.tblmaster = @__table;
            @__table.ID = "tblmaster";
            @__table.Width = "100%";
            HtmlTableRow @__custRow = __Row(__C(this.lblCust), __C(this.txtCust));
            // The customer code row is hidden only by CSS. txtCust is still rendered and posted,
            // so the code round-trips with the form.
            @__custRow.Style["display"] = "none";
            @__table.Rows.Add(@__custRow);
            @__table.Rows.Add(__Row(__C(this.lblFirm), __C(this.txtFirm)));
            @__table.Rows.Add(__Row(__C(this.lblAuth), __C(this.txtAuth)));
            @__table.Rows.Add(__Row(__C(this.lblAddr), __C(this.txtAddr)));
            @__table.Rows.Add(__Row(__C(this.lblCity), __C(this.txtCity), __C(this.lblTown), __C(this.txtTown)));
            @__table.Rows.Add(__Row(__C(this.lblPost), __C(this.txtPosta), __C(this.lblUlke), __C(this.txtCountry)));
            @__table.Rows.Add(__Row(__C(this.lblTel), __C(this.txtTel), __C(this.lblFax), __C(this.txtFax)));
            @__table.Rows.Add(__Row(__C(this.lblVDaire), __C(this.txtVDaire), __C(this.lblVNo), __C(this.txtVNo)));
            @__table.Rows.Add(__Row(__C(this.lblemail), __C(this.txtEmail), __C(this.lblWebAdr), __C(this.txtWebAdr)));

            this.btnForward = this.__Button("btnForward", "İlerle", false, this.btnForwardClick);
            // This is the only button here that validates the detail fields before its handler
            // runs.
            this.btnSaveDeliveryCust = this.__Button("btnSaveDeliveryCust", "Değişiklikleri Kaydet", true, this.saveDeliveryClick);

            this.pnlDelCust = this.__Panel("pnlDelCust", "Teslim Cari Bilgileri");
            this.pnlDelCust.Controls.Add(@__table);
            this.pnlDelCust.Controls.Add(this.btnForward);
            this.pnlDelCust.Controls.Add(new LiteralControl(" "));
            this.pnlDelCust.Controls.Add(this.btnSaveDeliveryCust);

            View @__ctrl = new View();
            this.vCustoDet = @__ctrl;
            @__ctrl.ID = "vCustoDet";
            @__ctrl.Controls.Add(this.pnlDelCust);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private View __BuildControlvOpportunity()
        {
            global::ASP.customization_dorlevel_b2b_b2bopportunities_ascx @__opp = new global::ASP.customization_dorlevel_b2b_b2bopportunities_ascx();
            this.ucOpportunities = @__opp;
            // The control is created with new rather than LoadControl, so this call is what
            // initializes it as a user control within this page.
            @__opp.InitializeAsUserControl(this.Page);
            @__opp.ID = "ucOpportunities";

            this.pnlOpp = this.__Panel("pnlOpp", "Fırsatlar");
            this.pnlOpp.Controls.Add(@__opp);

            View @__ctrl = new View();
            this.vOpportunity = @__ctrl;
            @__ctrl.ID = "vOpportunity";
            @__ctrl.Controls.Add(this.pnlOpp);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private MultiView __BuildControlmvCusto()
        {
            MultiView @__ctrl = new MultiView();
            this.mvCusto = @__ctrl;
            @__ctrl.ID = "mvCusto";
            // No view is shown until the code-behind picks one.
            @__ctrl.ActiveViewIndex = -1;
            IParserAccessor @__parser = __P(@__ctrl);
            // The order of addition fixes the view indexes: 0 is the search results, 1 the
            // customer details and 2 the opportunities. Reordering these calls changes what each
            // ActiveViewIndex shows.
            @__parser.AddParsedSubObject(this.__BuildControlvCustoSR());
            @__parser.AddParsedSubObject(this.__BuildControlvCustoDet());
            @__parser.AddParsedSubObject(this.__BuildControlvOpportunity());
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_order_b2borderdeliverycust_ascx @__ctrl)
        {
            IParserAccessor @__parser = __P(@__ctrl);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<table width=\"100%\">\r\n    <tr>\r\n        <td>\r\n            "));
            // The search panel renders above the views and stays visible whichever view is active.
            @__parser.AddParsedSubObject(this.__BuildControlpnlConstraint());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlmvCusto());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base class's initialization runs before the tree is built; this control's
            // children are added only after it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
