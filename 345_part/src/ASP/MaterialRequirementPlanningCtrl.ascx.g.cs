namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/MRP/MaterialRequirementPlanningCtrl.ascx, built from its
    /// markup: the MRP parameters group (start date choice and date, period length and unit, the balance, order
    /// and configuration checks, the product order number ranges).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_mrp_materialrequirementplanningctrl_ascx : global::NUserControls_NPTemelSet_MRP_MaterialRequirementPlanningCtrl
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_mrp_materialrequirementplanningctrl_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/MRP/MaterialRequirementPlanningCtrl.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private T __BuildControl<T>(T @__ctrl, string id) where T : global::System.Web.UI.WebControls.WebControl
        {
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLabel(string id, string popKey)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = this.__BuildControl(new global::Dorlevel.WEB.UI.RCLabel(), id);
            if (popKey != null)
                @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlCombo(string id, int count)
        {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCComboBox(), id);
            for (int i = 0; i < count; i++)
            {
                global::System.Web.UI.WebControls.ListItem @__item = new global::System.Web.UI.WebControls.ListItem();
                @__item.Value = i.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
                @__item.Selected = i == 0;
                @__ctrl.Items.Add(@__item);
            }
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __AddRow(global::System.Web.UI.IParserAccessor @__parser, global::System.Web.UI.Control label, global::System.Web.UI.Control second, string thirdCell, global::System.Web.UI.Control third)
        {
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(label);
            if (third == null)
            {
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"right\" colspan=\"2\">\r\n                        "));
                @__parser.AddParsedSubObject(second);
            }
            else
            {
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
                @__parser.AddParsedSubObject(second);
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td" + thirdCell + ">\r\n                        "));
                @__parser.AddParsedSubObject(third);
            }
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlInner(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <table>"));
            this.lblStDate = this.__BuildControlLabel("lblStDate", "ConstantStartDate");
            this.cmbStDate = this.__BuildControlCombo("cmbStDate", 5);
            this.dcStDate = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCDateChooser(), "dcStDate");
            this.__AddRow(@__parser, this.lblStDate, this.cmbStDate, " align=\"right\"", this.dcStDate);
            this.lblEndDate = this.__BuildControlLabel("lblEndDate", null);
            this.txtLength = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCNumericEdit(), "txtLength");
            this.cmbDateType = this.__BuildControlCombo("cmbDateType", 4);
            this.__AddRow(@__parser, this.lblEndDate, this.txtLength, " align=\"right\"", this.cmbDateType);
            this.lblMinS = this.__BuildControlLabel("lblMinS", "CheckMinimumStock");
            this.chkMins = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "chkMins");
            this.__AddRow(@__parser, this.lblMinS, this.chkMins, null, null);
            this.lblMBal = this.__BuildControlLabel("lblMBal", "CheckMaterialBalance");
            this.chkMBal = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "chkMBal");
            this.__AddRow(@__parser, this.lblMBal, this.chkMBal, null, null);
            this.lblPBal = this.__BuildControlLabel("lblPBal", "CheckProductBalance");
            this.chkPBal = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "chkPBal");
            this.__AddRow(@__parser, this.lblPBal, this.chkPBal, null, null);
            this.lblPO = this.__BuildControlLabel("lblPO", "CheckProductOrder");
            this.chkPO = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "chkPO");
            this.__AddRow(@__parser, this.lblPO, this.chkPO, null, null);
            this.lblPRO = this.__BuildControlLabel("lblPRO", "CheckPurchaseOrder");
            this.chkPRO = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "chkPRO");
            this.__AddRow(@__parser, this.lblPRO, this.chkPRO, null, null);
            this.lblPR = this.__BuildControlLabel("lblPR", "CheckPurchaseRequisition");
            this.chkPR = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "chkPR");
            this.__AddRow(@__parser, this.lblPR, this.chkPR, null, null);
            this.lblSGCC = this.__BuildControlLabel("lblSGCC", "SupportGenericConfigurationCode");
            this.chkSGCC = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "chkSGCC");
            this.__AddRow(@__parser, this.lblSGCC, this.chkSGCC, null, null);
            this.lblCCC = this.__BuildControlLabel("lblCCC", "DonotCheckConfigurationCodes");
            this.chkCCC = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "chkCCC");
            this.__AddRow(@__parser, this.lblCCC, this.chkCCC, null, null);
            this.lblStPO = this.__BuildControlLabel("lblStPO", "ProductOrderStartNumber");
            this.txtStPO = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "txtStPO");
            this.txtEndPO = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "txtEndPO");
            this.__AddRow(@__parser, this.lblStPO, this.txtStPO, "", this.txtEndPO);
            this.lblExStPO = this.__BuildControlLabel("lblExStPO", "ProductOrderExcStartNumber");
            this.txtExStPO = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "txtExStPO");
            this.txtExEndPO = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "txtExEndPO");
            this.__AddRow(@__parser, this.lblExStPO, this.txtExStPO, "", this.txtExEndPO);
            this.lblBalance = this.__BuildControlLabel("lblBalance", null);
            this.chkBalance = this.__BuildControl(new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "chkBalance");
            this.__AddRow(@__parser, this.lblBalance, this.chkBalance, null, null);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </table>\r\n        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_mrp_materialrequirementplanningctrl_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.TemplateControl = this;
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            this.dgPrm = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgPrm.TemplateControl = this;
            this.dgPrm.ApplyStyleSheetSkin(this.Page);
            this.dgPrm.ID = "dgPrm";
            this.dgPrm.GroupCaption = "test";
            this.dgPrm.Description = "test";
            this.dgPrm.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            this.dgPrm.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlInner));
            @__parser.AddParsedSubObject(this.dgPrm);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
