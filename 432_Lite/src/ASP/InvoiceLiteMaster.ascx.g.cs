namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Invoice/Lite/InvoiceLiteMaster.ascx, built from its
    /// markup. The item, total and template controls are loaded from their virtual paths.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_lite_invoicelitemaster_ascx : global::InvoiceLiteMaster
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_lite_invoicelitemaster_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/Lite/InvoiceLiteMaster.ascx";
        }

        private static global::System.Web.UI.IParserAccessor __P(global::System.Web.UI.Control @__ctrl)
        {
            return ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        }

        private static global::System.Web.UI.WebControls.Unit __Px(double value)
        {
            return new global::System.Web.UI.WebControls.Unit(value, global::System.Web.UI.WebControls.UnitType.Pixel);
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

        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __LookUpDesc(string id, double width)
        {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = __Px(width);
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __TextEdit(string id, string dataField, string uiPOPKey, int maxLength)
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (dataField != null)
                @__ctrl.DataField = dataField;
            if (uiPOPKey != null)
                @__ctrl.UIPOPKey = uiPOPKey;
            @__ctrl.MaxLength = maxLength;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __DateChooser(string id, string dataField, string uiPOPKey)
        {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = uiPOPKey;
            @__ctrl.Width = __Px(150D);
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Editors.RCComboBox __ComboBox(string id, string dataField, string uiPOPKey, params global::System.Web.UI.WebControls.ListItem[] items)
        {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = uiPOPKey;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Items.AddRange(items);
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Common.RCImgButton __Button(string id, global::Dorlevel.WEB.UI.Common.RCImgButtonType buttonType, string text)
        {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ButtonType = buttonType;
            @__ctrl.Text = text;
            ((global::System.Web.UI.WebControls.IButtonControl)(@__ctrl)).CausesValidation = false;
            return @__ctrl;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableCell __Cell(params global::System.Web.UI.Control[] controls)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            foreach (global::System.Web.UI.Control @__c in controls)
                @__cell.Controls.Add(@__c);
            return @__cell;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableRow __Row(params global::System.Web.UI.HtmlControls.HtmlTableCell[] cells)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            foreach (global::System.Web.UI.HtmlControls.HtmlTableCell @__cell in cells)
                @__row.Cells.Add(@__cell);
            return @__row;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableRow __NamedRow(string id, params global::System.Web.UI.HtmlControls.HtmlTableCell[] cells)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = __Row(cells);
            @__row.ID = id;
            return @__row;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTable __Table(params global::System.Web.UI.HtmlControls.HtmlTableRow[] rows)
        {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.CellPadding = 0;
            @__table.CellSpacing = 0;
            foreach (global::System.Web.UI.HtmlControls.HtmlTableRow @__row in rows)
                @__table.Rows.Add(@__row);
            return @__table;
        }

        // The fixed fields inside the group "Sabit Bilgiler".
        private void __BuildControl__dInner(global::System.Web.UI.Control @__ctrl)
        {
            this.rclblDocNumber = this.__Label("rclblDocNumber", "DocumentNumber", "Belge numarası");
            this.lblCustomerCode = this.__Label("lblCustomerCode", "CustomerId", "Müşteri Kodu");

            global::System.Web.UI.WebControls.Image @__img = new global::System.Web.UI.WebControls.Image();
            this.imgInvalidCust = @__img;
            @__img.ID = "imgInvalidCust";
            @__img.ImageUrl = "~/NImages/NButtons/error_16x16.png";
            @__img.Width = __Px(16D);
            @__img.Height = __Px(16D);
            this.tdInvalidCust = __Cell(@__img);
            this.tdInvalidCust.ID = "tdInvalidCust";
            this.tdInvalidCust.Visible = false;
            this.tdInvalidCust.VAlign = "top";
            this.txtCustName = this.__LookUpDesc("txtCustName", 200D);
            this.txtCustName.Height = __Px(40D);
            this.txtCustName.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            this.txtCustName.Style["overflow"] = "auto";
            this.trCustName = __NamedRow("trCustName", this.tdInvalidCust, __Cell(this.txtCustName));

            this.txtCustDesc1 = this.__LookUpDesc("txtCustDesc1", 350D);
            this.txtCustDesc2 = this.__LookUpDesc("txtCustDesc2", 350D);
            this.txtCustDesc3 = this.__LookUpDesc("txtCustDesc3", 350D);
            this.trCustDesc1 = __NamedRow("trCustDesc1", __Cell(this.txtCustDesc1));
            this.trCustDesc2 = __NamedRow("trCustDesc2", __Cell(this.txtCustDesc2));
            this.trCustDesc3 = __NamedRow("trCustDesc3", __Cell(this.txtCustDesc3));

            global::System.Web.UI.HtmlControls.HtmlTableCell @__custCell = __Cell(__Table(this.trCustName));
            @__custCell.ColSpan = 2;
            @__custCell.RowSpan = 2;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__descCell = __Cell(__Table(this.trCustDesc1, this.trCustDesc2, this.trCustDesc3));
            @__descCell.ColSpan = 3;
            @__descCell.RowSpan = 2;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__docLabelCell = __Cell(this.rclblDocNumber);
            @__docLabelCell.Style["width"] = "150px";

            global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__doc = new global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            this.rctxtDocNumber = @__doc;
            @__doc.ApplyStyleSheetSkin(this.Page);
            @__doc.ID = "rctxtDocNumber";
            @__doc.DataField = "FATIRS_NO";
            @__doc.Width = __Px(150D);
            @__doc.AutoPostBack = true;
            @__doc.UIPOPKey = "DocumentNumber";
            @__doc.StringCompletion = true;
            this.txtCustCode = this.__TextEdit("txtCustCode", "CARI_KODU", "CustomerId", 15);
            this.txtCustCode.AutoPostBack = true;
            this.txtCustCode.DescriptionObjID = "txtCustName";

            this.rclblOrderDate = this.__Label("rclblOrderDate", "Date", " Tarih ");
            this.rclblReqDelDate = this.__Label("rclblReqDelDate", "ReservedDate10", "İst.Tes.Tarihi");
            this.rclblType = this.__Label("rclblType", "Type", "Tipi");
            this.rclbSpecCode1 = this.__Label("rclbSpecCode1", "SpecialCode1", "Özel Kod 1");
            this.rclblSpecCode2 = this.__Label("rclblSpecCode2", "SpecialCode2", "Özel Kod 2");
            this.rclblDescription = this.__Label("rclblDescription", "Description", "Açıklama");
            this.rclblIncVat = this.__Label("rclblIncVat", "IncludeVAT", "KDV Dahil");

            this.rcdtOrderDate = this.__DateChooser("rcdtOrderDate", "TARIH", "Date");
            this.rcdtOrderDate.AutoPostBack.ValueChanged = true;
            this.rctxtReqDelDate = this.__DateChooser("rctxtReqDelDate", "D_YEDEK10", "ReservedDate10");
            global::System.Web.UI.WebControls.ListItem @__selectedType = new global::System.Web.UI.WebControls.ListItem("", "2");
            @__selectedType.Selected = true;
            this.rccmbType = this.__ComboBox("rccmbType", "TIPI", "Type",
                new global::System.Web.UI.WebControls.ListItem("", "1"), @__selectedType,
                new global::System.Web.UI.WebControls.ListItem("", "3"), new global::System.Web.UI.WebControls.ListItem("", "4"),
                new global::System.Web.UI.WebControls.ListItem("", "5"));
            this.cmbCode1 = this.__ComboBox("cmbCode1", "KOD1", "SpecialCode1",
                new global::System.Web.UI.WebControls.ListItem("1", "1"), new global::System.Web.UI.WebControls.ListItem("2", "2"),
                new global::System.Web.UI.WebControls.ListItem("3", "3"), new global::System.Web.UI.WebControls.ListItem("4", "4"));
            this.cmbCode1.Width = __Px(60D);
            this.txtCode2 = this.__TextEdit("txtCode2", "KOD2", null, 1);
            this.txtCode2.Width = __Px(60D);
            this.txtDesc = this.__TextEdit("txtDesc", "ACIKLAMA", "Description", 20);
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__chk = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkIncVat = @__chk;
            @__chk.ApplyStyleSheetSkin(this.Page);
            @__chk.ID = "chkIncVat";
            @__chk.CheckValues = "E";
            @__chk.UnCheckValues = "H";
            @__chk.EnableViewState = true;
            @__chk.UIPOPKey = "IncludeVAT";
            @__chk.DataField = "KDV_DAHILMI";

            global::System.Web.UI.HtmlControls.HtmlTable @__t = __Table(
                __Row(@__docLabelCell, __Cell(this.lblCustomerCode), @__custCell, @__descCell),
                __Row(__Cell(@__doc), __Cell(this.txtCustCode)),
                __Row(__Cell(this.rclblOrderDate), __Cell(this.rclblReqDelDate), __Cell(this.rclblType), __Cell(this.rclbSpecCode1),
                    __Cell(this.rclblSpecCode2), __Cell(this.rclblDescription), __Cell(this.rclblIncVat)),
                __Row(__Cell(this.rcdtOrderDate), __Cell(this.rctxtReqDelDate), __Cell(this.rccmbType), __Cell(this.cmbCode1),
                    __Cell(this.txtCode2), __Cell(this.txtDesc), __Cell(@__chk)));
            this.t = @__t;
            @__t.ID = "t";
            @__t.CellSpacing = 3;
            @__t.Style["text-align"] = "left";
            __P(@__ctrl).AddParsedSubObject(@__t);
        }

        private void __BuildControl__u1(global::System.Web.UI.Control @__ctrl)
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__d = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.d = @__d;
            @__d.ApplyStyleSheetSkin(this.Page);
            @__d.ID = "d";
            @__d.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__d.Description = "";
            @__d.GroupCaption = "Sabit Bilgiler";
            @__d.Collapsible = false;
            @__d.ImageURL = "~/NImages/Invoice/sabit_bilgiler.png";
            @__d.ImagePosition = global::Dorlevel.WEB.UI.Common.DGroup.DGroupImagePosition.Left;
            @__d.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__dInner));
            __P(@__ctrl).AddParsedSubObject(@__d);
        }

        private global::System.Web.UI.WebControls.View __BuildControlvI()
        {
            global::System.Web.UI.WebControls.View @__view = new global::System.Web.UI.WebControls.View();
            this.vI = @__view;
            @__view.ID = "vI";

            global::System.Web.UI.UpdatePanel @__u1 = new global::System.Web.UI.UpdatePanel();
            this.u1 = @__u1;
            @__u1.ID = "u1";
            @__u1.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__u1.ChildrenAsTriggers = true;
            @__u1.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__u1));
            this.trUstLite = __NamedRow("trUstLite", __Cell(@__u1));
            this.trUstLite.VAlign = "top";

            this.liteIte = (global::InvoiceLiteItem)this.LoadControl("~/NUserControls/NPTemelSet/Invoice/Lite/InvoiceLiteItem.ascx");
            this.liteIte.ID = "liteIte";
            this.trAltLite = __NamedRow("trAltLite", __Cell(this.liteIte));
            this.trAltLite.VAlign = "top";

            this.liteTot = (global::InvoiceLiteTotal)this.LoadControl("~/NUserControls/NPTemelSet/Invoice/Lite/InvoiceLiteTotal.ascx");
            this.liteTot.ID = "liteTot";

            this.btnPersist = this.__Button("btnPersist", global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK, "Belgeyi Tamamla");
            this.btnPersistAndPrint = this.__Button("btnPersistAndPrint", global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK, "Belgeyi Tamamla ve Basım Yap");
            this.btnPrint = this.__Button("btnPrint", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom, "Basım Yap");
            this.btnPrint.CustomImageURL = "~/NImages/NButtons/print_24x24.png";
            this.lblTemp = this.__Label("lblTemp", null, "Şablon Adı:");
            this.txtTempDesc = this.__TextEdit("txtTempDesc", null, null, 100);
            this.txtTempDesc.Width = __Px(200D);
            this.btnSaveTemplate = this.__Button("btnSaveTemplate", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Save, "Şablon Olarak Kaydet");
            this.trSave = __NamedRow("trSave", __Cell(this.btnPersist), __Cell(this.btnPersistAndPrint), __Cell(this.btnPrint),
                __Cell(this.lblTemp), __Cell(this.txtTempDesc), __Cell(this.btnSaveTemplate));
            global::System.Web.UI.HtmlControls.HtmlTable @__saveTable = __Table(this.trSave);
            @__saveTable.Style["text-align"] = "left";

            global::System.Web.UI.HtmlControls.HtmlTable @__table = __Table(this.trUstLite, this.trAltLite, __Row(__Cell(this.liteTot)), __Row(__Cell(@__saveTable)));
            @__table.Style["width"] = "100%";
            @__table.Style["text-align"] = "left";
            __P(@__view).AddParsedSubObject(@__table);
            return @__view;
        }

        private global::System.Web.UI.WebControls.View __BuildControlvT()
        {
            global::System.Web.UI.WebControls.View @__view = new global::System.Web.UI.WebControls.View();
            this.vT = @__view;
            @__view.ID = "vT";
            this.tempInvoice = (global::TemplateInvoice)this.LoadControl("~/NUserControls/NPTemelSet/Invoice/TemplateInvoice.ascx");
            this.tempInvoice.ID = "tempInvoice";
            this.tempInvoice.ListByBusinessKey = true;
            this.tempInvoice.TableCaption = "Kayıtlı Fatura Şablonları";
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = __Cell(this.tempInvoice);
            @__cell.VAlign = "top";
            @__cell.Align = "left";
            global::System.Web.UI.HtmlControls.HtmlTable @__table = __Table(__Row(@__cell));
            @__table.Width = "100%";
            __P(@__view).AddParsedSubObject(@__table);
            return @__view;
        }

        private void __BuildControl__u(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.WebControls.Panel @__top = new global::System.Web.UI.WebControls.Panel();
            this.pnlTop = @__top;
            @__top.ID = "pnlTop";
            global::Dorlevel.WEB.UI.ActionsBand @__band = new global::Dorlevel.WEB.UI.ActionsBand();
            this.actBand = @__band;
            @__band.ApplyStyleSheetSkin(this.Page);
            @__band.ID = "actBand";
            global::System.Web.UI.WebControls.MultiView @__mv = new global::System.Web.UI.WebControls.MultiView();
            this.mv = @__mv;
            @__mv.ID = "mv";
            __P(@__mv).AddParsedSubObject(this.__BuildControlvI());
            __P(@__mv).AddParsedSubObject(this.__BuildControlvT());
            @__mv.ActiveViewIndex = 0;
            __P(@__ctrl).AddParsedSubObject(__Table(__Row(__Cell(@__top)), __Row(__Cell(@__band)), __Row(__Cell(@__mv))));
        }

        private void __BuildControlTree(nusercontrols_nptemelset_invoice_lite_invoicelitemaster_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            this.callCust = new global::Dorlevel.WEB.RCCallBackHelper();
            this.callCust.ID = "callCust";
            @__parser.AddParsedSubObject(this.callCust);
            this.LangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBagExt.ID = "LangBagExt";
            @__parser.AddParsedSubObject(this.LangBagExt);
            this.hdnDocNo = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnDocNo.ID = "hdnDocNo";
            @__parser.AddParsedSubObject(this.hdnDocNo);
            this.hdnCustCode = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCustCode.ID = "hdnCustCode";
            @__parser.AddParsedSubObject(this.hdnCustCode);
            this.p = new global::System.Web.UI.WebControls.Panel();
            this.p.ID = "p";
            this.u = new global::System.Web.UI.UpdatePanel();
            this.u.ID = "u";
            this.u.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.u.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__u));
            __P(this.p).AddParsedSubObject(this.u);
            @__parser.AddParsedSubObject(this.p);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
