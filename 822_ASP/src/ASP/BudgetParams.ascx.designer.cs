namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_budget_budgetparams_ascx class.
    /// </summary>
    /// <remarks>
    /// Builds the budget parameter groups and the save button.
    /// </remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_budgetparams_ascx : global::Budget_BudgetParams {

        private const string TableStart = "\r\n            <table>\r\n                <tr>\r\n                    <td style=\"width: 150px\">\r\n                        ";
        private const string NextRow = "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ";
        private const string NextCell = "\r\n                    </td>\r\n                    <td>\r\n                        ";
        private const string TableEnd = "\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        ";

        private const string GroupCaption = "Basic Info";
        private const string GroupDescription = "In this area, you can insert your budget";
        private const string GroupImageUrl = "~/NImages/Budget/budget.png";

        /// <summary>
        /// Initializes a new instance of the control.
        /// </summary>
        public nusercontrols_nptemelset_budget_budgetparams_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetParams.ascx";
        }

        /// <summary>
        /// Builds the child controls of the user control.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        /// <summary>
        /// Adds the language bag, both groups and the save button.
        /// </summary>
        private void BuildControlTree() {
            global::System.Web.UI.IParserAccessor parser = this;

            langBagBudgetMaster = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            langBagBudgetMaster.ID = "langBagBudgetMaster";
            parser.AddParsedSubObject(langBagBudgetMaster);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

            dgBudgetMaster = CreateGroup("dgBudgetMaster", new global::System.Web.UI.BuildTemplateMethod(BuildRateFields));
            parser.AddParsedSubObject(dgBudgetMaster);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

            DGDefault = CreateGroup("DGDefault", new global::System.Web.UI.BuildTemplateMethod(BuildAccountFields));
            parser.AddParsedSubObject(DGDefault);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table style=\"width: 543px\">\r\n    <tr>\r\n        <td align=\"right\">\r\n            "));

            ImgSave = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            ImgSave.ApplyStyleSheetSkin(this.Page);
            ImgSave.ID = "ImgSave";
            ImgSave.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            ImgSave.CustomImageURL = "~/NImages/NButtons/save_16x16.png";
            ImgSave.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(ImgSave_Click);
            parser.AddParsedSubObject(ImgSave);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        /// <summary>
        /// Creates a captioned group whose inner panel is filled by the given template.
        /// </summary>
        private global::Dorlevel.WEB.UI.Common.DGroup CreateGroup(string id, global::System.Web.UI.BuildTemplateMethod buildFields) {
            global::Dorlevel.WEB.UI.Common.DGroup group = new global::Dorlevel.WEB.UI.Common.DGroup();
            group.ApplyStyleSheetSkin(this.Page);
            group.ID = id;
            group.Width = global::System.Web.UI.WebControls.Unit.Percentage(100d);
            group.GroupCaption = GroupCaption;
            group.Description = GroupDescription;
            group.ImageURL = GroupImageUrl;
            group.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            group.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(buildFields);
            return group;
        }

        /// <summary>
        /// Fills the tax and interest rate fields.
        /// </summary>
        private void BuildRateFields(global::System.Web.UI.Control container) {
            rcTaxCodeLbl = CreateLabel("rcTaxCodeLbl", "RevolvingTaxCode");
            rcTaxCodeTxt = CreateTextEdit("rcTaxCodeTxt", "RevolvingTaxCode");
            rcTaxValueLbl = CreateLabel("rcTaxValueLbl", "RevolvingTaxValue");
            rcTaxValueTxt = CreateNumericEdit("rcTaxValueTxt", "RevolvingTaxValue");
            RCRepoRateLbl = CreateLabel("RCRepoRateLbl", "RepoInterestRate");
            RCRepoRateTxt = CreateNumericEdit("RCRepoRateTxt", "RepoInterestRate");
            RCCreditRateLbl = CreateLabel("RCCreditRateLbl", "CreditInterestRate");
            RCCreditRateTxt = CreateNumericEdit("RCCreditRateTxt", "CreditInterestRate");

            AddFieldTable(container,
                rcTaxCodeLbl, rcTaxCodeTxt,
                rcTaxValueLbl, rcTaxValueTxt,
                RCRepoRateLbl, RCRepoRateTxt,
                RCCreditRateLbl, RCCreditRateTxt);
        }

        /// <summary>
        /// Fills the account, tax account and payment plan fields.
        /// </summary>
        private void BuildAccountFields(global::System.Web.UI.Control container) {
            RCCashAccCodeLbl = CreateLabel("RCCashAccCodeLbl", "BalanceCashAccountCode");
            RCCashAccCodeTxt = CreateTextEdit("RCCashAccCodeTxt", "BalanceCashAccountCode");
            RCDbtAccCodeLbl = CreateLabel("RCDbtAccCodeLbl", "DebitBalanceAccCode");
            RCDbtAccCodeTxt = CreateTextEdit("RCDbtAccCodeTxt", "DebitBalanceAccCode");
            RCCrdtAccCodeLbl = CreateLabel("RCCrdtAccCodeLbl", "CreditBalanceAccCode");
            RCCrdtAccCodeTxt = CreateTextEdit("RCCrdtAccCodeTxt", "CreditBalanceAccCode");
            RcDbtTaxAccCodeLbl = CreateLabel("RcDbtTaxAccCodeLbl", "DebitTaxAccCode");
            RcDbtTaxAccCodeTxt = CreateTextEdit("RcDbtTaxAccCodeTxt", "DebitTaxAccCode");
            RCDbtTaxAccValLbl = CreateLabel("RCDbtTaxAccValLbl", "DebitTaxAccRate");
            RCDbtTaxAccValTxt = CreateNumericEdit("RCDbtTaxAccValTxt", "DebitTaxAccRate");
            RCCrdtTaxAccCodeLbl = CreateLabel("RCCrdtTaxAccCodeLbl", "CreditTaxAccCode");
            RCCrdtTaxAccCodeTxt = CreateTextEdit("RCCrdtTaxAccCodeTxt", "CreditTaxAccCode");
            RCCrdtTaxAccValLbl = CreateLabel("RCCrdtTaxAccValLbl", "CreditTaxAccRate");
            RCCrdtTaxAccValTxt = CreateNumericEdit("RCCrdtTaxAccValTxt", "CreditTaxAccRate");
            RCDbtPayPlanCodeLbl = CreateLabel("RCDbtPayPlanCodeLbl", "DebitPaymentPlanCode");
            RCDbtPayPlanCodeTxt = CreateTextEdit("RCDbtPayPlanCodeTxt", "DebitPaymentPlanCode");
            RCCrdtPayPlanCodeLbl = CreateLabel("RCCrdtPayPlanCodeLbl", "CreditPaymentPlanCode");
            RCCrdtPayPlanCodeTxt = CreateTextEdit("RCCrdtPayPlanCodeTxt", "CreditPaymentPlanCode");

            AddFieldTable(container,
                RCCashAccCodeLbl, RCCashAccCodeTxt,
                RCDbtAccCodeLbl, RCDbtAccCodeTxt,
                RCCrdtAccCodeLbl, RCCrdtAccCodeTxt,
                RcDbtTaxAccCodeLbl, RcDbtTaxAccCodeTxt,
                RCDbtTaxAccValLbl, RCDbtTaxAccValTxt,
                RCCrdtTaxAccCodeLbl, RCCrdtTaxAccCodeTxt,
                RCCrdtTaxAccValLbl, RCCrdtTaxAccValTxt,
                RCDbtPayPlanCodeLbl, RCDbtPayPlanCodeTxt,
                RCCrdtPayPlanCodeLbl, RCCrdtPayPlanCodeTxt);
        }

        /// <summary>
        /// Lays out label and editor pairs as rows of a two column table.
        /// </summary>
        private void AddFieldTable(global::System.Web.UI.Control container, params global::System.Web.UI.Control[] labelEditorPairs) {
            global::System.Web.UI.IParserAccessor parser = container;
            for (int index = 0; index < labelEditorPairs.Length; index += 2) {
                parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(index == 0 ? TableStart : NextRow));
                parser.AddParsedSubObject(labelEditorPairs[index]);
                parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(NextCell));
                parser.AddParsedSubObject(labelEditorPairs[index + 1]);
            }
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(TableEnd));
        }

        /// <summary>
        /// Prepares a control placed inside a group template.
        /// </summary>
        private void PrepareTemplateChild(global::System.Web.UI.Control control, string id) {
            control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this.Page);
            control.ID = id;
        }

        private global::Dorlevel.WEB.UI.RCLabel CreateLabel(string id, string popKey) {
            global::Dorlevel.WEB.UI.RCLabel label = new global::Dorlevel.WEB.UI.RCLabel();
            PrepareTemplateChild(label, id);
            label.UIPOPKey = popKey;
            return label;
        }

        private global::Dorlevel.WEB.UI.Editors.RCTextEdit CreateTextEdit(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit edit = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            PrepareTemplateChild(edit, id);
            edit.UIPOPKey = popKey;
            return edit;
        }

        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit CreateNumericEdit(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit edit = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            PrepareTemplateChild(edit, id);
            edit.UIPOPKey = popKey;
            return edit;
        }
    }
}
