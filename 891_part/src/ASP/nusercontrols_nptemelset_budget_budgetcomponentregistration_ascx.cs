namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Budget/BudgetComponentRegistration.ascx: an update panel with the
    /// top tree navigator, the component group (parent, status, code, name, type, FX and description rows, with the
    /// language bag), the balance sheet group (accounting, balance, cash flow, payment plan and tax codes with their
    /// descriptions, tax rate) and the bottom tree navigator. Controls inside a group are null until the group
    /// instantiates its template.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_budgetcomponentregistration_ascx : global::NUserControls_NPTemelSet_Budget_BudgetComponentRegistration {
        
        /// <summary>
        /// The !important flag keeps stylesheet rules from overriding the caption column width that
        /// every row repeats.
        /// </summary>
        private const string CaptionWidth = "130px !important";
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_budgetcomponentregistration_ascx() {
            // Relative URLs and the template source directory resolve against this path.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetComponentRegistration.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private T @__Ctrl<T>(T ctrl, string id) where T : global::System.Web.UI.Control {
            // Every generated control goes through here, so owner, theme skin and ID are set the
            // same way and in the same order.
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = id;
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id, string text, string uiPopKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = this.@__Ctrl(new global::Dorlevel.WEB.UI.RCLabel(), id);
            // A null text leaves the label's own default text in place. The pop key is always set.
            if (text != null)
                @__ctrl.Text = text;
            @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__TextEdit(string id, string uiPopKey, string descriptionObjId) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = this.@__Ctrl(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), id);
            @__ctrl.UIPOPKey = uiPopKey;
            // A null ID leaves DescriptionObjID untouched, so no description is linked.
            if (descriptionObjId != null)
                @__ctrl.DescriptionObjID = descriptionObjId;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__Cell(string width, string align, int colSpan, params global::System.Web.UI.Control[] content) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // A null width or align leaves that style or attribute out entirely.
            if (width != null)
                @__cell.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = width;
            if (align != null)
                @__cell.Align = align;
            // A span of 1 or less writes no colspan attribute, and the cell keeps a single column.
            if (colSpan > 1)
                @__cell.ColSpan = colSpan;
            foreach (global::System.Web.UI.Control @__c in content)
                @__cell.Controls.Add(@__c);
            return @__cell;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__Row(params global::System.Web.UI.HtmlControls.HtmlTableCell[] cells) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            foreach (global::System.Web.UI.HtmlControls.HtmlTableCell @__c in cells)
                @__row.Cells.Add(@__c);
            return @__row;
        }
        
        /// <summary>
        /// Caption cell (130px), editor cell and description cell, all left aligned but the caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__CodeRow(global::System.Web.UI.Control caption, string editorWidth, global::System.Web.UI.Control editor, global::System.Web.UI.Control description) {
            // The caption cell gets the fixed caption width and no align. A null editor width lets
            // that column size itself.
            return this.@__Row(this.@__Cell(CaptionWidth, null, 1, caption), this.@__Cell(editorWidth, "left", 1, editor), this.@__Cell(null, "left", 1, description));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__Group(string id, string caption, string description, string imageUrl, global::System.Web.UI.BuildTemplateMethod content) {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = this.@__Ctrl(new global::Dorlevel.WEB.UI.Common.DGroup(), id);
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.GroupCaption = caption;
            @__ctrl.Description = description;
            @__ctrl.ImageURL = imageUrl;
            // The description column is fixed at 150px, whatever the group's 100% width gives.
            @__ctrl.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            // The content method is wrapped, not called. Its controls are created only when the
            // group instantiates the inner template, and each instantiation runs the method again.
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(content);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlComponentContent(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__container));
            // The language bag is added before the table, so it is the container's first child.
            this.langBagComponentMaster = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagComponentMaster.TemplateControl = this;
            this.langBagComponentMaster.ID = "langBagComponentMaster";
            @__parser.AddParsedSubObject(this.langBagComponentMaster);
            
            this.rclblParentComponentName = this.@__Label("rclblParentComponentName", "Parent Component Name", "ParentComponentName");
            this.rcdblblParentComponentName = this.@__Ctrl(new global::Dorlevel.WEB.UI.Common.RCDBLabel(), "rcdblblParentComponentName");
            this.rcdblblParentComponentName.UIPOPKey = "ParentComponentName";
            this.rcdblblParentComponentName.Font.Bold = true;
            this.rcdblblParentComponentName.Font.Size = new global::System.Web.UI.WebControls.FontUnit(global::System.Web.UI.WebControls.Unit.Pixel(12));
            this.rccmbParents = this.@__Ctrl(new global::Dorlevel.WEB.UI.Editors.RCComboBox(), "rccmbParents");
            this.rccmbParents.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            this.rclblBudgetComponentStatus = this.@__Label("rclblBudgetComponentStatus", null, "ComponentStatus");
            this.rcdlblBudgetComponentStatus = this.@__Ctrl(new global::Dorlevel.WEB.UI.Common.RCDBLabel(), "rcdlblBudgetComponentStatus");
            this.rcdlblBudgetComponentStatus.UIPOPKey = "ComponentStatus";
            this.rclblComponentCode = this.@__Label("rclblComponentCode", null, "ComponentCode");
            this.rctxtComponentCode = this.@__TextEdit("rctxtComponentCode", "ComponentCode", null);
            // A change in the code posts back at once. The component type list below is explicitly
            // kept from doing so.
            this.rctxtComponentCode.AutoPostBack = true;
            this.rclblComponentName = this.@__Label("rclblComponentName", "Component Name", "ComponentName");
            this.rctxtComponentName = this.@__TextEdit("rctxtComponentName", "ComponentName", null);
            this.rctxtComponentName.Width = global::System.Web.UI.WebControls.Unit.Percentage(98);
            this.rclblComponentType = this.@__Label("rclblComponentType", null, "ComponentType");
            this.rcrblComponentType = this.@__Ctrl(new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList(), "rcrblComponentType");
            this.rcrblComponentType.AutoPostBack = false;
            this.rcrblComponentType.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.rcrblComponentType.UIPOPKey = "ComponentType";
            // The items carry only the values 1 and 2, and their text is left empty here.
            this.rcrblComponentType.Items.Add(new global::System.Web.UI.WebControls.ListItem("", "1"));
            this.rcrblComponentType.Items.Add(new global::System.Web.UI.WebControls.ListItem("", "2"));
            this.rclblFXName = this.@__Label("rclblFXName", "FX Name", "FXType");
            this.rctxtFXType = this.@__Ctrl(new global::Dorlevel.WEB.UI.Editors.RCNumericEdit(), "rctxtFXType");
            // The description is linked by an ID string, so it must match the ID of the
            // RCLookUpDesc created just below. The order of creation does not matter.
            this.rctxtFXType.DescriptionObjID = "rclookUpDescFXName";
            this.rctxtFXType.UIPOPKey = "FXType";
            this.rclookUpDescFXName = this.@__Ctrl(new global::Dorlevel.WEB.UI.Common.RCLookUpDesc(), "rclookUpDescFXName");
            this.rclblComponentDescription = this.@__Label("rclblComponentDescription", null, "Description");
            this.rcmleComponentDescription = this.@__Ctrl(new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit(), "rcmleComponentDescription");
            this.rcmleComponentDescription.Height = global::System.Web.UI.WebControls.Unit.Pixel(60);
            this.rcmleComponentDescription.UIPOPKey = "Description";
            this.rcmleComponentDescription.Width = global::System.Web.UI.WebControls.Unit.Percentage(98);
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "100%";
            // The second cell spans two columns so this two-cell row lines up with the
            // three-column code rows (1 + 2 = 3).
            this.ParentRow = this.@__Row(this.@__Cell(CaptionWidth, null, 1, this.rclblParentComponentName), this.@__Cell(null, null, 2, this.rcdblblParentComponentName, this.rccmbParents));
            this.ParentRow.ID = "ParentRow";
            @__table.Rows.Add(this.ParentRow);
            @__table.Rows.Add(this.@__Row(this.@__Cell(CaptionWidth, null, 1, this.rclblBudgetComponentStatus), this.@__Cell(null, null, 2, this.rcdlblBudgetComponentStatus)));
            @__table.Rows.Add(this.@__Row(this.@__Cell(CaptionWidth, null, 1, this.rclblComponentCode), this.@__Cell(null, null, 2, this.rctxtComponentCode)));
            @__table.Rows.Add(this.@__Row(this.@__Cell(CaptionWidth, null, 1, this.rclblComponentName), this.@__Cell(null, null, 2, this.rctxtComponentName)));
            @__table.Rows.Add(this.@__Row(this.@__Cell(CaptionWidth, null, 1, this.rclblComponentType), this.@__Cell(null, null, 2, this.rcrblComponentType)));
            // Like ParentRow, this row is kept in a field and given an ID so the base class can
            // reach the row itself. The other rows are anonymous.
            this.FXRow = this.@__CodeRow(this.rclblFXName, "120px", this.rctxtFXType, this.rclookUpDescFXName);
            this.FXRow.ID = "FXRow";
            @__table.Rows.Add(this.FXRow);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__descCaption = this.@__Cell(null, null, 1, this.rclblComponentDescription);
            // The caption sits at the top of its cell, beside the 60px multi-line editor. This
            // caption cell has no fixed width, unlike the other captions.
            @__descCaption.VAlign = "top";
            @__table.Rows.Add(this.@__Row(@__descCaption, this.@__Cell(null, null, 2, this.rcmleComponentDescription)));
            @__parser.AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBalanceContent(global::System.Web.UI.Control @__container) {
            this.rclblAccountingCode = this.@__Label("rclblAccountingCode", "Accounting Code", "AccountingCode");
            this.rctxtAccountingCode = this.@__TextEdit("rctxtAccountingCode", "AccountingCode", null);
            this.rctxtAccountingCode.AutoPostBack = true;
            this.RCAccCodeDesc = this.@__Ctrl(new global::Dorlevel.WEB.UI.Common.RCLookUpDesc(), "RCAccCodeDesc");
            this.rclblBalanceCode = this.@__Label("rclblBalanceCode", null, "BalanceAccountingCode");
            this.rctxtBalanceCode = this.@__TextEdit("rctxtBalanceCode", "BalanceAccountingCode", "RCBalanceCodeDesc");
            this.RCBalanceCodeDesc = this.@__Ctrl(new global::Dorlevel.WEB.UI.Common.RCLookUpDesc(), "RCBalanceCodeDesc");
            this.RCCashFlowCodeLbl = this.@__Label("RCCashFlowCodeLbl", null, "CashAccountingCode");
            this.RCtxtCashFlowCode = this.@__TextEdit("RCtxtCashFlowCode", "CashAccountingCode", "RCCashFlowDesc");
            this.RCCashFlowDesc = this.@__Ctrl(new global::Dorlevel.WEB.UI.Common.RCLookUpDesc(), "RCCashFlowDesc");
            this.rcPaymentLbl = this.@__Label("rcPaymentLbl", null, "PaymentPlan");
            this.rctxtPayment = this.@__TextEdit("rctxtPayment", "PaymentPlan", "RcPaymentDesc");
            this.RcPaymentDesc = this.@__Ctrl(new global::Dorlevel.WEB.UI.Common.RCLookUpDesc(), "RcPaymentDesc");
            this.RCKDVRatioLbl = this.@__Label("RCKDVRatioLbl", "KDV Hesap Kodu", "TaxRate");
            this.RCtxtKDVRatio = this.@__Ctrl(new global::Dorlevel.WEB.UI.Editors.RCNumericEdit(), "RCtxtKDVRatio");
            this.RCtxtKDVRatio.UIPOPKey = "TaxRate";
            this.RCKDVCodeLbl = this.@__Label("RCKDVCodeLbl", null, "TaxAccountingCode");
            this.RCtxtKDVCode = this.@__TextEdit("RCtxtKDVCode", "TaxAccountingCode", "RCKDVCodeDesc");
            this.RCKDVCodeDesc = this.@__Ctrl(new global::Dorlevel.WEB.UI.Common.RCLookUpDesc(), "RCKDVCodeDesc");
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "100%";
            @__table.Rows.Add(this.@__CodeRow(this.rclblAccountingCode, null, this.rctxtAccountingCode, this.RCAccCodeDesc));
            @__table.Rows.Add(this.@__CodeRow(this.rclblBalanceCode, null, this.rctxtBalanceCode, this.RCBalanceCodeDesc));
            @__table.Rows.Add(this.@__CodeRow(this.RCCashFlowCodeLbl, null, this.RCtxtCashFlowCode, this.RCCashFlowDesc));
            // Only the payment plan editor gets a fixed 120px width. The other code editors take
            // the cell's natural width.
            @__table.Rows.Add(this.@__CodeRow(this.rcPaymentLbl, "120px", this.rctxtPayment, this.RcPaymentDesc));
            // The tax rate has no description, so its editor spans the two right-hand columns,
            // left aligned, to keep the three-column layout.
            @__table.Rows.Add(this.@__Row(this.@__Cell(CaptionWidth, null, 1, this.RCKDVRatioLbl), this.@__Cell(null, "left", 2, this.RCtxtKDVRatio)));
            @__table.Rows.Add(this.@__CodeRow(this.RCKDVCodeLbl, null, this.RCtxtKDVCode, this.RCKDVCodeDesc));
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlPanelContent(global::System.Web.UI.Control @__container) {
            this.TreeNavigator = this.@__Ctrl(new global::Dorlevel.WEB.UI.Core.Budget.RCComponentTreeNavigator(), "TreeNavigator");
            this.dgBudgetComponent = this.@__Group("dgBudgetComponent", "Budget Component Basic Info",
                "In this area, you can insert / update your budget component", "~/NImages/Budget/butce_hesap_bilgileri.png",
                this.@__BuildControlComponentContent);
            this.DgBalanceSheet = this.@__Group("DgBalanceSheet", "Basic Info", "In this area, you can insert your budget",
                "~/NImages/Budget/bilanco_yansitma_hesap_kodlari.png", this.@__BuildControlBalanceContent);
            // The balance sheet group gets a fixed height. The component group above sets none.
            this.DgBalanceSheet.Height = global::System.Web.UI.WebControls.Unit.Pixel(210);
            this.TreeBottomNavigator = this.@__Ctrl(new global::Dorlevel.WEB.UI.Core.Budget.RCComponentTreeNavigator(), "TreeBottomNavigator");
            
            global::System.Web.UI.HtmlControls.HtmlTable @__inner = new global::System.Web.UI.HtmlControls.HtmlTable();
            global::System.Web.UI.HtmlControls.HtmlTableRow @__top = this.@__Row(this.@__Cell(null, "right", 1, this.TreeNavigator));
            // The navigator rows, one above and one below the two groups, are held to 20px and
            // right aligned.
            @__top.Style[global::System.Web.UI.HtmlTextWriterStyle.Height] = "20px";
            @__inner.Rows.Add(@__top);
            @__inner.Rows.Add(this.@__Row(this.@__Cell(null, null, 1, this.dgBudgetComponent)));
            @__inner.Rows.Add(this.@__Row(this.@__Cell(null, null, 1, this.DgBalanceSheet)));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__bottom = this.@__Row(this.@__Cell(null, "right", 1, this.TreeBottomNavigator));
            @__bottom.Style[global::System.Web.UI.HtmlTextWriterStyle.Height] = "20px";
            @__inner.Rows.Add(@__bottom);
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "100%";
            // The inner table sits in a right-aligned cell of a full-width outer table, so it
            // keeps to the right edge when it is narrower.
            @__table.Rows.Add(this.@__Row(this.@__Cell(null, "right", 1, @__inner)));
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_budgetcomponentregistration_ascx @__ctrl) {
            this.updComponentReg = new global::System.Web.UI.UpdatePanel();
            this.updComponentReg.ID = "updComponentReg";
            // In conditional mode this panel refreshes on a partial postback only when one of its
            // triggers fires or Update is called, not on every asynchronous postback of the page.
            this.updComponentReg.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            // The content template is only a builder here. TreeNavigator, both groups and every
            // control inside them stay null until the panel instantiates it, so nothing may touch
            // them before that.
            this.updComponentReg.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlPanelContent));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.updComponentReg);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first and the control tree is built after it, so the update
            // panel exists before the later lifecycle steps.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
