namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Order/B2BMasterInfo.ascx (no markup in any part): it
    /// builds the order header fields that B2B_Order_B2BMasterInfo declares, one table row each, so that
    /// DrawContent can show or hide each row. The editors bind to the order header columns that the
    /// code-behind reads (FATIRS_NO, CARI_KODU, KOD1, KOD2, TARIH, SIPARIS_TEST, CARI_KOD2, PROJE_KODU)
    /// under the OrderPOPS keys of the same fields.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx : global::B2B_Order_B2BMasterInfo
    {
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BMasterInfo.ascx";
            // The flag is static, so it is set by the first instance in the application domain and
            // stays set for every later one.
            if ((global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx.__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx.__initialized = true;
            }
        }

        private global::Dorlevel.WEB.UI.RCLabel __Label(string id, string uiPOPKey, string text)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            // The theme skin is applied before the properties below, so the values set here win
            // over the skin's.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPOPKey;
            @__ctrl.Text = text;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __TextEdit(string id, string dataField, string uiPOPKey)
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = uiPOPKey;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit __DateTimeEdit(string id, string dataField, string uiPOPKey)
        {
            global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = uiPOPKey;
            return @__ctrl;
        }

        /// <summary>
        /// Unlike __TextEdit and __DateTimeEdit, this takes the UI POP key before the data field,
        /// so calls pass the key second and the column third.
        /// </summary>
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx __CustCode(string id, string uiPopKey, string dataField)
        {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx();
            // InitializeAsUserControl ties the picker to this page and runs its own framework
            // initialization, so its inner controls exist before ID, UIPopKey and DataField are
            // set on it.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPopKey = uiPopKey;
            @__ctrl.DataField = dataField;
            return @__ctrl;
        }

        /// <summary>A cell of the header table; an id makes it a named cell, a label cell is 158px wide like the customer pickers' label column.</summary>
        private static global::System.Web.UI.HtmlControls.HtmlTableCell __Cell(string id, bool labelCell, global::System.Web.UI.Control child)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // A null id leaves the cell unnamed. The customer picker cell and both order date
            // cells are built this way and have no field to reach them by.
            if (id != null)
                @__ctrl.ID = id;
            // Label cells get a fixed width and editor cells are left aligned. No cell gets both.
            if (labelCell)
                @__ctrl.Attributes["style"] = "width: 158px";
            else
                @__ctrl.Align = "left";
            @__ctrl.Controls.Add(child);
            return @__ctrl;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableRow __Row(string id, params global::System.Web.UI.HtmlControls.HtmlTableCell[] cells)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.ID = id;
            foreach (global::System.Web.UI.HtmlControls.HtmlTableCell @__cell in cells)
                @__ctrl.Cells.Add(@__cell);
            // A single cell holds a whole customer picker, which draws its own label column.
            if (cells.Length == 1)
                cells[0].ColSpan = 2;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltable()
        {
            this.rcllblDocNumber = this.__Label("rcllblDocNumber", "DocumentNumber", "Belge No");
            this.tdlblDocNumber = __Cell("tdlblDocNumber", true, this.rcllblDocNumber);
            this.rcltxtDocNumber = this.__TextEdit("rcltxtDocNumber", "FATIRS_NO", "DocumentNumber");
            // Document numbers longer than 15 characters cannot be typed into this editor.
            this.rcltxtDocNumber.MaxLength = 15;
            this.tdtxtDocNumber = __Cell("tdtxtDocNumber", false, this.rcltxtDocNumber);
            this.trDocNumber = __Row("trDocNumber", this.tdlblDocNumber, this.tdtxtDocNumber);

            // "CustomerId" is the UI POP key and "CARI_KODU" the bound column, in the picker's
            // argument order.
            this.CustCode = this.__CustCode("CustCode", "CustomerId", "CARI_KODU");
            this.trCustCode = __Row("trCustCode", __Cell(null, false, this.CustCode));

            this.rclbSpecCode1 = this.__Label("rclbSpecCode1", "SpecialCode1", "Özel Kod 1");
            this.tdlblSpecCode1 = __Cell("tdlblSpecCode1", true, this.rclbSpecCode1);
            this.rctxtSpecCode1 = this.__TextEdit("rctxtSpecCode1", "KOD1", "SpecialCode1");
            this.tdtxtSpecCode1 = __Cell("tdtxtSpecCode1", false, this.rctxtSpecCode1);
            this.trSpecCode1 = __Row("trSpecCode1", this.tdlblSpecCode1, this.tdtxtSpecCode1);

            this.rclblSpecCode2 = this.__Label("rclblSpecCode2", "SpecialCode2", "Özel Kod 2");
            this.tdlblSpecCode2 = __Cell("tdlblSpecCode2", true, this.rclblSpecCode2);
            this.rctxtSpecCode2 = this.__TextEdit("rctxtSpecCode2", "KOD2", "SpecialCode2");
            this.tdtxtSpecCode2 = __Cell("tdtxtSpecCode2", false, this.rctxtSpecCode2);
            this.trSpecCode2 = __Row("trSpecCode2", this.tdlblSpecCode2, this.tdtxtSpecCode2);

            this.rclblOrderDate = this.__Label("rclblOrderDate", "Date", "Sipariş Tarihi");
            this.rcdtOrderDate = this.__DateTimeEdit("rcdtOrderDate", "TARIH", "Date");
            // The order date row is the only label-and-editor row whose cells get no ids.
            this.trOrderDate = __Row("trOrderDate", __Cell(null, true, this.rclblOrderDate), __Cell(null, false, this.rcdtOrderDate));

            this.rclblDelDate = this.__Label("rclblDelDate", "DeliveryDate", "Teslim Tarihi");
            this.tdlblDelDate = __Cell("tdlblDelDate", true, this.rclblDelDate);
            this.rcdtDelDate = this.__DateTimeEdit("rcdtDelDate", "SIPARIS_TEST", "DeliveryDate");
            this.tdtxtDelDate = __Cell("tdtxtDelDate", false, this.rcdtDelDate);
            this.trDelDate = __Row("trDelDate", this.tdlblDelDate, this.tdtxtDelDate);

            this.DelCurAcc = this.__CustCode("DelCurAcc", "DeliveryCurrentAccount", "CARI_KOD2");
            this.tdtxtDelCurAcc = __Cell("tdtxtDelCurAcc", false, this.DelCurAcc);
            // This row has only the picker's cell, so __Row spans it over both columns even though
            // the cell has an id.
            this.trDelCurAcc = __Row("trDelCurAcc", this.tdtxtDelCurAcc);

            this.rclblProjectCode = this.__Label("rclblProjectCode", "ProjectCode", "Proje Kodu");
            this.tdlblProjectCode = __Cell("tdlblProjectCode", true, this.rclblProjectCode);
            this.rctxtProjectCode = this.__TextEdit("rctxtProjectCode", "PROJE_KODU", "ProjectCode");
            this.tdtxtProjectCode = __Cell("tdtxtProjectCode", false, this.rctxtProjectCode);
            this.trProjectCode = __Row("trProjectCode", this.tdlblProjectCode, this.tdtxtProjectCode);

            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.table = @__ctrl;
            @__ctrl.ID = "table";
            @__ctrl.Width = "100%";
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 0;
            // Rows are added in display order. Each row has its own id, so a field is shown or
            // hidden by its row as a whole.
            @__ctrl.Rows.Add(this.trDocNumber);
            @__ctrl.Rows.Add(this.trCustCode);
            @__ctrl.Rows.Add(this.trSpecCode1);
            @__ctrl.Rows.Add(this.trSpecCode2);
            @__ctrl.Rows.Add(this.trOrderDate);
            @__ctrl.Rows.Add(this.trDelDate);
            @__ctrl.Rows.Add(this.trDelCurAcc);
            @__ctrl.Rows.Add(this.trProjectCode);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__bag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBagExt = @__bag;
            @__bag.ID = "LangBagExt";
            // The language bag goes into the control collection before the header table, followed
            // only by the table and the whitespace literals around it.
            @__parser.AddParsedSubObject(@__bag);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.__BuildControltable());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs before this control's tree is built.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
