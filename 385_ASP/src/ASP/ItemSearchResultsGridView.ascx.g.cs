namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx: the detail window
    /// opener and, in the update panel upGrid, the GridView isrGrid with its three fixed columns (detail button,
    /// add-to-cart button, quantity box); the code-behind adds the Params columns after them.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx : global::NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx @__ctrl)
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
            @__parser.AddParsedSubObject(this.upGrid);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent(Control @__container)
        {
            this.isrGrid = new global::System.Web.UI.WebControls.GridView();
            this.isrGrid.TemplateControl = this;
            this.isrGrid.ID = "isrGrid";
            this.isrGrid.AutoGenerateColumns = false;
            this.isrGrid.AllowPaging = true;
            this.isrGrid.EnableViewState = true;
            this.isrGrid.EnableSortingAndPagingCallbacks = false;
            this.isrGrid.Width = Unit.Percentage(100D);
            this.isrGrid.PageIndexChanging += new GridViewPageEventHandler(this.isrGrid_PageIndexChanging);
            this.isrGrid.PagerStyle.HorizontalAlign = HorizontalAlign.Center;
            this.isrGrid.PagerSettings.PageButtonCount = 5;
            this.isrGrid.PagerSettings.FirstPageText = "<<";
            this.isrGrid.PagerSettings.PreviousPageText = "<";
            this.isrGrid.PagerSettings.LastPageText = ">>";
            this.isrGrid.PagerSettings.NextPageText = ">";
            this.isrGrid.PagerSettings.Mode = PagerButtons.NumericFirstLast;

            TemplateField @__det = new TemplateField();
            @__det.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildTemplateDet));
            this.isrGrid.Columns.Add(@__det);
            TemplateField @__add = new TemplateField();
            @__add.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildTemplateAdd));
            this.isrGrid.Columns.Add(@__add);
            TemplateField @__qty = new TemplateField();
            @__qty.HeaderText = "Miktar";
            @__qty.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildTemplateQuantity));
            this.isrGrid.Columns.Add(@__qty);

            ((IParserAccessor)(@__container)).AddParsedSubObject(this.isrGrid);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildTemplateDet(Control @__container)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__container));
            ImageButton @__ctrl = new ImageButton();
            @__ctrl.ID = "imgDet";
            @__ctrl.ImageUrl = "~/NImages/NButtons/info_16x16.png";
            @__ctrl.ImageAlign = ImageAlign.Middle;
            @__ctrl.CssClass = "cursorHand";
            @__ctrl.DataBinding += new EventHandler(this.__DataBindingimgDet);
            @__parser.AddParsedSubObject(new LiteralControl("<center>"));
            @__parser.AddParsedSubObject(@__ctrl);
            @__parser.AddParsedSubObject(new LiteralControl("</center>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildTemplateAdd(Control @__container)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__container));
            ImageButton @__ctrl = new ImageButton();
            @__ctrl.ID = "imgAdd";
            @__ctrl.ImageUrl = "~/NImages/B2B/sepet.gif";
            @__ctrl.CommandArgument = "ADDITEM";
            @__ctrl.ImageAlign = ImageAlign.Middle;
            @__ctrl.CssClass = "cursorHand";
            @__ctrl.Click += new ImageClickEventHandler(this.imgBtnAdd_Click);
            @__ctrl.DataBinding += new EventHandler(this.__DataBindingimgAdd);
            @__parser.AddParsedSubObject(new LiteralControl("<center>"));
            @__parser.AddParsedSubObject(@__ctrl);
            @__parser.AddParsedSubObject(new LiteralControl("</center>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildTemplateQuantity(Control @__container)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__container));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__ctrl.ID = "txtQuantity";
            @__ctrl.Width = Unit.Pixel(30);
            @__ctrl.Decimal = 0;
            @__ctrl.Attributes["onclick"] = "this.select();";
            @__parser.AddParsedSubObject(new LiteralControl("<center>"));
            @__parser.AddParsedSubObject(@__ctrl);
            @__parser.AddParsedSubObject(new LiteralControl("</center>"));
        }

        public void __DataBindingimgDet(object sender, EventArgs e)
        {
            ImageButton @__target = ((ImageButton)(sender));
            GridViewRow Container = ((GridViewRow)(@__target.BindingContainer));
            @__target.CommandName = Convert.ToString(DataBinder.Eval(Container.DataItem, "STOK_KODU"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__target.ToolTip = this.ShowInfoImgToolTip;
        }

        public void __DataBindingimgAdd(object sender, EventArgs e)
        {
            ImageButton @__target = ((ImageButton)(sender));
            GridViewRow Container = ((GridViewRow)(@__target.BindingContainer));
            @__target.ToolTip = this.AddToChartImgToolTip;
            @__target.CommandName = Convert.ToString(DataBinder.Eval(Container.DataItem, "STOK_KODU"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
