namespace ASP
{
    /// <summary>
    /// Compiled page for ~/Customization/Quataza/B2B/QuatazaCustomerInfo.aspx, built from its markup
    /// (QuatazaCustomerInfo.aspx): the choice between company and delivery address information, the
    /// customer code, the delivery customer list and the company details view, inside one update panel.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_quatazacustomerinfo_aspx : global::Customization_Quataza_B2B_QuatazaCustomerInfo, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_quatazacustomerinfo_aspx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/QuatazaCustomerInfo.aspx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(global::System.Web.UI.Control __ctrl)
        {
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<style type=\"text/css\">\r\n    .prmpt\r\n    {\r\n    \tdisplay: none;\r\n    }\r\n</style>\r\n"));
        }

        /// <summary>
        /// The search button and the export button share this builder and differ only in ID,
        /// caption and click handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlButton(string id, string text, global::Infragistics.WebUI.WebDataInput.ClickHandler click)
        {
            // The markup's ButtonType "Arama" (search) is not a member of RCImgButtonType; the button keeps the default type.
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            // The skin is applied before Width, Height and Text are set, so these explicit values
            // override it.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(120D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += click;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.WebControls.BoundField __Bound(string headerText, string dataField)
        {
            // Each field gets only a header and a data column. Formatting, sorting and null
            // display keep their BoundField defaults.
            global::System.Web.UI.WebControls.BoundField @__field = new global::System.Web.UI.WebControls.BoundField();
            @__field.HeaderText = headerText;
            @__field.DataField = dataField;
            return @__field;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlUpdateContent(global::System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td>\r\n                                        "));

            this.pnlFilt = new global::System.Web.UI.WebControls.Panel();
            this.pnlFilt.ApplyStyleSheetSkin(this);
            this.pnlFilt.ID = "pnlFilt";
            this.pnlFilt.GroupingText = "Bilgi Seçimi";
            global::System.Web.UI.IParserAccessor @__filt = this.pnlFilt;
            @__filt.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n<tr>\r\n<td style=\"width:100px;\">\r\n"));
            this.rblCust = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rblCust.ApplyStyleSheetSkin(this);
            this.rblCust.ID = "rblCust";
            // With AutoPostBack, changing the choice raises rblCustChanged at once. Because the
            // list is inside upCustMain, this is an async postback that refreshes the panel.
            this.rblCust.AutoPostBack = true;
            // "B" (company information) is preselected. This matches the initial state of the
            // page, where pnlCustOut is captioned for company info, pSirket shows and pTeslim is
            // hidden.
            global::System.Web.UI.WebControls.ListItem @__item = new global::System.Web.UI.WebControls.ListItem("Şirket bilgilerini göster", "B");
            @__item.Selected = true;
            this.rblCust.Items.Add(@__item);
            this.rblCust.Items.Add(new global::System.Web.UI.WebControls.ListItem("Teslim adres bilgilerini göster", "T"));
            this.rblCust.SelectedIndexChanged += new global::System.EventHandler(this.rblCustChanged);
            @__filt.AddParsedSubObject(this.rblCust);
            @__filt.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td>\r\n"));
            this.CustCode = new global::ASP.customization_quataza_b2b_controls_weberb2bcustomercode_ascx();
            this.CustCode.InitializeAsUserControl(this);
            this.CustCode.ID = "CustCode";
            this.CustCode.UIPopKey = "CustomerId";
            this.CustCode.DataField = "CARI_KODU";
            @__filt.AddParsedSubObject(this.CustCode);
            @__filt.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td style=\"width:500px;\">\r\n"));
            this.cmbDelCust = new global::System.Web.UI.WebControls.DropDownList();
            this.cmbDelCust.ApplyStyleSheetSkin(this);
            this.cmbDelCust.ID = "cmbDelCust";
            @__filt.AddParsedSubObject(this.cmbDelCust);
            this.lstSrc = new global::AjaxControlToolkit.ListSearchExtender();
            this.lstSrc.ID = "lstSrc";
            this.lstSrc.TargetControlID = "cmbDelCust";
            this.lstSrc.PromptCssClass = "prmpt";
            @__filt.AddParsedSubObject(this.lstSrc);
            @__filt.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td style=\"width:120px;\">\r\n"));
            this.btnGetInfo = this.__BuildControlButton("btnGetInfo", "Bilgileri Getir", new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.btnGetInfoClick));
            @__filt.AddParsedSubObject(this.btnGetInfo);
            @__filt.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n<td style=\"width:120px;\">\r\n"));
            this.btnExpList = this.__BuildControlButton("btnExpList", "Listeyi Al", new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.btnExpListClick));
            @__filt.AddParsedSubObject(this.btnExpList);
            @__filt.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr>\r\n</table>\r\n"));
            @__parser.AddParsedSubObject(this.pnlFilt);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr>\r\n                            </table> \r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            this.pnlCustOut = new global::System.Web.UI.WebControls.Panel();
            this.pnlCustOut.ApplyStyleSheetSkin(this);
            this.pnlCustOut.ID = "pnlCustOut";
            this.pnlCustOut.GroupingText = "Şirket Bilgilerim";
            global::System.Web.UI.IParserAccessor @__out = this.pnlCustOut;
            @__out.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<br />\r\n"));
            this.custInfo = new global::System.Web.UI.WebControls.DetailsView();
            this.custInfo.ApplyStyleSheetSkin(this);
            this.custInfo.ID = "custInfo";
            this.custInfo.CellPadding = 5;
            this.custInfo.DefaultMode = global::System.Web.UI.WebControls.DetailsViewMode.ReadOnly;
            this.custInfo.GridLines = global::System.Web.UI.WebControls.GridLines.Both;
            // The details view starts hidden, and nothing in this class makes it visible.
            this.custInfo.Visible = false;
            // Only the eleven bound fields below are shown. The bound data must supply these exact
            // column names, or binding fails for the missing ones.
            this.custInfo.AutoGenerateRows = false;
            this.custInfo.FieldHeaderStyle.BackColor = global::System.Drawing.ColorTranslator.FromHtml("#FCEE35");
            this.custInfo.FieldHeaderStyle.Font.Bold = true;
            this.custInfo.FieldHeaderStyle.Wrap = false;
            this.custInfo.RowStyle.Wrap = false;
            this.custInfo.Fields.Add(__Bound("Ünvanı", "CARI_ISIM"));
            this.custInfo.Fields.Add(__Bound("Adres", "CARI_ADRES"));
            this.custInfo.Fields.Add(__Bound("İlçe", "CARI_ILCE"));
            this.custInfo.Fields.Add(__Bound("İl", "IL"));
            this.custInfo.Fields.Add(__Bound("Posta Kodu", "POSTAKODU"));
            this.custInfo.Fields.Add(__Bound("Telefon", "CARI_TEL"));
            this.custInfo.Fields.Add(__Bound("Faks", "FAX"));
            this.custInfo.Fields.Add(__Bound("E-posta", "EMAIL"));
            this.custInfo.Fields.Add(__Bound("Satış Bürosu", "BURO"));
            this.custInfo.Fields.Add(__Bound("Sevkiyat Koşulu", "SEVK"));
            this.custInfo.Fields.Add(__Bound("Nakliye Bölgesi", "NAK"));
            @__out.AddParsedSubObject(this.custInfo);
            @__out.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            this.pSirket = new global::System.Web.UI.HtmlControls.HtmlGenericControl("p");
            this.pSirket.ID = "pSirket";
            ((global::System.Web.UI.IParserAccessor)(this.pSirket)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n* Şirket bilgilerinizi güncellemek için <a href=\"mailto:musteri.temsilcisi@portal.example\">musteri.temsilcisi@portal.example</a> adresine mail atmanızı rica ederiz.\r\n"));
            @__out.AddParsedSubObject(this.pSirket);
            @__out.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            this.pTeslim = new global::System.Web.UI.HtmlControls.HtmlGenericControl("p");
            this.pTeslim.ID = "pTeslim";
            // Hiding with an inline display style still renders the paragraph, unlike Visible =
            // false. Only the style has to change to show it.
            this.pTeslim.Style["display"] = "none";
            ((global::System.Web.UI.IParserAccessor)(this.pTeslim)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n* Yeni şirket ekleme veya şirket bilgilerinizi güncellemek için <a href=\"mailto:musteri.temsilcisi@portal.example\">musteri.temsilcisi@portal.example</a> adresine mail atmanızı rica ederiz.<br />\r\n* Eklemek / silmek / dışarıya çıkmak istediğiniz adresi mail ile yukarıdaki adresimize gönderiniz.\r\n"));
            @__out.AddParsedSubObject(this.pTeslim);
            @__out.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.pnlCustOut);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr>\r\n                            </table>     \r\n                        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlbc(global::System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table width=\"100%\">\r\n        \r\n        <tr>\r\n            <td>\r\n                "));
            this.pnlContainer = new global::System.Web.UI.WebControls.Panel();
            this.pnlContainer.ApplyStyleSheetSkin(this);
            this.pnlContainer.ID = "pnlContainer";
            this.pnlContainer.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.pnlContainer.Height = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.upCustMain = new global::System.Web.UI.UpdatePanel();
            this.upCustMain.ID = "upCustMain";
            // The panel refreshes only when one of its own child controls posts back (for example
            // rblCust or btnGetInfo) or when Update is called explicitly.
            this.upCustMain.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.upCustMain.ChildrenAsTriggers = true;
            global::System.Web.UI.PostBackTrigger @__trigger = new global::System.Web.UI.PostBackTrigger();
            @__trigger.ControlID = "btnExpList";
            this.upCustMain.Triggers.Add(@__trigger);
            // The panel's contents come from a template, so pnlFilt, rblCust, custInfo and the
            // other fields are assigned only when the panel instantiates it. Until then they are
            // null.
            this.upCustMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlUpdateContent));
            ((global::System.Web.UI.IParserAccessor)(this.pnlContainer)).AddParsedSubObject(this.upCustMain);
            @__parser.AddParsedSubObject(this.pnlContainer);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr>    \r\n    </table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_quataza_b2b_quatazacustomerinfo_aspx __ctrl)
        {
            __ctrl.MasterPageFile = "~/Customization/Quataza/B2B/MasterPages/QuatazaB2BHeader.master";
            __ctrl.Title = "Untitled Page";
            // Culture is initialized before the content templates are registered, so controls
            // built from them see the request's culture.
            this.InitializeCulture();
            this.AddContentTemplate("BasicHeader1CPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("bc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlbc)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Request validation is switched on after the tree is built. Form, query string and
            // cookie values are then checked when they are first read.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
