namespace ASP
{
    using System.Collections.Generic;
    using Dorlevel.WEB.WebForms.Core.B2B.Common;

    /// <summary>
    /// Compiled page for ~/Customization/Alriza/B2B/AlrizaB2BQuotation.aspx, built from its markup: the Alriza menu
    /// in the left column and, in the main column, the quotation views (master data, item search and cart,
    /// summary, after save) in one update panel.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_alriza_b2b_alrizab2bquotation_aspx : global::AlrizaB2BQuotation, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_alriza_b2b_alrizab2bquotation_aspx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Alriza/B2B/AlrizaB2BQuotation.aspx";
        }

        private static DataParam __Data(string field, string caption)
        {
            return new DataParam(field, caption);
        }

        /// <summary>
        /// When zeroNone is false, NDSZeroType keeps whatever default NumberDataParam gives it.
        /// </summary>
        private static NumberDataParam __Number(string field, string caption, byte decimals, bool zeroNone)
        {
            NumberDataParam @__param = new NumberDataParam(field, caption);
            // BAKIYE is shown with 2 decimals and SATIS_FIAT1 with 3.
            @__param.Decimal = decimals;
            // The markup's NDSZeroType="None" is the enum's ZERO_NONE.
            if (zeroNone)
                @__param.NDSZeroType = global::Dorlevel.Data.NDSZeroType.ZERO_NONE;
            return @__param;
        }

        private static List<SearchParam> __Search(bool lookUp, params string[] fieldsAndCaptions)
        {
            List<SearchParam> @__list = new List<SearchParam>();
            // Arguments alternate field and caption, so ("STOK_KODU", "", "STOK_ADI", "") gives
            // two params. An odd count throws IndexOutOfRangeException when the missing last
            // caption is read. No arguments give an empty list.
            for (int i = 0; i < fieldsAndCaptions.Length; i += 2)
                @__list.Add(new SearchParam(fieldsAndCaptions[i], lookUp, fieldsAndCaptions[i + 1]));
            return @__list;
        }

        /// <summary>
        /// Each call builds a new list, so the two search controls never share one sort list. Only
        /// DataField is set, so the direction is left at its default.
        /// </summary>
        private static List<SortParam> __SortByName()
        {
            List<SortParam> @__list = new List<SortParam>();
            SortParam @__sort = new SortParam();
            @__sort.DataField = "STOK_ADI";
            @__list.Add(@__sort);
            return @__list;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanel(string id, string groupingText)
        {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            // The theme's stylesheet skin is applied before any property is set, so the values set
            // afterwards take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            // A null groupingText, as pnlContainer passes, renders a plain panel with no fieldset
            // and legend.
            if (groupingText != null)
                @__ctrl.GroupingText = groupingText;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlButton(string id, string text, global::System.EventHandler click)
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.Click += click;
            return @__ctrl;
        }

        private static void __Add(global::System.Web.UI.Control parent, params object[] children)
        {
            global::System.Web.UI.IParserAccessor @__parser = parent;
            // Strings become literal text and anything else is cast to Control, so any other type
            // throws InvalidCastException. Children render in argument order.
            foreach (object child in children)
                @__parser.AddParsedSubObject(child is string ? new global::System.Web.UI.LiteralControl((string)child) : (global::System.Web.UI.Control)child);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlleftContent(global::System.Web.UI.Control @__ctrl)
        {
            this.b2bLeftMenu = new global::ASP.customization_alriza_b2b_tuspab2bmenu_ascx();
            // The user control is initialized against the page before its ID is set, as for every
            // user control here.
            this.b2bLeftMenu.InitializeAsUserControl(this.Page);
            this.b2bLeftMenu.ID = "b2bLeftMenu";
            // The left menu sits in a fixed 220 px column.
            __Add(@__ctrl, "\r\n    <div style=\"width: 220px\">\r\n        <fieldset>\r\n            ", this.b2bLeftMenu, "\r\n        </fieldset>\r\n    </div>\r\n");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlviewMaster()
        {
            this.ucConstInfo = new global::ASP.customization_alriza_b2b_tuspab2bmasterex_ascx();
            this.ucConstInfo.InitializeAsUserControl(this.Page);
            this.ucConstInfo.ID = "ucConstInfo";
            this.pnlMaster = this.__BuildControlPanel("pnlMaster", "Teklif Temel Bilgileri");
            __Add(this.pnlMaster, "\r\n<br />\r\n", this.ucConstInfo, "\r\n<br />\r\n");

            this.ucAddDesc = new global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx();
            this.ucAddDesc.InitializeAsUserControl(this.Page);
            this.ucAddDesc.ID = "ucAddDesc";
            ((global::NUserControls_NPTemelSet_B2B_Order_OrderAdditionalDescriptions)(this.ucAddDesc)).Params = new List<DataParam> {
                __Data("ACIK1", "USTAPROF TCKIMLIK NO"), __Data("ACIK2", "FARKLI TESLİM ADRES1"),
                __Data("ACIK3", "FARKLI TESLİM ADRES2"), __Data("ACIK14", "IRSALİYE NUMARASI") };
            this.pnlAdd = this.__BuildControlPanel("pnlAdd", "Teklif Yardımcı Bilgileri");
            __Add(this.pnlAdd, "\r\n<br />\r\n", this.ucAddDesc, "\r\n<br />\r\n");

            this.btnUrunSec = this.__BuildControlButton("btnUrunSec", "Ürün Seçimi", new global::System.EventHandler(this.btnUrunSec_Click));

            this.viewMaster = new global::System.Web.UI.WebControls.View();
            this.viewMaster.ID = "viewMaster";
            __Add(this.viewMaster, "\r\n<table>\r\n<tr>\r\n<td>\r\n", this.pnlMaster, "\r\n", this.pnlAdd,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td align=\"right\">\r\n", this.btnUrunSec, "\r\n</td>\r\n</tr>\r\n</table>\r\n");
            return this.viewMaster;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlwpSRTemplate(global::System.Web.UI.Control @__ctrl)
        {
            this.lblSearchRes = new global::System.Web.UI.WebControls.Label();
            this.lblSearchRes.ApplyStyleSheetSkin(this);
            this.lblSearchRes.ID = "lblSearchRes";
            this.lblSearchRes.Visible = false;
            this.lblSearchRes.Text = "<br/>Seçmiş olduğunuz ürün kategorisinde belirttiğiniz kriterlerde ürün bulunmamaktadır";

            this.ucGridResults = new global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx();
            this.ucGridResults.InitializeAsUserControl(this.Page);
            this.ucGridResults.ID = "ucGridResults";
            // The ascx type converts to the grid's base class without a cast, so the settings
            // below go to that base class.
            global::NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid @__grid = this.ucGridResults;
            // The results grid shows 20 items per page.
            @__grid.GridPageSize = 20;
            @__grid.EnableAddItemByQuantity = true;
            @__grid.Params = new List<DataParam> {
                __Data("STOK_KODU", "Ürün Kodu"), __Data("STOK_ADI", "Ürün Adı"), __Data("URETICI_KODU", "Üretici Kodu"),
                __Number("BAKIYE", "Miktar", 2, false), __Number("SATIS_FIAT1", "Fiyat", 3, true), __Data("OLCU_BR1", "") };
            // The markup also names CostTypeField="OLCU_BR1", which AddItemByQuantityParam does not have.
            AddItemByQuantityParam @__addItem = new AddItemByQuantityParam();
            // The cost is read from SATIS_FIAT1, which also appears in both param lists with 3
            // decimals. Keep the field names in step.
            @__addItem.CostField = "SATIS_FIAT1";
            @__addItem.Params = new List<DataParam> {
                __Data("STOK_KODU", "Ürün Kodu"), __Data("STOK_ADI", "Ürün Adı"), __Number("SATIS_FIAT1", "Fiyat", 3, true), __Data("OLCU_BR1", "") };
            @__grid.AddItemByQuantityParams = @__addItem;
            __Add(@__ctrl, "\r\n", this.lblSearchRes, "\r\n", this.ucGridResults, "\r\n");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlRow(string id, params object[] cells)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.ID = id;
            foreach (object cell in cells)
                @__row.Cells.Add((global::System.Web.UI.HtmlControls.HtmlTableCell)cell);
            return @__row;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.HtmlControls.HtmlTableCell __Cell(string colSpan, string align, string width, params object[] children)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            // A null colSpan leaves the default. A non-numeric one throws FormatException from
            // int.Parse.
            if (colSpan != null) @__cell.ColSpan = int.Parse(colSpan);
            if (align != null) @__cell.Align = align;
            if (width != null) @__cell.Style["width"] = width;
            __Add(@__cell, children);
            return @__cell;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlviewItems()
        {
            this.ucItemSrc = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx();
            this.ucItemSrc.InitializeAsUserControl(this.Page);
            this.ucItemSrc.ID = "ucItemSrc";
            ((global::B2BSimpleItemSearch)(this.ucItemSrc)).SearchWaterMarkText = "Ürün Ara...";
            ((global::B2BSimpleItemSearch)(this.ucItemSrc)).Params = __Search(false, "STOK_KODU", "", "STOK_ADI", "", "URETICI_KODU", "",
                "STGRUP_ISIM", "", "KOD1_ISIM", "", "KOD2_ISIM", "", "KOD3_ISIM", "", "KOD4_ISIM", "", "KOD5_ISIM", "");
            ((global::B2BSimpleItemSearch)(this.ucItemSrc)).SortParams = __SortByName();

            this.lbShowSrcDet = new global::System.Web.UI.WebControls.LinkButton();
            this.lbShowSrcDet.ApplyStyleSheetSkin(this);
            this.lbShowSrcDet.ID = "lbShowSrcDet";
            this.lbShowSrcDet.Text = "Detaylı Arama";
            // Returning false stops the link from posting back, so clicking it only toggles the
            // panel in the browser.
            this.lbShowSrcDet.OnClientClick = "javascript:return false;";
            this.collapsiblePnlExtender = new global::AjaxControlToolkit.CollapsiblePanelExtender();
            this.collapsiblePnlExtender.ID = "collapsiblePnlExtender";
            // Controls are linked by ID string: "pnlSrcDet" is the panel created further down, and
            // both IDs must keep matching it.
            this.collapsiblePnlExtender.TargetControlID = "pnlSrcDet";
            this.collapsiblePnlExtender.CollapseControlID = "lbShowSrcDet";
            // The same link both collapses and expands, so each click toggles the panel.
            this.collapsiblePnlExtender.ExpandControlID = "lbShowSrcDet";
            this.collapsiblePnlExtender.CollapsedText = "Detaylı Arama";
            this.collapsiblePnlExtender.ExpandedText = "Detaylı Aramayı Gizle";
            this.collapsiblePnlExtender.CollapsedSize = 0;
            this.collapsiblePnlExtender.Collapsed = true;
            this.trSrcSmp = this.__BuildControlRow("trSrcSmp",
                __Cell(null, null, "600px", "\r\n", this.ucItemSrc, "\r\n"),
                __Cell(null, "left", null, "\r\n", this.lbShowSrcDet, "\r\n", this.collapsiblePnlExtender, "\r\n"));

            this.ucItemSearchDet = new global::ASP.nusercontrols_nptemelset_b2b_order_itemsearch_ascx();
            this.ucItemSearchDet.InitializeAsUserControl(this.Page);
            this.ucItemSearchDet.ID = "ucItemSearchDet";
            ((global::NUserControls_NPTemelSet_B2B_Order_ItemSearch)(this.ucItemSearchDet)).Params = __Search(true, "STOK_KODU", "Stok Kodu:", "STOK_ADI", "Stok Adı:",
                "GRUP_KODU", "Firma kodu:", "URETICI_KODU", "Üretici Kodu:", "KOD_1", "Ebat:", "KOD_4", "Ürünün Grubu:");
            ((global::NUserControls_NPTemelSet_B2B_Order_ItemSearch)(this.ucItemSearchDet)).SortParams = __SortByName();
            this.pnlSrcDet = this.__BuildControlPanel("pnlSrcDet", "Detaylı Arama");
            this.pnlSrcDet.Style["overflow"] = "hidden";
            // The panel starts at 0 px with overflow hidden, matching Collapsed = true and
            // CollapsedSize = 0, so the details do not show before the first toggle.
            this.pnlSrcDet.Height = new global::System.Web.UI.WebControls.Unit(0D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __Add(this.pnlSrcDet, "\r\n", this.ucItemSearchDet, "\r\n");
            // trSrcSmp has two cells, so this row and the results row use ColSpan 2 to cover its
            // full width.
            this.trSrcDet = this.__BuildControlRow("trSrcDet", __Cell("2", "center", null, "\r\n", this.pnlSrcDet, "\r\n"));

            this.wpSR = new global::Infragistics.WebUI.Misc.WebPanel();
            this.wpSR.ID = "wpSR";
            this.wpSR.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.wpSR.Height = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.wpSR.Expanded = true;
            this.wpSR.Header.Text = "Arama Sonuçları";
            this.wpSR.Header.TextAlignment = global::Infragistics.WebUI.Misc.TextAlignment.Left;
            // lblSearchRes and ucGridResults are assigned only when the WebPanel instantiates this
            // template, so they stay null until then.
            this.wpSR.Template = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlwpSRTemplate));
            this.trSRGrid = this.__BuildControlRow("trSRGrid", __Cell("2", null, null, "\r\n", this.wpSR, "\r\n"));
            // A hidden server row is not rendered at all, so the search results panel inside it is
            // not sent until the row is made visible.
            this.trSRGrid.Visible = false;

            global::System.Web.UI.HtmlControls.HtmlTable @__searchTable = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__searchTable.Width = "100%";
            @__searchTable.Rows.Add(this.trSrcSmp);
            @__searchTable.Rows.Add(this.trSrcDet);
            @__searchTable.Rows.Add(this.trSRGrid);
            this.pnlArama = this.__BuildControlPanel("pnlArama", "Ürün Arama");
            __Add(this.pnlArama, "\r\n", @__searchTable, "\r\n");

            this.ucEditItems = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bedititemdetail_ascx();
            this.ucEditItems.InitializeAsUserControl(this.Page);
            this.ucEditItems.ID = "ucEditItems";
            // The markup's Hidden and Visible are the enum's Invisible and Readable.
            EditItemDetailParam @__editParams = new EditItemDetailParam();
            @__editParams.ItemBasedCondition = EditItemDetailParam.ItemParamMode.Invisible;
            @__editParams.ItemBasedProject = EditItemDetailParam.ItemParamMode.Invisible;
            @__editParams.ItemBasedWH = EditItemDetailParam.ItemParamMode.Editable;
            @__editParams.ItemBasedDiscount1 = EditItemDetailParam.ItemParamMode.Editable;
            @__editParams.ItemBasedDiscount2 = EditItemDetailParam.ItemParamMode.Readable;
            @__editParams.ItemBasedDiscount3 = EditItemDetailParam.ItemParamMode.Readable;
            ((global::B2BEditItemDetail)(this.ucEditItems)).EditItemParams = @__editParams;
            this.pnlCart = this.__BuildControlPanel("pnlCart", "Sepetinize eklenen ürünler");
            __Add(this.pnlCart, "\r\n", this.ucEditItems, "\r\n");

            this.btnBackMaster = this.__BuildControlButton("btnBackMaster", "Teklif Temel Bilgileri", new global::System.EventHandler(this.btnBackMaster_Click));

            this.viewItems = new global::System.Web.UI.WebControls.View();
            this.viewItems.ID = "viewItems";
            __Add(this.viewItems, "\r\n<table width=\"100%\">\r\n<tr>\r\n<td>\r\n<table width=\"100%\">\r\n<tr>\r\n<td>\r\n", this.pnlArama,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", this.pnlCart, "\r\n</td>\r\n</tr>\r\n</table>\r\n</td>\r\n</tr>\r\n</table>\r\n<br />\r\n",
                this.btnBackMaster, "\r\n");
            return this.viewItems;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlviewSummary()
        {
            this.ucPrintPreview = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx();
            this.ucPrintPreview.InitializeAsUserControl(this.Page);
            this.ucPrintPreview.ID = "ucPrintPreview";
            SummaryPageParam @__summary = new SummaryPageParam();
            @__summary.ShowDiscount = false;
            @__summary.ShowDue = false;
            @__summary.Style.TableWidth = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The caption column takes half of the 300 px table, so about 150 px.
            @__summary.Style.CaptionWidth = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Percentage);
            MasterInfoParam @__master = new MasterInfoParam();
            @__master.ReadOnly = true;
            @__master.ShowCustCode = true;
            @__master.ShowOrderDate = true;
            @__master.ShowDeliveryDate = false;
            ItemListParam @__items = new ItemListParam();
            // With paging off, every item line of the quotation is listed on the summary.
            @__items.AllowPaging = false;
            @__items.Params = new List<DataParam> {
                __Data("STOK_KODU", "Kod"), __Data("STOK_ADI", "Mal Adı"), __Data("STHAR_GCMIK", "Miktar"), __Data("STHAR_SATISK", "İsk."),
                __Data("STHAR_SATISK2", "İsk. 2"), __Data("STHAR_BF", "Fiyat"), __Data("STHAR_NF", "Net Fiyat"), __Data("CALCULATEDAMOUNT", "Net Tutar") };
            global::NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview @__preview = this.ucPrintPreview;
            @__preview.SummaryParams = @__summary;
            @__preview.MasterInfoParams = @__master;
            @__preview.ItemListParams = @__items;

            this.ucPaymentDate = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bpaymentdate_ascx();
            this.ucPaymentDate.InitializeAsUserControl(this.Page);
            this.ucPaymentDate.ID = "ucPaymentDate";
            this.btnBackMaster2 = this.__BuildControlButton("btnBackMaster2", "Üst bilgilere geri dön", new global::System.EventHandler(this.btnBackMaster2_Click));
            this.btnBackCart = this.__BuildControlButton("btnBackCart", "Sepete geri dön", new global::System.EventHandler(this.btnBackCart_Click));
            this.btnSave = this.__BuildControlButton("btnSave", "Teklif bilgilerini sakla", new global::System.EventHandler(this.btnSave_Click));

            this.viewSummary = new global::System.Web.UI.WebControls.View();
            this.viewSummary.ID = "viewSummary";
            __Add(this.viewSummary, "\r\n", this.ucPrintPreview, "\r\n<br />\r\n", this.ucPaymentDate, "\r\n<br />\r\n",
                this.btnBackMaster2, "\r\n", this.btnBackCart, "\r\n", this.btnSave, "\r\n");
            return this.viewSummary;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlviewAfterSave()
        {
            this.ucAfterSave = new global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx();
            this.ucAfterSave.InitializeAsUserControl(this.Page);
            this.ucAfterSave.ID = "ucAfterSave";
            this.btnNew = this.__BuildControlButton("btnNew", "Yeni Teklif", new global::System.EventHandler(this.btnNew_Click));
            this.viewAfterSave = new global::System.Web.UI.WebControls.View();
            this.viewAfterSave.ID = "viewAfterSave";
            __Add(this.viewAfterSave, "\r\n<center>\r\n", this.ucAfterSave, "\r\n", this.btnNew, "\r\n</center>\r\n");
            return this.viewAfterSave;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlupMainContent(global::System.Web.UI.Control @__ctrl)
        {
            this.mv = new global::System.Web.UI.WebControls.MultiView();
            this.mv.ID = "mv";
            // Views get their index from the order they are added below: 0 is viewMaster, 1
            // viewItems, 2 viewSummary, 3 viewAfterSave. Reordering them changes which view index
            // 0 and any other index select.
            this.mv.ActiveViewIndex = 0;
            // The view builders run left to right, and each assigns the fields of its own view
            // before the MultiView adds it.
            __Add(this.mv, this.__BuildControlviewMaster(), this.__BuildControlviewItems(), this.__BuildControlviewSummary(), this.__BuildControlviewAfterSave());
            __Add(@__ctrl, "\r\n", this.mv, "\r\n");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlc1(global::System.Web.UI.Control @__ctrl)
        {
            this.upMain = new global::System.Web.UI.UpdatePanel();
            this.upMain.ID = "upMain";
            // Conditional mode with ChildrenAsTriggers refreshes upMain on postbacks from controls
            // inside it, such as the view buttons, or on an explicit Update. clearOrder is added
            // outside upMain, so it is not one of its child triggers.
            this.upMain.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.upMain.ChildrenAsTriggers = true;
            this.upMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlupMainContent));
            this.pnlContainer = this.__BuildControlPanel("pnlContainer", null);
            __Add(this.pnlContainer, "\r\n", this.upMain, "\r\n");

            this.clearOrder = new global::System.Web.UI.WebControls.LinkButton();
            this.clearOrder.ApplyStyleSheetSkin(this);
            this.clearOrder.ID = "clearOrder";
            this.clearOrder.Text = "Teklifi Temizle";
            // Clearing the quotation must work even while other inputs are invalid, so validators
            // are not run for this link.
            this.clearOrder.CausesValidation = false;
            this.clearOrder.Click += new global::System.EventHandler(this.clearQuotation_Click);
            __Add(@__ctrl, "\r\n", this.pnlContainer, "\r\n<p style=\"font-size: x-small;\">\r\n", this.clearOrder, "\r\n</p>\r\n");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_alriza_b2b_alrizab2bquotation_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/B2B/B2BMainMaster.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            // "lc" and "mc" must match ContentPlaceHolder IDs in B2BMainMaster.master. A template
            // for an unknown placeholder fails when the page loads.
            this.AddContentTemplate("lc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlleftContent)));
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlc1)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Request validation is switched on after the tree is built. Potentially dangerous
            // form, query string or cookie values then throw HttpRequestValidationException when
            // they are read.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return 1311675406;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
