namespace ASP
{
    /// <summary>
    /// Compiled control for ~/Customization/Alriza/B2B/AlrizaB2BQuoMas.ascx, built from its markup: the quotation
    /// number with its warning, the read-only order date, delivery date and customer, the quotation item list and
    /// the button that turns the quotation into an order, in one update panel.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_alriza_b2b_tuspab2bquomas_ascx : global::AlrizaQuo2OrderMas
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_alriza_b2b_tuspab2bquomas_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Alriza/B2B/AlrizaB2BQuoMas.ascx";
        }

        /// <summary>
        /// A null popKey leaves UIPOPKey unset; lblDocNumber is the only label built that way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLabel(string id, string popKey, string text)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (popKey != null)
                @__ctrl.UIPOPKey = popKey;
            @__ctrl.Text = text;
            return @__ctrl;
        }

        /// <summary>
        /// Every date built here is read-only and always gets a UIPOPKey, so its value comes only
        /// from the bound DataField.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit __BuildControlDate(string id, string popKey, string dataField)
        {
            global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        /// <summary>
        /// Children are added in argument order, which is also their render order. Strings become
        /// LiteralControls; any other object must be a Control, or the cast throws
        /// InvalidCastException.
        /// </summary>
        private static void __Add(global::System.Web.UI.Control parent, params object[] children)
        {
            global::System.Web.UI.IParserAccessor @__parser = parent;
            foreach (object child in children)
                @__parser.AddParsedSubObject(child is string ? new global::System.Web.UI.LiteralControl((string)child) : (global::System.Web.UI.Control)child);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlupMainContent(global::System.Web.UI.Control @__ctrl)
        {
            this.lblDocNumber = this.__BuildControlLabel("lblDocNumber", null, "Teklif Numarası");
            this.txtDocNumber = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtDocNumber.ApplyStyleSheetSkin(this.Page);
            this.txtDocNumber.ID = "txtDocNumber";
            this.txtDocNumber.UIPOPKey = "DocumentNumber";
            this.txtDocNumber.DataField = "FATIRS_NO";
            // AutoPostBack makes a change to the number post back at once, so ValueChange runs
            // without a separate submit.
            this.txtDocNumber.AutoPostBack = true;
            this.txtDocNumber.OnLookUpFilter += new global::Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.txtDocNumber_OnLookUpFilter);
            this.txtDocNumber.ValueChange += new global::Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.txtDocNumber_ValueChange);
            this.lblWarn = new global::System.Web.UI.WebControls.Label();
            this.lblWarn.ApplyStyleSheetSkin(this.Page);
            this.lblWarn.ID = "lblWarn";
            this.lblWarn.Text = "Geçersiz Belge!";
            // The warning starts hidden and red.
            this.lblWarn.Visible = false;
            this.lblWarn.ForeColor = global::System.Drawing.Color.Red;
            this.rclblOrderDate = this.__BuildControlLabel("rclblOrderDate", "Date", " Sipariş Tarihi ");
            this.rclblOrderDate.Width = new global::System.Web.UI.WebControls.Unit(154D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.rcdtOrderDate = this.__BuildControlDate("rcdtOrderDate", "Date", "TARIH");
            this.rclblDelDate = this.__BuildControlLabel("rclblDelDate", "DeliveryDate", "Sipariş Teslim Tarihi ");
            this.rcdtDelDate = this.__BuildControlDate("rcdtDelDate", "DeliveryDate", "SIPARIS_TEST");
            this.rclblCustomer = this.__BuildControlLabel("rclblCustomer", "CustomerId", "Müşteri ");
            this.txtCustomer = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCustomer.ApplyStyleSheetSkin(this.Page);
            this.txtCustomer.ID = "txtCustomer";
            this.txtCustomer.DataField = "CARI_KODU";
            this.txtCustomer.UIPOPKey = "CustomerId";
            this.txtCustomer.ReadOnly = true;

            // Every control placed in pnlMain has to exist before this __Add call, because it adds
            // the objects themselves.
            this.pnlMain = new global::System.Web.UI.WebControls.Panel();
            this.pnlMain.ApplyStyleSheetSkin(this.Page);
            this.pnlMain.ID = "pnlMain";
            this.pnlMain.GroupingText = "Teklif Üst Bilgileri";
            this.pnlMain.Width = new global::System.Web.UI.WebControls.Unit(450D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __Add(this.pnlMain, "\r\n<table>\r\n<tr>\r\n<td>\r\n", this.lblDocNumber, "\r\n</td>\r\n<td>\r\n", this.txtDocNumber, "\r\n", this.lblWarn,
                "\r\n</td>\r\n</tr>\r\n<tr id=\"trOrderDate\" align=\"left\">\r\n<td style=\"width: 150px\">\r\n", this.rclblOrderDate,
                "\r\n</td>\r\n<td align=\"left\" style=\"width: 100%\">\r\n", this.rcdtOrderDate,
                "\r\n</td>\r\n</tr>\r\n<tr id=\"trDelDate\" align=\"left\">\r\n<td id=\"tdlblDelDate\">\r\n", this.rclblDelDate,
                "\r\n</td>\r\n<td id=\"tdtxtDelDate\" align=\"left\">\r\n", this.rcdtDelDate,
                "\r\n</td>\r\n</tr>\r\n<tr id=\"trCustCode\" align=\"left\">\r\n<td>\r\n", this.rclblCustomer,
                "\r\n</td>\r\n<td align=\"left\">\r\n", this.txtCustomer, "\r\n</td>\r\n</tr>\r\n</table>\r\n");

            // A user control made with new instead of LoadControl needs InitializeAsUserControl to
            // be tied to the page.
            this.ucItems = new global::ASP.customization_alriza_b2b_tuspab2bquoitemlist_ascx();
            this.ucItems.InitializeAsUserControl(this.Page);
            this.ucItems.ID = "ucItems";
            this.pnltems = new global::System.Web.UI.WebControls.Panel();
            this.pnltems.ApplyStyleSheetSkin(this.Page);
            this.pnltems.ID = "pnltems";
            this.pnltems.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __Add(this.pnltems, "\r\n", this.ucItems, "\r\n");
            this.tdItems = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.tdItems.ID = "tdItems";
            this.tdItems.ColSpan = 2;
            // The item list and the order button (tdBtn below) start hidden, so the first render
            // shows only the header panel.
            this.tdItems.Visible = false;
            __Add(this.tdItems, "\r\n", this.pnltems, "\r\n");

            this.imgBtnOk = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.imgBtnOk.ApplyStyleSheetSkin(this.Page);
            this.imgBtnOk.ID = "imgBtnOk";
            this.imgBtnOk.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK;
            this.imgBtnOk.Text = "Sipariş Oluştur";
            this.imgBtnOk.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.imgBtnOk_Click);
            this.tdBtn = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.tdBtn.ID = "tdBtn";
            this.tdBtn.ColSpan = 2;
            this.tdBtn.Visible = false;
            __Add(this.tdBtn, "\r\n", this.imgBtnOk, "\r\n");

            // The table has three rows: the header cell, the item list cell and the button cell.
            // Both lower cells span 2 columns, while the first row has a single cell.
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.CellSpacing = 2;
            @__table.CellPadding = 2;
            @__table.Width = "800px";
            global::System.Web.UI.HtmlControls.HtmlTableCell @__mainCell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__mainCell.VAlign = "top";
            @__mainCell.Style["width"] = "300px";
            @__mainCell.Style["height"] = "150px";
            @__mainCell.Style["border-right-width"] = "1px";
            @__mainCell.Style["border-right-color"] = "#eee";
            __Add(@__mainCell, "\r\n", this.pnlMain, "\r\n");
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(@__mainCell);
            @__table.Rows.Add(@__row);
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(this.tdItems);
            @__table.Rows.Add(@__row);
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(this.tdBtn);
            @__table.Rows.Add(@__row);
            __Add(@__ctrl, "\r\n", @__table, "\r\n");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_alriza_b2b_tuspab2bquomas_ascx @__ctrl)
        {
            this.upMain = new global::System.Web.UI.UpdatePanel();
            this.upMain.ID = "upMain";
            // With Conditional mode and ChildrenAsTriggers, the panel refreshes only on postbacks
            // from its own controls, such as txtDocNumber and imgBtnOk, or on an explicit
            // Update().
            this.upMain.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.upMain.ChildrenAsTriggers = true;
            // Fields such as txtDocNumber, pnlMain and imgBtnOk are set only when the panel builds
            // its template, not in the constructor.
            this.upMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlupMainContent));
            __Add(@__ctrl, "\r\n", this.upMain, "\r\n");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base set-up runs before the tree is built, so the controls are added to an
            // initialised control.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
