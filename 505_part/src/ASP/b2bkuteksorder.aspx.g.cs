namespace ASP
{
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.WebForms.Core.B2B.Common;

    /// <summary>
    /// Compiled page for ~/Customization/SOLSANEX/B2B/b2bkuteksorder.aspx, built from its markup: in the "MC" content of
    /// B2BMainMaster.master, the update panel UpMain with the multiview MVMain and its five steps (order header and
    /// additional info, delivery customer, item search with the results grid and the editable cart, print preview,
    /// after-save message).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_solsanex_b2b_b2bkuteksorder_aspx : global::Customization_SOLSANEX_B2B_b2bkuteksorder, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_solsanex_b2b_b2bkuteksorder_aspx()
        {
            this.AppRelativeVirtualPath = "~/Customization/SOLSANEX/B2B/b2bkuteksorder.aspx";
        }

        private static DataParam __Param(string dataField, string caption)
        {
            DataParam @__prm = new DataParam();
            @__prm.DataField = dataField;
            @__prm.Caption = caption;
            return @__prm;
        }

        private static Panel __Panel(string id, string groupingText, Control child)
        {
            Panel @__pnl = new Panel();
            @__pnl.ID = id;
            if (groupingText != null)
                @__pnl.GroupingText = groupingText;
            if (child != null)
                @__pnl.Controls.Add(child);
            return @__pnl;
        }

        private static Button __Button(string id, string text)
        {
            Button @__btn = new Button();
            @__btn.ID = id;
            @__btn.Text = text;
            return @__btn;
        }

        private static LinkButton __LinkButton(string id, string text)
        {
            LinkButton @__btn = new LinkButton();
            @__btn.ID = id;
            @__btn.Text = text;
            return @__btn;
        }

        private static void __Add(Control parent, params object[] parts)
        {
            IParserAccessor @__parser = ((IParserAccessor)(parent));
            foreach (object @__part in parts)
                @__parser.AddParsedSubObject(@__part is string ? new LiteralControl((string)@__part) : @__part);
        }

        private View __BuildViewUst()
        {
            this.VUst = new View();
            this.VUst.ID = "VUst";
            this.SIPUst = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx();
            this.SIPUst.InitializeAsUserControl(this.Page);
            this.SIPUst.ID = "SIPUst";
            MasterInfoParam @__master = new MasterInfoParam();
            @__master.ShowDelCurAcc = true;
            @__master.ShowCustCode = true;
            @__master.ShowOrderDate = true;
            @__master.ShowDeliveryDate = true;
            ((global::B2B_Order_B2BMasterInfo)(this.SIPUst)).DesignParameters = @__master;
            this.PNLUst = __Panel("PNLUst", "Sipariş Üst Bilgiler", this.SIPUst);

            this.AddInfo = new global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx();
            this.AddInfo.InitializeAsUserControl(this.Page);
            this.AddInfo.ID = "AddInfo";
            ((global::NUserControls_NPTemelSet_B2B_Order_OrderAdditionalDescriptions)(this.AddInfo)).Params = new List<DataParam>
            {
                __Param("ACIK6", "Genel Müdür"), __Param("ACIK7", "Bölge Yöneticisi"), __Param("ACIK8", "Depo"),
                __Param("ACIK9", "Eczane"), __Param("ACIK10", "Açıklama")
            };
            this.PNLEk = __Panel("PNLEk", "Ek Bilgiler", this.AddInfo);
            this.BTNSearch = __Button("BTNSearch", "Ürün Seçimi");
            this.BTNDelivery = __Button("BTNDelivery", "Teslim Bilgileri");
            __Add(this.VUst, "<table><tr><td>", this.PNLUst, "</td></tr><tr><td>", this.PNLEk, "</td></tr><tr><td>",
                this.BTNSearch, " ", this.BTNDelivery, "</td></tr></table>");
            return this.VUst;
        }

        private View __BuildViewTeslim()
        {
            this.VTeslim = new View();
            this.VTeslim.ID = "VTeslim";
            this.ucDelivery = new global::ASP.nusercontrols_nptemelset_b2b_order_b2borderdeliverycust_ascx();
            this.ucDelivery.InitializeAsUserControl(this.Page);
            this.ucDelivery.ID = "ucDelivery";
            this.PNLTeslim = __Panel("PNLTeslim", "Teslimat Bilgileri", this.ucDelivery);
            __Add(this.VTeslim, this.PNLTeslim);
            return this.VTeslim;
        }

        private View __BuildViewSearch()
        {
            this.VSearch = new View();
            this.VSearch.ID = "VSearch";
            this.SMPLSearch = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx();
            this.SMPLSearch.InitializeAsUserControl(this.Page);
            this.SMPLSearch.ID = "SMPLSearch";
            ((global::B2BSimpleItemSearch)(this.SMPLSearch)).SearchWaterMarkText = "Ürün Ara...";
            SearchParam @__code = new SearchParam();
            ((SearchBaseParam)(@__code)).DataField = "STOK_KODU";
            SearchParam @__name = new SearchParam();
            ((SearchBaseParam)(@__name)).DataField = "STOK_ADI";
            ((global::B2BSimpleItemSearch)(this.SMPLSearch)).Params = new List<SearchParam> { @__code, @__name };
            ((global::B2BSimpleItemSearch)(this.SMPLSearch)).SortParams = new List<SortParam> { new SortParam("STOK_ADI", global::Dorlevel.Database.SQLQuery.SQLSortType.Ascending) };
            this.Sifirla = __LinkButton("Sifirla", ">>Tüm ürünler..");
            this.PNLSimple = __Panel("PNLSimple", "Arama", this.SMPLSearch);
            this.PNLSimple.Controls.Add(this.Sifirla);

            this.GRIDResult = new global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridinput_ascx();
            this.GRIDResult.InitializeAsUserControl(this.Page);
            this.GRIDResult.ID = "GRIDResult";
            this.GRIDResult.GridPageSize = 10;
            this.GRIDResult.EnableGiftDiscount = true;
            NumberDataParam @__price = new NumberDataParam();
            @__price.DataField = "SATIS_FIAT1";
            @__price.Caption = "Satış Fiyat1";
            @__price.Decimal = ((byte)(2));
            this.GRIDResult.Params = new List<DataParam> { __Param("STOK_KODU", "Stok Kodu"), __Param("STOK_ADI", "Stok Adı"), @__price };
            this.PNLResult = __Panel("PNLResult", "Arama Sonuçları", this.GRIDResult);

            this.KLMDetay = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bedititemdetail_ascx();
            this.KLMDetay.InitializeAsUserControl(this.Page);
            this.KLMDetay.ID = "KLMDetay";
            ((global::B2BEditItemDetail)(this.KLMDetay)).QuantityDecimal = 0;
            EditItemDetailParam @__edit = new EditItemDetailParam();
            @__edit.ItemBasedCondition = EditItemDetailParam.ItemParamMode.Editable;
            @__edit.ItemBasedDiscount1 = EditItemDetailParam.ItemParamMode.Editable;
            @__edit.ItemGiftDisc = EditItemDetailParam.ItemParamMode.Editable;
            ((global::B2BEditItemDetail)(this.KLMDetay)).EditItemParams = @__edit;
            this.PNLKalemDetay = __Panel("PNLKalemDetay", "Ürün sepeti", this.KLMDetay);
            this.SIPClean = __LinkButton("SIPClean", "Sipariş Temizle");
            this.UstDon = __LinkButton("UstDon", "Üst Bilgilere Dön");
            __Add(this.VSearch, this.PNLSimple, "<table width=\"100%\"><tr><td valign=\"top\" width=\"50%\">", this.PNLResult,
                "</td><td width=\"50%\" valign=\"top\">", this.PNLKalemDetay, "<br />", this.SIPClean, " ", this.UstDon,
                "</td></tr></table>");
            return this.VSearch;
        }

        private View __BuildViewPreview()
        {
            this.VPreview = new View();
            this.VPreview.ID = "VPreview";
            this.Preview = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx();
            this.Preview.InitializeAsUserControl(this.Page);
            this.Preview.ID = "Preview";
            MasterInfoParam @__master = new MasterInfoParam();
            @__master.ReadOnly = true;
            @__master.ShowCustCode = true;
            @__master.ShowOrderDate = true;
            @__master.ShowDeliveryDate = true;
            ItemListParam @__items = new ItemListParam();
            @__items.Params = new List<DataParam>
            {
                __Param("STOK_KODU", "ÜRÜN KODU"), __Param("STOK_ADI", "ÜRÜN ADI"), __Param("STHAR_GCMIK", "MİKTAR"),
                __Param("STHAR_NF", "NET FİYAT"), __Param("STHAR_BF", "BRÜT FİYAT"), __Param("STHAR_KDV", "KDV ORANI"),
                __Param("STHAR_SATISK", "İSKONTO"), __Param("STHAR_MALFISK", "MAL FAZLASI İSKONTOSU")
            };
            ((global::NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview)(this.Preview)).MasterInfoParams = @__master;
            ((global::NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview)(this.Preview)).ItemListParams = @__items;
            ((global::NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview)(this.Preview)).SummaryParams = new SummaryPageParam();
            this.PNLPreview = __Panel("PNLPreview", null, this.Preview);
            this.BTNSave = __Button("BTNSave", "Siparişi Kaydet");
            this.SepetDon = __Button("SepetDon", "Sepete Geri Dön");
            this.Tamamla = new Label();
            this.Tamamla.ID = "Tamamla";
            this.Tamamla.Font.Underline = true;
            this.Tamamla.ForeColor = global::System.Drawing.Color.Red;
            this.Tamamla.Text = "Siparişi Kaydetten sonra sipariş sisteme düşmüş olup mailler gönderilecektir.";
            __Add(this.VPreview, "<table><tr><td>", this.PNLPreview, "</td></tr><tr><td>", this.BTNSave, "</td><td>", this.SepetDon,
                "</td></tr><tr align=\"left\"><td align=\"left\">", this.Tamamla, "</td></tr></table>");
            return this.VPreview;
        }

        private View __BuildViewInfo()
        {
            this.VInfo = new View();
            this.VInfo.ID = "VInfo";
            this.AINFO = new global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx();
            this.AINFO.InitializeAsUserControl(this.Page);
            this.AINFO.ID = "AINFO";
            ((global::NUserControls_NPTemelSet_B2B_Order_B2BAfterSave)(this.AINFO)).Message = "";
            this.BTNNew = __Button("BTNNew", "Yeni Sipariş");
            __Add(this.VInfo, "<table><tr><td>", this.AINFO, "</td></tr><tr><td>", this.BTNNew, "</td><td></td></tr></table>");
            return this.VInfo;
        }

        private void __BuildControlContent(Control @__container)
        {
            this.MVMain = new MultiView();
            this.MVMain.ID = "MVMain";
            this.MVMain.ActiveViewIndex = 0;
            __Add(this.MVMain, this.__BuildViewUst(), this.__BuildViewTeslim(), this.__BuildViewSearch(), this.__BuildViewPreview(), this.__BuildViewInfo());
            __Add(@__container, this.MVMain);
        }

        private void __BuildControlmc(Control @__ctrl)
        {
            this.UpMain = new UpdatePanel();
            this.UpMain.ID = "UpMain";
            this.UpMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent));
            __Add(@__ctrl, this.UpMain);
        }

        private void __BuildControllc(Control @__ctrl)
        {
        }

        private void __BuildControlTree(customization_solsanex_b2b_b2bkuteksorder_aspx @__ctrl)
        {
            @__ctrl.Title = "Solsanex B2B";
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/B2B/B2BMainMaster.master";
            this.InitializeCulture();
            this.AddContentTemplate("LC", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControllc)));
            this.AddContentTemplate("MC", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlmc)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
