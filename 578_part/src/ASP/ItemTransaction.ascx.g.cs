namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/Inventory/ItemTransaction.ascx, built from its markup: the item
    /// and transaction code hidden fields, the language bag and, in an update panel, the item transaction group whose
    /// table holds the date, document number, type (A to F, in the order the code-behind's language resources follow),
    /// FX panel, net price, in/out code (G, C), warehouse, quantity, description, salesman, project and cost rows.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_inventory_itemtransaction_ascx : global::NUserControls_NPTemelSet_Inventory_ItemTransaction {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_inventory_itemtransaction_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Inventory/ItemTransaction.ascx";
        }
        
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id, string popKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__Text(string id, string dataField, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__Numeric(string id, string dataField, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__LookUp(string id) {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        private static System.Web.UI.HtmlControls.HtmlTableCell @__Cell(string style, params System.Web.UI.Control[] content) {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            if (style != null)
                @__cell.Attributes["style"] = style;
            foreach (System.Web.UI.Control @__c in content)
                @__cell.Controls.Add(@__c);
            return @__cell;
        }
        
        private static System.Web.UI.HtmlControls.HtmlTableRow @__Row(System.Web.UI.HtmlControls.HtmlTableRow row, params System.Web.UI.HtmlControls.HtmlTableCell[] cells) {
            foreach (System.Web.UI.HtmlControls.HtmlTableCell @__cell in cells)
                row.Cells.Add(@__cell);
            return row;
        }
        
        private static global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__RCRow(string id, string popKey) {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__row = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            @__row.ID = id;
            @__row.UIPOPKey = popKey;
            return @__row;
        }
        
        /// <summary>A label row: the 150px caption cell and the editor cell.</summary>
        private System.Web.UI.HtmlControls.HtmlTableRow @__LabelRow(System.Web.UI.HtmlControls.HtmlTableRow row, string labelId, string popKey, System.Web.UI.Control editor) {
            return @__Row(row, @__Cell("width: 150px", this.@__Label(labelId, popKey)), @__Cell(null, editor));
        }
        
        /// <summary>A code with its look-up description beside it, in an inner table.</summary>
        private static System.Web.UI.HtmlControls.HtmlTable @__CodeWithDesc(System.Web.UI.Control code, System.Web.UI.Control desc) {
            System.Web.UI.HtmlControls.HtmlTable @__table = new System.Web.UI.HtmlControls.HtmlTable();
            @__table.CellPadding = 0;
            @__table.CellSpacing = 0;
            @__table.Width = "100%";
            @__table.Rows.Add(@__Row(new System.Web.UI.HtmlControls.HtmlTableRow(), @__Cell(null, code), @__Cell("width: 100%; padding-left: 5px", desc)));
            return @__table;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlInner(System.Web.UI.Control @__ctrl) {
            this.rcdcDate = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcDate.TemplateControl = this;
            this.rcdcDate.ApplyStyleSheetSkin(this.Page);
            this.rcdcDate.ID = "rcdcDate";
            this.rcdcDate.DataField = "STHAR_TARIH";
            this.rcdcDate.UIPOPKey = "OperationDate";
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__documentCode = this.@__Text("rcteDocumentCode", "FISNO", "DocumentNo");
            this.rccbTypes = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccbTypes.TemplateControl = this;
            this.rccbTypes.ApplyStyleSheetSkin(this.Page);
            this.rccbTypes.ID = "rccbTypes";
            this.rccbTypes.DataField = "STHAR_HTUR";
            this.rccbTypes.UIPOPKey = "IOType";
            this.rccbTypes.Items.Add(new System.Web.UI.WebControls.ListItem("[Devir]", "A"));
            this.rccbTypes.Items.Add(new System.Web.UI.WebControls.ListItem("[Depolar]", "B"));
            this.rccbTypes.Items.Add(new System.Web.UI.WebControls.ListItem("[Üretim]", "C"));
            this.rccbTypes.Items.Add(new System.Web.UI.WebControls.ListItem("[Muhtelif]", "D"));
            this.rccbTypes.Items.Add(new System.Web.UI.WebControls.ListItem("[Maliyet]", "E"));
            this.rccbTypes.Items.Add(new System.Web.UI.WebControls.ListItem("[Konsinye]", "F"));
            global::ASP.nusercontrols_npcommon_fxinputpanel_ascx @__fx = new global::ASP.nusercontrols_npcommon_fxinputpanel_ascx();
            this.FXInputPanel = @__fx;
            @__fx.InitializeAsUserControl(this.Page);
            @__fx.ID = "FXInputPanel";
            @__fx.LabelColumnWidth = 150;
            @__fx.ResultComponentID = "rcnePrice";
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__price = this.@__Numeric("rcnePrice", "STHAR_NF", "NetTotal");
            this.rcrblIOType = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblIOType.TemplateControl = this;
            this.rcrblIOType.ApplyStyleSheetSkin(this.Page);
            this.rcrblIOType.ID = "rcrblIOType";
            this.rcrblIOType.DataField = "STHAR_GCKOD";
            this.rcrblIOType.UIPOPKey = "IOCode";
            this.rcrblIOType.Items.Add(new System.Web.UI.WebControls.ListItem("", "G"));
            this.rcrblIOType.Items.Add(new System.Web.UI.WebControls.ListItem("", "C"));
            this.rcteDepotCode = this.@__Text("rcteDepotCode", "DEPO_KODU", "WHCode");
            this.rcteDepotCode.DescriptionObjID = "rcldDepotCode";
            this.rcldDepotCode = this.@__LookUp("rcldDepotCode");
            this.rcneQuantity = this.@__Numeric("rcneQuantity", "STHAR_GCMIK", "Quantity");
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__description = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            @__description.TemplateControl = this;
            @__description.ApplyStyleSheetSkin(this.Page);
            @__description.ID = "rcmleDescription";
            @__description.DataField = "STHAR_ACIKLAMA";
            @__description.UIPOPKey = "Sthar_Description";
            @__description.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__salesMan = this.@__Text("rcteSalesMan", "PLASIYER_KODU", "SalesMan");
            @__salesMan.DescriptionObjID = "rcldSalesMan";
            this.rcldSalesMan = this.@__LookUp("rcldSalesMan");
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__projectCode = this.@__Text("rcteProjectCode", "PROJE_KODU", "ProjectCode");
            @__projectCode.DescriptionObjID = "rcldProjectCode";
            this.rcldProjectCode = this.@__LookUp("rcldProjectCode");
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__cost = this.@__Numeric("rcneCostAmount", "STHAR_IAF", "STHAR_IAF");
            @__cost.Enabled = false;
            @__cost.ReadOnly = true;
            @__cost.BackColor = System.Drawing.SystemColors.Control;
            
            System.Web.UI.HtmlControls.HtmlTableCell @__fxCell = @__Cell(null, @__fx);
            @__fxCell.ColSpan = 2;
            
            System.Web.UI.HtmlControls.HtmlTable @__table = new System.Web.UI.HtmlControls.HtmlTable();
            @__table.ID = "HtmlTableCustomerCard1";
            @__table.Width = "100%";
            @__table.CellSpacing = 3;
            @__table.CellPadding = 0;
            @__table.Rows.Add(this.@__LabelRow(new System.Web.UI.HtmlControls.HtmlTableRow(), "RCLabel1", "OperationDate", this.rcdcDate));
            @__table.Rows.Add(this.@__LabelRow(new System.Web.UI.HtmlControls.HtmlTableRow(), "RCLabel2", "DocumentNo", @__documentCode));
            @__table.Rows.Add(this.@__LabelRow(new System.Web.UI.HtmlControls.HtmlTableRow(), "RCLabel3", "IOType", this.rccbTypes));
            @__table.Rows.Add(@__Row(@__RCRow("tblcolFXInput", "FXType"), @__fxCell));
            @__table.Rows.Add(this.@__LabelRow(new System.Web.UI.HtmlControls.HtmlTableRow(), "RCLabel4", "NetTotal", @__price));
            @__table.Rows.Add(this.@__LabelRow(new System.Web.UI.HtmlControls.HtmlTableRow(), "RCLabel5", "IOCode", this.rcrblIOType));
            @__table.Rows.Add(this.@__LabelRow(@__RCRow("RCHtmlTableRow2", "WHCode"), "RCLabel11", "WHCode", @__CodeWithDesc(this.rcteDepotCode, this.rcldDepotCode)));
            @__table.Rows.Add(this.@__LabelRow(new System.Web.UI.HtmlControls.HtmlTableRow(), "RCLabel6", "Quantity", this.rcneQuantity));
            @__table.Rows.Add(this.@__LabelRow(new System.Web.UI.HtmlControls.HtmlTableRow(), "RCLabel7", "Sthar_Description", @__description));
            @__table.Rows.Add(this.@__LabelRow(@__RCRow("RCHtmlTableRow1", "SalesMan"), "RCLabel8", "SalesMan", @__CodeWithDesc(@__salesMan, this.rcldSalesMan)));
            @__table.Rows.Add(this.@__LabelRow(@__RCRow("RCHtmlTableRow5", "ProjectCode"), "RCLabel9", "ProjectCode", @__CodeWithDesc(@__projectCode, this.rcldProjectCode)));
            @__table.Rows.Add(this.@__LabelRow(new System.Web.UI.HtmlControls.HtmlTableRow(), "RCLabel10", "STHAR_IAF", @__cost));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlupNewTransaction(System.Web.UI.Control @__ctrl) {
            this.rcdgItemTransaction = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgItemTransaction.TemplateControl = this;
            this.rcdgItemTransaction.ApplyStyleSheetSkin(this.Page);
            this.rcdgItemTransaction.ID = "rcdgItemTransaction";
            this.rcdgItemTransaction.Description = "Basic Information";
            this.rcdgItemTransaction.GroupCaption = "[Item Transaction]";
            this.rcdgItemTransaction.ImageURL = "~/NImages/Inventory/stok_hareket_girisi.png";
            this.rcdgItemTransaction.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.rcdgItemTransaction.DescriptionCellStyle.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            this.rcdgItemTransaction.InnerPanel.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlInner));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.rcdgItemTransaction);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_inventory_itemtransaction_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.hfItemCode = new System.Web.UI.WebControls.HiddenField();
            this.hfItemCode.ID = "hfItemCode";
            this.hfTransactionCode = new System.Web.UI.WebControls.HiddenField();
            this.hfTransactionCode.ID = "hfTransactionCode";
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            this.upNewTransaction = new System.Web.UI.UpdatePanel();
            this.upNewTransaction.TemplateControl = this;
            this.upNewTransaction.ID = "upNewTransaction";
            this.upNewTransaction.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlupNewTransaction));
            @__parser.AddParsedSubObject(this.hfItemCode);
            @__parser.AddParsedSubObject(this.hfTransactionCode);
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(this.upNewTransaction);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
