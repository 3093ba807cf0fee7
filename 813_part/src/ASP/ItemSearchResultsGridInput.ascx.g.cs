namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridInput.ascx: the detail window
    /// opener and, in the update panel upGrid, the export toolbar cell tdExport, the GridView isrGrid with its fixed
    /// columns (select box with the hidden item code, quantity, gift quantity, detail button, add button, hidden
    /// STOK_KODU; the code-behind adds the Params columns after them) and the bulk add button.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_itemsearchresultsgridinput_ascx : global::NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsGridInput
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_itemsearchresultsgridinput_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridInput.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_order_itemsearchresultsgridinput_ascx @__ctrl)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.ClientWindowOpener1 = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            this.ClientWindowOpener1.ID = "ClientWindowOpener1";
            this.ClientWindowOpener1.OpenInNewWindow = true;
            this.ClientWindowOpener1.WindowOptions.Resizable = false;
            this.ClientWindowOpener1.WindowOptions.ToolBar = false;
            this.ClientWindowOpener1.WindowOptions.TitleBar = false;
            this.ClientWindowOpener1.WindowOptions.Status = false;
            this.ClientWindowOpener1.WindowOptions.ScrollBars = true;
            this.ClientWindowOpener1.WindowOptions.Width = 700;
            this.ClientWindowOpener1.WindowOptions.Height = 500;
            @__parser.AddParsedSubObject(this.ClientWindowOpener1);

            this.upGrid = new global::System.Web.UI.UpdatePanel();
            this.upGrid.ID = "upGrid";
            this.upGrid.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.upGrid.ChildrenAsTriggers = true;
            this.upGrid.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent));
            global::System.Web.UI.PostBackTrigger @__trigger = new global::System.Web.UI.PostBackTrigger();
            @__trigger.ControlID = "tlbExportBar";
            this.upGrid.Triggers.Add(@__trigger);
            @__parser.AddParsedSubObject(this.upGrid);
        }

        private static global::Infragistics.WebUI.UltraWebToolbar.TBarButton __ToolbarButton(string image, string key, string toolTip)
        {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__btn = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__btn.Image = image;
            @__btn.Key = key;
            @__btn.ToolTip = toolTip;
            return @__btn;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent(Control @__container)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__container));
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Width = "100%";
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.tdExport = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.tdExport.ID = "tdExport";
            this.tdExport.Align = "left";
            this.tlbExportBar = new global::Dorlevel.WEB.UI.Common.RCToolbar();
            this.tlbExportBar.ID = "tlbExportBar";
            this.tlbExportBar.ItemWidthDefault = Unit.Pixel(16);
            this.tlbExportBar.Height = Unit.Pixel(22);
            this.tlbExportBar.ClientSideEvents.Click = "btnClick";
            this.tlbExportBar.Items.Add(__ToolbarButton("~/NImages/NButtons/msExcel_16x16.gif", "btnXLS", "MS-Excel Dosyasına Aktar"));
            this.tlbExportBar.Items.Add(new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator());
            this.tlbExportBar.Items.Add(__ToolbarButton("~/NImages/NButtons/msWord_16x16.gif", "btnWord", "MS-Word Dosyasına Aktar"));
            this.tlbExportBar.Items.Add(new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator());
            this.tlbExportBar.Items.Add(__ToolbarButton("~/NImages/NButtons/pdf_16x16.png", "btnPDF", "PDF Dosyasina Aktar"));
            this.tlbExportBar.Items.Add(new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator());
            this.tlbExportBar.ButtonClicked += new global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar.ButtonClickedEventHandler(this.tlbExportBar_ButtonClicked);
            this.tdExport.Controls.Add(this.tlbExportBar);
            @__row.Cells.Add(this.tdExport);
            @__table.Rows.Add(@__row);

            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.isrGrid = new GridView();
            this.isrGrid.TemplateControl = this;
            this.isrGrid.ID = "isrGrid";
            this.isrGrid.AutoGenerateColumns = false;
            this.isrGrid.AllowPaging = true;
            this.isrGrid.EnableViewState = true;
            this.isrGrid.EnableSortingAndPagingCallbacks = false;
            this.isrGrid.Width = Unit.Percentage(100D);
            this.isrGrid.PageIndexChanging += new GridViewPageEventHandler(this.isrGrid_PageIndexChanging);
            this.isrGrid.DataBinding += delegate(object sender, EventArgs e) { ((GridView)sender).PageSize = this.GridPageSize; };
            this.isrGrid.Columns.Add(__Column("Seç", this.__BuildTemplateSelect));
            this.isrGrid.Columns.Add(__Column("Miktar", this.__BuildTemplateQuantity));
            this.isrGrid.Columns.Add(__Column("Mal Fazlası", this.__BuildTemplateGift));
            this.isrGrid.Columns.Add(__Column(null, this.__BuildTemplateDet));
            this.isrGrid.Columns.Add(__Column(null, this.__BuildTemplateAdd));
            BoundField @__code = new BoundField();
            @__code.DataField = "STOK_KODU";
            @__code.Visible = false;
            this.isrGrid.Columns.Add(@__code);
            this.isrGrid.PagerStyle.HorizontalAlign = HorizontalAlign.Center;
            this.isrGrid.PagerSettings.PageButtonCount = 5;
            this.isrGrid.PagerSettings.FirstPageText = "<<";
            this.isrGrid.PagerSettings.PreviousPageText = "<";
            this.isrGrid.PagerSettings.LastPageText = ">>";
            this.isrGrid.PagerSettings.NextPageText = ">";
            this.isrGrid.PagerSettings.Mode = PagerButtons.NumericFirstLast;
            @__cell.Controls.Add(this.isrGrid);
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            @__parser.AddParsedSubObject(@__table);

            @__parser.AddParsedSubObject(new LiteralControl("<center>"));
            this.btnAddBulk = new Button();
            this.btnAddBulk.TemplateControl = this;
            this.btnAddBulk.ID = "btnAddBulk";
            this.btnAddBulk.Text = "Seçilenleri Sepete ekle";
            this.btnAddBulk.Click += new EventHandler(this.btn_Clicked);
            @__parser.AddParsedSubObject(this.btnAddBulk);
            @__parser.AddParsedSubObject(new LiteralControl("</center>"));
        }

        private static TemplateField __Column(string header, global::System.Web.UI.BuildTemplateMethod build)
        {
            TemplateField @__field = new TemplateField();
            if (header != null)
                @__field.HeaderText = header;
            @__field.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(build);
            return @__field;
        }

        private static void __Centered(Control @__container, params Control[] controls)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__container));
            @__parser.AddParsedSubObject(new LiteralControl("<center>"));
            foreach (Control @__c in controls)
                @__parser.AddParsedSubObject(@__c);
            @__parser.AddParsedSubObject(new LiteralControl("</center>"));
        }

        private static string __ItemCode(Control ctrl)
        {
            return Convert.ToString(DataBinder.Eval(((GridViewRow)ctrl.BindingContainer).DataItem, "STOK_KODU"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        private static global::Dorlevel.WEB.UI.Editors.RCNumericEdit __NumberBox(string id)
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__edit = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__edit.ID = id;
            @__edit.Width = Unit.Pixel(20);
            @__edit.Attributes["onclick"] = "this.select();";
            @__edit.Decimal = 0;
            return @__edit;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildTemplateSelect(Control @__container)
        {
            CheckBox @__chk = new CheckBox();
            @__chk.ID = "chkItem";
            HiddenField @__hdn = new HiddenField();
            @__hdn.ID = "hdn";
            @__hdn.DataBinding += delegate(object sender, EventArgs e) { ((HiddenField)sender).Value = __ItemCode((Control)sender); };
            __Centered(@__container, @__chk, @__hdn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildTemplateQuantity(Control @__container)
        {
            __Centered(@__container, __NumberBox("txtQuantity"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildTemplateGift(Control @__container)
        {
            __Centered(@__container, __NumberBox("txtGiftDisc"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildTemplateDet(Control @__container)
        {
            ImageButton @__det = new ImageButton();
            @__det.ID = "imgDet";
            @__det.ImageUrl = "~/NImages/NButtons/info_16x16.png";
            @__det.ImageAlign = ImageAlign.Middle;
            @__det.CssClass = "cursorHand";
            @__det.DataBinding += delegate(object sender, EventArgs e)
            {
                ImageButton @__target = (ImageButton)sender;
                @__target.CommandName = __ItemCode(@__target);
                @__target.ToolTip = this.ShowInfoImgToolTip;
            };
            __Centered(@__container, @__det);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildTemplateAdd(Control @__container)
        {
            ImageButton @__add = new ImageButton();
            @__add.ID = "imgAdd";
            @__add.ImageUrl = "~/NImages/B2B/sepet.gif";
            @__add.CommandArgument = "ADDITEM";
            @__add.ImageAlign = ImageAlign.Middle;
            @__add.CssClass = "cursorHand";
            @__add.Click += new ImageClickEventHandler(this.imgBtnAdd_Click);
            @__add.DataBinding += delegate(object sender, EventArgs e)
            {
                ImageButton @__target = (ImageButton)sender;
                @__target.ToolTip = this.AddToChartImgToolTip;
                @__target.CommandName = __ItemCode(@__target);
            };
            __Centered(@__container, @__add);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
