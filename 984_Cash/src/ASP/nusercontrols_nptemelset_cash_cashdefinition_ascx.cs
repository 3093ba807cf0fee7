namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Cash/CashDefinition.ascx: the language bag and an update panel with
    /// three groups, each with a table in its inner template: the cash desk's code and name, its last closing date and
    /// amount, and its receipt and cash book print choices. The controls inside a group are null until the group
    /// instantiates its template.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_cashdefinition_ascx : global::NUserControls_NPTemelSet_Cash_CashDefinition {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_cash_cashdefinition_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/CashDefinition.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id, string uiPopKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__RadioList(string id, string dataField, string uiPopKey, int columns, params string[] textsAndValues) {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = uiPopKey;
            @__ctrl.RepeatColumns = columns;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // Reads the arguments as text/value pairs, so ("Tek Sayfa", "T", "Çift Sayfa", "C")
            // adds two items with values "T" and "C". An odd count makes the last i + 1 index past
            // the array and throws.
            for (int i = 0; i < textsAndValues.Length; i += 2)
                @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(textsAndValues[i], textsAndValues[i + 1]));
            return @__ctrl;
        }
        
        /// <summary>
        /// A 100% wide table (cell spacing 3, padding 0) of caption/editor rows; the first caption cell is 150px wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__Table(string id, params global::System.Web.UI.Control[] captionsAndEditors) {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.ID = id;
            @__table.Width = "100%";
            @__table.CellSpacing = 3;
            @__table.CellPadding = 0;
            // Takes the controls as caption/editor pairs, one row per pair: four controls give two
            // rows. An odd count throws on the missing editor, and none gives a table with no
            // rows.
            for (int i = 0; i < captionsAndEditors.Length; i += 2) {
                global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
                global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                // Only the first row's caption cell gets the 150px width; the rows below line up
                // with it because they share the column.
                if (i == 0)
                    @__cell.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "150px";
                @__cell.Controls.Add(captionsAndEditors[i]);
                @__row.Cells.Add(@__cell);
                @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                @__cell.Controls.Add(captionsAndEditors[i + 1]);
                @__row.Cells.Add(@__cell);
                @__table.Rows.Add(@__row);
            }
            return @__table;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__Group(string id, string description, string caption, string imageUrl, global::System.Web.UI.BuildTemplateMethod content) {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.Description = description;
            @__ctrl.GroupCaption = caption;
            @__ctrl.ImageURL = imageUrl;
            @__ctrl.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            // The delegate only runs when the group instantiates its inner template, so the fields
            // it assigns stay unset until then.
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(content);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlMasterContent(global::System.Web.UI.Control @__container) {
            this.rclbCashCode = this.@__Label("rclbCashCode", "CashMasterCode");
            global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__code = new global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            @__code.TemplateControl = this;
            @__code.ApplyStyleSheetSkin(this.Page);
            @__code.ID = "rcceCashCode";
            @__code.UIPOPKey = "CashMasterCode";
            @__code.DataField = "KSMAS_KOD";
            // A change of code posts back at once, so the page can react to the chosen cash desk
            // before the rest is saved.
            @__code.AutoPostBack = true;
            // The cash desk code, as the sibling CashInfo control builds the same field.
            @__code.CodeType = global::Dorlevel.WEB.UI.Editors.CodeTypes.User;
            // The field is set only after the editor is fully configured, so code reading it never
            // sees a half-built control.
            this.rcceCashCode = @__code;
            this.rclbCashName = this.@__Label("rclbCashName", "CashMasterName");
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__name = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__name.TemplateControl = this;
            @__name.ApplyStyleSheetSkin(this.Page);
            @__name.ID = "rcteCashName";
            @__name.DataField = "KSMAS_NAME";
            @__name.UIPOPKey = "CashMasterName";
            @__name.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            this.rcteCashName = @__name;
            this.tblCashBasics = this.@__Table("tblCashBasics", this.rclbCashCode, this.rcceCashCode, this.rclbCashName, this.rcteCashName);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.tblCashBasics);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlLastContent(global::System.Web.UI.Control @__container) {
            this.rclbLastClDt = this.@__Label("rclbLastClDt", "CashLastClosedDate");
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__date = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            @__date.TemplateControl = this;
            @__date.ApplyStyleSheetSkin(this.Page);
            @__date.ID = "rcdcLastClDt";
            @__date.DataField = "KSSONDEV_D";
            @__date.UIPOPKey = "CashLastClosedDate";
            this.rcdcLastClDt = @__date;
            this.rclbLastClAmnt = this.@__Label("rclbLastClAmnt", "CashLastClosedAmount");
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__amount = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__amount.TemplateControl = this;
            @__amount.ApplyStyleSheetSkin(this.Page);
            @__amount.ID = "rcneLastClAmnt";
            @__amount.UIPOPKey = "CashLastClosedAmount";
            // The closing amount is read as a double rather than the editor's default numeric
            // mode.
            @__amount.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__amount.DataField = "KSSONDEV_T";
            this.rcneLastClAmnt = @__amount;
            this.tblLast = this.@__Table("tblLast", this.rclbLastClDt, this.rcdcLastClDt, this.rclbLastClAmnt, this.rcneLastClAmnt);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.tblLast);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlPrintContent(global::System.Web.UI.Control @__container) {
            this.rclbPrintType = this.@__Label("rclbPrintType", "PrintReceiptForCash");
            // Three options laid out in three columns, so they sit on one row; the values are
            // stored in KSMAKBUZ_BAS.
            this.rcrblPrintType = this.@__RadioList("rcrblPrintType", "KSMAKBUZ_BAS", "PrintReceiptForCash", 3,
                "Basım Yapma", "H", "Standart Basım", "E", "Özel Basım", "O");
            this.rclbPrint = this.@__Label("rclbPrint", "CashBookPrintType");
            // Two options in two columns, stored in KS_DEFBAS_TIP.
            this.rcrblPrint = this.@__RadioList("rcrblPrint", "KS_DEFBAS_TIP", "CashBookPrintType", 2,
                "Tek Sayfa", "T", "Çift Sayfa", "C");
            this.tblPrint = this.@__Table("tblPrint", this.rclbPrintType, this.rcrblPrintType, this.rclbPrint, this.rcrblPrint);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.tblPrint);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlPanelContent(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__container));
            // The order of the three groups here is their order on screen: basics, closing, print.
            this.dgMaster = this.@__Group("dgMaster", "Kasa temel bilgilerinin girileceği bölümdür.", "Temel Bilgiler",
                "~/NImages/Cash/kasa_bilgileri_48.png", this.@__BuildControlMasterContent);
            @__parser.AddParsedSubObject(this.dgMaster);
            this.dgLastInfo = this.@__Group("dgLastInfo", "Kasa devir bilgilerinin girileceği bölümdür.", "Devir Bilgileri",
                "~/NImages/Cash/kasa_devir_bilgileri.png", this.@__BuildControlLastContent);
            @__parser.AddParsedSubObject(this.dgLastInfo);
            this.dgPrint = this.@__Group("dgPrint", "Kasa basım bilgilerinin girileceği bölümdür.", "Basım Bilgileri",
                "~/NImages/Cash/kasa_basim_bilgileri.png", this.@__BuildControlPrintContent);
            @__parser.AddParsedSubObject(this.dgPrint);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_cash_cashdefinition_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The language bag is added before the update panel, so it sits outside the panel and
            // is not part of its partial refreshes.
            this.langBagEx = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagEx.TemplateControl = this;
            this.langBagEx.ID = "langBagEx";
            @__parser.AddParsedSubObject(this.langBagEx);
            this.upCashDef = new global::System.Web.UI.UpdatePanel();
            this.upCashDef.ID = "upCashDef";
            // The groups are built only when the update panel instantiates this template. They
            // then live inside the panel, so a postback from the code editor refreshes only this
            // region.
            this.upCashDef.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlPanelContent));
            @__parser.AddParsedSubObject(this.upCashDef);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first so the control is initialized before the tree is added to
            // it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
