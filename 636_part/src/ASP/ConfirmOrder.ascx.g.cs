namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Invoice/Operations/Order/ConfirmOrder.ascx, built from its
    /// markup: the confirmation panel (confirm or take back, order type, order number, OK and Cancel), the read-only
    /// order header panel and the order's item list, all inside one conditional update panel.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_operations_order_confirmorder_ascx : global::NUserControls_NPTemelSet_Invoice_Operations_Order_ConfirmOrder
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_operations_order_confirmorder_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/Operations/Order/ConfirmOrder.ascx";
        }

        private static global::System.Web.UI.IParserAccessor __P(global::System.Web.UI.Control @__ctrl)
        {
            return ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        }

        private static global::System.Web.UI.LiteralControl __L(string text)
        {
            return new global::System.Web.UI.LiteralControl(text);
        }

        private global::Dorlevel.WEB.UI.RCLabel __Label(string id, string uiPOPKey, string text)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (uiPOPKey != null)
                @__ctrl.UIPOPKey = uiPOPKey;
            @__ctrl.Text = text;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit __DateEdit(string id, string dataField, string uiPOPKey)
        {
            global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = uiPOPKey;
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Common.RCImgButton __Button(string id, global::Dorlevel.WEB.UI.Common.RCImgButtonType buttonType, string text)
        {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ButtonType = buttonType;
            @__ctrl.Text = text;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlConfirm()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlConfirm = @__ctrl;
            @__ctrl.ID = "pnlConfirm";
            @__ctrl.GroupingText = "Onay Bilgileri";
            this.rbConfirmList = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rbConfirmList.ID = "rbConfirmList";
            this.rbConfirmList.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.rbConfirmList.Items.Add(new global::System.Web.UI.WebControls.ListItem("Onayla"));
            this.rbConfirmList.Items.Add(new global::System.Web.UI.WebControls.ListItem("Onayı Geri Al"));
            this.lblOrderType = this.__Label("lblOrderType", null, "Belge Tipi");
            this.cmbOrderType = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbOrderType.ApplyStyleSheetSkin(this.Page);
            this.cmbOrderType.ID = "cmbOrderType";
            global::System.Web.UI.WebControls.ListItem @__sale = new global::System.Web.UI.WebControls.ListItem("Müşteri Siparişi", "6");
            @__sale.Selected = true;
            this.cmbOrderType.Items.Add(@__sale);
            this.cmbOrderType.Items.Add(new global::System.Web.UI.WebControls.ListItem("Satıcı Siparişi", "7"));
            this.lblDocNumber = this.__Label("lblDocNumber", "DocumentNumber", "Sipariş Numarası");
            this.txtDocNumber = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtDocNumber.ApplyStyleSheetSkin(this.Page);
            this.txtDocNumber.ID = "txtDocNumber";
            this.txtDocNumber.UIPOPKey = "DocumentNumber";
            this.txtDocNumber.DataField = "FATIRS_NO";
            this.txtDocNumber.AutoPostBack = true;
            this.txtDocNumber.OnLookUpFilter += new global::Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.txtDocNumber_OnLookUpFilter);
            this.txtDocNumber.ValueChange += new global::Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.txtDocNumber_ValueChange);
            this.imgBtnOk = this.__Button("imgBtnOk", global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK, "Tamam");
            this.imgBtnOk.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.imgBtnOk_Click);
            this.imgBtnCancel = this.__Button("imgBtnCancel", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel, "İptal");
            this.imgBtnCancel.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.imgBtnCancel_Click);
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            @__parser.AddParsedSubObject(__L("<table><tr><td colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.rbConfirmList);
            @__parser.AddParsedSubObject(__L("</td></tr><tr><td>"));
            @__parser.AddParsedSubObject(this.lblOrderType);
            @__parser.AddParsedSubObject(__L("</td><td>"));
            @__parser.AddParsedSubObject(this.cmbOrderType);
            @__parser.AddParsedSubObject(__L("</td></tr><tr><td>"));
            @__parser.AddParsedSubObject(this.lblDocNumber);
            @__parser.AddParsedSubObject(__L("</td><td>"));
            @__parser.AddParsedSubObject(this.txtDocNumber);
            @__parser.AddParsedSubObject(__L("</td></tr><tr><td>"));
            @__parser.AddParsedSubObject(this.imgBtnOk);
            @__parser.AddParsedSubObject(__L("</td><td>"));
            @__parser.AddParsedSubObject(this.imgBtnCancel);
            @__parser.AddParsedSubObject(__L("</td></tr></table>"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlMasterInfo()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlMasterInfo = @__ctrl;
            @__ctrl.ID = "pnlMasterInfo";
            @__ctrl.GroupingText = "Sipariş Genel Bilgileri";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.rclblOrderDate = this.__Label("rclblOrderDate", "Date", " Sipariş Tarihi ");
            this.rclblOrderDate.Width = new global::System.Web.UI.WebControls.Unit(154D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.rcdtOrderDate = this.__DateEdit("rcdtOrderDate", "TARIH", "Date");
            this.rclblDelDate = this.__Label("rclblDelDate", "DeliveryDate", "Sipariş Teslim Tarihi ");
            this.rcdtDelDate = this.__DateEdit("rcdtDelDate", "SIPARIS_TEST", "DeliveryDate");
            this.rclblCustomer = this.__Label("rclblCustomer", "CustomerId", "Müşteri ");
            this.txtCustomer = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCustomer.ApplyStyleSheetSkin(this.Page);
            this.txtCustomer.ID = "txtCustomer";
            this.txtCustomer.DataField = "CARI_KODU";
            this.txtCustomer.UIPOPKey = "CustomerId";
            this.txtCustomer.ReadOnly = true;
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            @__parser.AddParsedSubObject(__L("<table><tr id=\"trOrderDate\" align=\"left\"><td style=\"width: 150px\">"));
            @__parser.AddParsedSubObject(this.rclblOrderDate);
            @__parser.AddParsedSubObject(__L("</td><td align=\"left\" style=\"width: 100%\">"));
            @__parser.AddParsedSubObject(this.rcdtOrderDate);
            @__parser.AddParsedSubObject(__L("</td></tr><tr id=\"trDelDate\" align=\"left\"><td id=\"tdlblDelDate\">"));
            @__parser.AddParsedSubObject(this.rclblDelDate);
            @__parser.AddParsedSubObject(__L("</td><td id=\"tdtxtDelDate\" align=\"left\">"));
            @__parser.AddParsedSubObject(this.rcdtDelDate);
            @__parser.AddParsedSubObject(__L("</td></tr><tr id=\"trCustCode\" align=\"left\"><td>"));
            @__parser.AddParsedSubObject(this.rclblCustomer);
            @__parser.AddParsedSubObject(__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.txtCustomer);
            @__parser.AddParsedSubObject(__L("</td></tr></table>"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__upConfirmMain(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            @__parser.AddParsedSubObject(__L("<table cellspacing=\"2\" cellpadding=\"2\" width=\"800px\"><tr><td style=\"width: 300px; height: 150px; border-right-width: 1px; border-right-color: #eee\" valign=\"top\">"));
            @__parser.AddParsedSubObject(this.__BuildControlpnlConfirm());
            @__parser.AddParsedSubObject(__L("</td><td style=\"height: 150px; border-right-width: 1px; border-right-color: #eee\" valign=\"top\">"));
            @__parser.AddParsedSubObject(this.__BuildControlpnlMasterInfo());
            @__parser.AddParsedSubObject(__L("</td></tr><tr><td colspan=\"2\">"));
            this.pnltems = new global::System.Web.UI.WebControls.Panel();
            this.pnltems.ID = "pnltems";
            this.pnltems.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            global::ASP.nusercontrols_nptemelset_invoice_operations_order_confirmorderitemlist_ascx @__items = new global::ASP.nusercontrols_nptemelset_invoice_operations_order_confirmorderitemlist_ascx();
            this.ucOrderItems = @__items;
            @__items.InitializeAsUserControl(this.Page);
            @__items.ID = "ucOrderItems";
            __P(this.pnltems).AddParsedSubObject(@__items);
            @__parser.AddParsedSubObject(this.pnltems);
            @__parser.AddParsedSubObject(__L("</td></tr></table>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_invoice_operations_order_confirmorder_ascx @__ctrl)
        {
            global::System.Web.UI.UpdatePanel @__up = new global::System.Web.UI.UpdatePanel();
            this.upConfirmMain = @__up;
            @__up.ID = "upConfirmMain";
            @__up.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__up.ChildrenAsTriggers = true;
            @__up.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__upConfirmMain));
            __P(@__ctrl).AddParsedSubObject(@__up);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
