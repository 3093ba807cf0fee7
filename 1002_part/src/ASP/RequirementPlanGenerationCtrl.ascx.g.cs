namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/MRP/RequirementPlanGenerationCtrl.ascx, built from its markup: the
    /// language bag and the parameter group dgPrm whose table holds the run row rwRun and the plan's settings (start
    /// date, length and date type, planning type, base date, product type, date before start, order number range,
    /// separate by order, revision field, order type and only confirmed orders).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_mrp_requirementplangenerationctrl_ascx : global::NUserControls_NPTemelSet_MRP_RequirementPlanGenerationCtrl {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_mrp_requirementplangenerationctrl_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/MRP/RequirementPlanGenerationCtrl.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblRunRPG() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblRunRPG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRunRPG";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlchkRunRPG() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkRunRPG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRunRPG";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrwRun() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rwRun = @__ctrl;
            @__ctrl.ID = "rwRun";
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell0 = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__cell0));
            @__parser0.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            @__parser0.AddParsedSubObject(this.@__BuildControllblRunRPG());
            @__parser0.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            @__ctrl.Cells.Add(@__cell0);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell1 = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__cell1.Align = "right";
            @__cell1.ColSpan = 2;
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__cell1));
            @__parser1.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            @__parser1.AddParsedSubObject(this.@__BuildControlchkRunRPG());
            @__parser1.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            @__ctrl.Cells.Add(@__cell1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblStDate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblStDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStDate";
            @__ctrl.UIPOPKey = "ConstantStartDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcmbStDate() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbStDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbStDate";
            global::System.Web.UI.WebControls.ListItem @__item0 = new global::System.Web.UI.WebControls.ListItem(null, "0");
            @__item0.Selected = true;
            @__ctrl.Items.Add(@__item0);
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "1"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "2"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "3"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "4"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldcStDate() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dcStDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dcStDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblEndDate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblEndDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEndDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControltxtLength() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.txtLength = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLength";
            @__ctrl.Decimal = 0;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcmbDateType() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbDateType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbDateType";
            global::System.Web.UI.WebControls.ListItem @__item0 = new global::System.Web.UI.WebControls.ListItem(null, "0");
            @__item0.Selected = true;
            @__ctrl.Items.Add(@__item0);
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "1"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "2"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "3"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblPlType() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPlType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPlType";
            @__ctrl.UIPOPKey = "PlanningType";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrdgPlType() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rdgPlType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdgPlType";
            global::System.Web.UI.WebControls.ListItem @__item0 = new global::System.Web.UI.WebControls.ListItem(null, "0");
            @__item0.Selected = true;
            @__ctrl.Items.Add(@__item0);
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "1"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblBase() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblBase = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBase";
            @__ctrl.UIPOPKey = "BaseDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldtBase() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dtBase = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dtBase";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblPrType() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPrType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrType";
            @__ctrl.UIPOPKey = "ProductType";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrdgPrType() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rdgPrType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdgPrType";
            global::System.Web.UI.WebControls.ListItem @__item0 = new global::System.Web.UI.WebControls.ListItem(null, "0");
            @__item0.Selected = true;
            @__ctrl.Items.Add(@__item0);
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "1"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblbfr() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblbfr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblbfr";
            @__ctrl.UIPOPKey = "DateBeforeStart";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldtbfr() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dtbfr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dtbfr";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblOno() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblOno = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOno";
            @__ctrl.UIPOPKey = "StartOrderNo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtSONo() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtSONo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSONo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtEONo() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtEONo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEONo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblSep() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblSep = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSep";
            @__ctrl.UIPOPKey = "SeperateByOrder";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlchkSep() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkSep = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSep";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblRevTut() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblRevTut = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRevTut";
            @__ctrl.UIPOPKey = "RevisionField";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcmbRevTut() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbRevTut = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbRevTut";
            global::System.Web.UI.WebControls.ListItem @__item0 = new global::System.Web.UI.WebControls.ListItem(null, "0");
            @__item0.Selected = true;
            @__ctrl.Items.Add(@__item0);
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "1"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "2"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "3"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "4"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "5"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "6"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "7"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "8"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "9"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "10"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "11"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "12"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblOrdType() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblOrdType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOrdType";
            @__ctrl.UIPOPKey = "OrderType";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrdgOrdType() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rdgOrdType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdgOrdType";
            global::System.Web.UI.WebControls.ListItem @__item0 = new global::System.Web.UI.WebControls.ListItem(null, "0");
            @__item0.Selected = true;
            @__ctrl.Items.Add(@__item0);
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "1"));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(null, "2"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblConfirmed() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblConfirmed = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConfirmed";
            @__ctrl.UIPOPKey = "OnlyConfirmedOrders";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlchkConfirmed() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkConfirmed = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkConfirmed";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlInner(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <table>\r\n                "));
            @__parser.AddParsedSubObject(this.@__BuildControlrwRun());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblStDate());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlcmbStDate());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"right\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControldcStDate());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblEndDate());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtLength());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"right\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlcmbDateType());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblPlType());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"right\" colspan=\"2\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlrdgPlType());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblBase());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"right\" colspan=\"2\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControldtBase());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblPrType());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"right\" colspan=\"2\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlrdgPrType());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblbfr());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"right\" colspan=\"2\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControldtbfr());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblOno());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtSONo());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtEONo());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblSep());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"right\" colspan=\"2\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlchkSep());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblRevTut());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"right\" colspan=\"2\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlcmbRevTut());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblOrdType());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"right\" colspan=\"2\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlrdgOrdType());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblConfirmed());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"right\" colspan=\"2\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlchkConfirmed());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_mrp_requirementplangenerationctrl_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.TemplateControl = this;
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            this.dgPrm = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgPrm.TemplateControl = this;
            this.dgPrm.ApplyStyleSheetSkin(this.Page);
            this.dgPrm.ID = "dgPrm";
            this.dgPrm.GroupCaption = "test";
            this.dgPrm.Description = "test";
            this.dgPrm.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            this.dgPrm.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlInner));
            @__parser.AddParsedSubObject(this.dgPrm);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
