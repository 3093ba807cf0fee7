namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsCytara.ascx: the detail window
    /// opener, a pager row (first, previous, page number, next, last), the repeater rptData laying out one inner item
    /// detail tile a result with its detail and add-to-cart buttons (ltrlBreak closes the cell or the row), and the
    /// same pager again below.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_itemsearchresultscytara_ascx : global::NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsCytara
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_itemsearchresultscytara_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsCytara.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_order_itemsearchresultscytara_ascx @__ctrl)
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

            @__parser.AddParsedSubObject(new LiteralControl("<div style=\"text-align: center\">"));
            this.btnFirst = __PagerButton("btnFirst", "&lt;&lt;", this.btnFirst_Click);
            @__parser.AddParsedSubObject(this.btnFirst);
            this.btnPrev = __PagerButton("btnPrev", "&lt;", this.btnPrev_Click);
            @__parser.AddParsedSubObject(this.btnPrev);
            this.lblPageNumTop = new Label();
            this.lblPageNumTop.ID = "lblPageNumTop";
            @__parser.AddParsedSubObject(this.lblPageNumTop);
            this.btnNext = __PagerButton("btnNext", "&gt;", this.btnNext_Click);
            @__parser.AddParsedSubObject(this.btnNext);
            this.btnLast = __PagerButton("btnLast", "&gt;&gt;", this.btnLast_Click);
            @__parser.AddParsedSubObject(this.btnLast);
            @__parser.AddParsedSubObject(new LiteralControl("</div>"));

            this.rptData = new Repeater();
            this.rptData.ID = "rptData";
            this.rptData.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildHeaderTemplate));
            this.rptData.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildItemTemplate));
            this.rptData.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildFooterTemplate));
            this.rptData.ItemDataBound += new RepeaterItemEventHandler(this.rptData_ItemDataBound);
            @__parser.AddParsedSubObject(this.rptData);

            @__parser.AddParsedSubObject(new LiteralControl("<div style=\"text-align: center\">"));
            this.btnFirstC = __PagerButton("btnFirstC", "&lt;&lt;", this.btnFirst_Click);
            @__parser.AddParsedSubObject(this.btnFirstC);
            this.btnPrevC = __PagerButton("btnPrevC", "&lt;", this.btnPrev_Click);
            @__parser.AddParsedSubObject(this.btnPrevC);
            this.lblPageNumBottom = new Label();
            this.lblPageNumBottom.ID = "lblPageNumBottom";
            @__parser.AddParsedSubObject(this.lblPageNumBottom);
            this.btnNextC = __PagerButton("btnNextC", "&gt;", this.btnNext_Click);
            @__parser.AddParsedSubObject(this.btnNextC);
            this.btnLastC = __PagerButton("btnLastC", "&gt;&gt;", this.btnLast_Click);
            @__parser.AddParsedSubObject(this.btnLastC);
            @__parser.AddParsedSubObject(new LiteralControl("</div>"));
        }

        private static LinkButton __PagerButton(string id, string text, EventHandler click)
        {
            LinkButton @__btn = new LinkButton();
            @__btn.ID = id;
            @__btn.Text = text;
            @__btn.CausesValidation = false;
            @__btn.Click += click;
            return @__btn;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildHeaderTemplate(Control @__container)
        {
            ((IParserAccessor)(@__container)).AddParsedSubObject(new LiteralControl("<table cellpadding=\"2\" cellspacing=\"2\"><tr><td>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildFooterTemplate(Control @__container)
        {
            ((IParserAccessor)(@__container)).AddParsedSubObject(new LiteralControl("</td></tr></table>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildItemTemplate(Control @__container)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__container));
            global::ASP.nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx @__detail = new global::ASP.nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx();
            @__detail.InitializeAsUserControl(this.Page);
            @__detail.ID = "ucCytara";
            @__detail.OnDataParamList += new global::Dorlevel.WEB.WebForms.Core.B2B.Common.OnDataParamListEvent(this.ucCytaraOnDataParamList);
            @__parser.AddParsedSubObject(@__detail);
            @__parser.AddParsedSubObject(new LiteralControl("<div style=\"text-align: right\">"));

            ImageButton @__info = new ImageButton();
            @__info.ID = "btnInfo";
            @__info.ImageUrl = "~/NImages/NButtons/info_16x16.png";
            @__info.ImageAlign = ImageAlign.Middle;
            @__info.CssClass = "cursorHand";
            @__info.DataBinding += new EventHandler(this.__DataBindingButton);
            @__info.DataBinding += delegate(object sender, EventArgs e) { ((ImageButton)sender).ToolTip = this.ShowInfoImgToolTip; };
            @__parser.AddParsedSubObject(@__info);

            ImageButton @__add = new ImageButton();
            @__add.ID = "imgBtn";
            @__add.ImageUrl = "~/NImages/B2B/sepet.gif";
            @__add.ImageAlign = ImageAlign.Middle;
            @__add.CssClass = "cursorHand";
            @__add.Click += new ImageClickEventHandler(this.imgBtn_Click);
            @__add.DataBinding += new EventHandler(this.__DataBindingButton);
            @__add.DataBinding += delegate(object sender, EventArgs e) { ((ImageButton)sender).ToolTip = this.AddToChartImgToolTip; };
            @__parser.AddParsedSubObject(@__add);
            @__parser.AddParsedSubObject(new LiteralControl("</div>"));

            Literal @__break = new Literal();
            @__break.ID = "ltrlBreak";
            @__parser.AddParsedSubObject(@__break);
        }

        /// <summary>
        /// Both buttons carry the tile's item code as their command argument.
        /// </summary>
        public void __DataBindingButton(object sender, EventArgs e)
        {
            ImageButton @__target = ((ImageButton)(sender));
            RepeaterItem Container = ((RepeaterItem)(@__target.BindingContainer));
            @__target.CommandArgument = Convert.ToString(DataBinder.Eval(Container.DataItem, "STOK_KODU"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }

    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsTaso.ascx: the same tile view of
    /// the search results under its other name.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_itemsearchresultstaso_ascx : nusercontrols_nptemelset_b2b_order_itemsearchresultscytara_ascx
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_itemsearchresultstaso_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsTaso.ascx";
        }
    }
}
