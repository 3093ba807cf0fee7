namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NPTemelSet/CRM/Reports/CrmSalesActivity.aspx, built from its markup (639_part/src/CrmSalesActivity.aspx).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_reports_crmsalesactivity_aspx : global::NPTemelSet_CRM_Reports_CrmSalesActivity, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nptemelset_crm_reports_crmsalesactivity_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/Reports/CrmSalesActivity.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildListItem(string text, string value, bool selected) {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem(text, value);
            @__ctrl.Selected = selected;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCHierarchicalUserList __BuildControlrchlist() {
            global::Dorlevel.WEB.UI.Common.RCHierarchicalUserList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCHierarchicalUserList();
            this.rchlist = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rchlist";
            @__ctrl.UIPOPKey = "UserIDs";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(485D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrchlist());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGHierarchicalUserList() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGHierarchicalUserList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGHierarchicalUserList";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "Kullanıcı Listesi";
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclSalesActivityCodeInterval() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclSalesActivityCodeInterval = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclSalesActivityCodeInterval";
            @__ctrl.UIPOPKey = "SalesActivityCodeLowerBound";
            @__ctrl.Text = "Satış aktivite kodu";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteSalesActivityCodeLowerBound() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteSalesActivityCodeLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteSalesActivityCodeLowerBound";
            @__ctrl.UIPOPKey = "SalesActivityCodeLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteSalesActivityCodeUpperBound() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteSalesActivityCodeUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteSalesActivityCodeUpperBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "SalesActivityCodeUpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclCustomerCodeInterval() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclCustomerCodeInterval = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclCustomerCodeInterval";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "CustomerCodeLowerBound";
            @__ctrl.Text = "Cari kodu aralığı";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCustomerCodeLowerBound() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCustomerCodeLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCustomerCodeLowerBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "CustomerCodeLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCustomerCodeUpperBound() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCustomerCodeUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCustomerCodeUpperBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "CustomerCodeUpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel1() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel1";
            @__ctrl.UIPOPKey = "ActivityDateBegin";
            @__ctrl.Text = "Aktivite Tarihi";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControldteActBeginDate() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dteActBeginDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dteActBeginDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(148D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "ActivityDateBegin";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControldteActEndDate() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dteActEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dteActEndDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(148D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "ActivityDateEnd";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclDateInterval() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclDateInterval = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclDateInterval";
            @__ctrl.UIPOPKey = "RecordDateBegin";
            @__ctrl.Text = "Aktivite Kayit Tarihi";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControldteActRecBeginDate() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dteActRecBeginDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dteActRecBeginDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(148D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "RecordDateBegin";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControldteActRecEndDate() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dteActRecEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dteActRecEndDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(148D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "RecordDateEnd";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblStatus() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStatus";
            @__ctrl.UIPOPKey = "Status";
            @__ctrl.Text = "tStatus";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrbStatus() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rbStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbStatus";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(148D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "Status";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.Items.Add(this.__BuildListItem("tOpen", "Open", false));
            @__ctrl.Items.Add(this.__BuildListItem("tClose", "Close", false));
            @__ctrl.Items.Add(this.__BuildListItem("tAll", "All", true));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                <table>\n                                                    <tr>\n                                                        <td align=\"left\">\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclSalesActivityCodeInterval());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                        <td align=\"left\" style=\"width:150px\" >\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteSalesActivityCodeLowerBound());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                        <td align=\"left\" style=\"width:150px\">\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteSalesActivityCodeUpperBound());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                    </tr>\n                                                    <tr>\n                                                        <td align=\"left\">\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclCustomerCodeInterval());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                        <td align=\"left\">\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteCustomerCodeLowerBound());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                        <td align=\"left\">\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteCustomerCodeUpperBound());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                    </tr>\n                                                    <tr>\n                                                        <td align=\"left\">\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlRCLabel1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                        <td align=\"left\">\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControldteActBeginDate());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                        <td align=\"left\">\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControldteActEndDate());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                    </tr>\n                                                    <tr>\n                                                        <td align=\"left\">\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclDateInterval());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                        <td align=\"left\">\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControldteActRecBeginDate());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                        <td align=\"left\">\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControldteActRecEndDate());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                    </tr>\n                                                    <tr>\n                                                        <td align=\"left\">\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControllblStatus());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                        <td align=\"left\" colspan =\"2\">\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlrbStatus());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                    </tr>\n                                                </table>\n                                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGSalesActInfo() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGSalesActInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGSalesActInfo";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "Aktivite Bilgileri";
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlcheckCustomerKod() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.checkCustomerKod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "checkCustomerKod";
            @__ctrl.UIPOPKey = "isShowCustomer";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCustomer() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCustomer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCustomer";
            @__ctrl.Text = "Customer";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlcheckmadetoAday() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.checkmadetoAday = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "checkmadetoAday";
            @__ctrl.UIPOPKey = "isShowLead";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblAday() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblAday = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAday";
            @__ctrl.Text = "Lead";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtLeadActYapilanKodLowerBound() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtLeadActYapilanKodLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLeadActYapilanKodLowerBound";
            @__ctrl.UIPOPKey = "SalesActYapilanKodLowerBoundForCandidate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtLeadActYapilanKodUpperBound() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtLeadActYapilanKodUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLeadActYapilanKodUpperBound";
            @__ctrl.UIPOPKey = "SalesActYapilanKodUpperBoundForCandidate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlcheckOpportunity() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.checkOpportunity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "checkOpportunity";
            @__ctrl.UIPOPKey = "isShowOpportunity";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblOpportunity() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblOpportunity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOpportunity";
            @__ctrl.Text = "Opportunity";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtOpportunityActYapilanKodLowerBound() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtOpportunityActYapilanKodLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtOpportunityActYapilanKodLowerBound";
            @__ctrl.UIPOPKey = "SalesActYapilanKodLowerBoundForOpportunity";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtOpportunityActYapilanKodUpperBound() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtOpportunityActYapilanKodUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtOpportunityActYapilanKodUpperBound";
            @__ctrl.UIPOPKey = "SalesActYapilanKodUpperBoundForOpportunity";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                <table>\n                                                        <tr>\n                                                            <td>\n                                                                <table>\n                                                                    <tr>\n                                                                        <td>\n                                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlcheckCustomerKod());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                                        </td>\n                                                                        <td style=\"width:75px\">\n                                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControllblCustomer());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                                        </td>\n                                                                    </tr>\n                                                                </table>\n                                                            </td>\n                                                            <td></td>\n                                                            <td></td>\n                                                        </tr>\n                                                        <tr>\n                                                            <td>\n                                                                <table>\n                                                                    <tr>\n                                                                        <td>\n                                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlcheckmadetoAday());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                                        </td>\n                                                                        <td style=\"width:75px\">\n                                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControllblAday());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                                        </td>\n                                                                    </tr>\n                                                                </table>\n                                                            </td>\n                                                            <td align=\"left\">\n                                                                    "));
            @__parser.AddParsedSubObject(this.__BuildControltxtLeadActYapilanKodLowerBound());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                            </td>\n                                                            <td align=\"left\">\n                                                                    "));
            @__parser.AddParsedSubObject(this.__BuildControltxtLeadActYapilanKodUpperBound());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                            </td>\n                                                        </tr>\n                                                        <tr>\n                                                            <td>\n                                                                <table>\n                                                                    <tr>\n                                                                        <td>\n                                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlcheckOpportunity());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                                        </td>\n                                                                         <td style=\"width:75px\">\n                                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControllblOpportunity());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                                        </td>\n                                                                    </tr>\n                                                                </table>\n                                                            </td>\n                                                            <td align=\"left\">\n                                                                        "));
            @__parser.AddParsedSubObject(this.__BuildControltxtOpportunityActYapilanKodLowerBound());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                            </td>\n                                                            <td align=\"left\">\n                                                                        "));
            @__parser.AddParsedSubObject(this.__BuildControltxtOpportunityActYapilanKodUpperBound());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                            </td>\n                                                        </tr>\n                                                </table>\n                                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGSalesActOptions() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGSalesActOptions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGSalesActOptions";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "Akt. Yapılan Ady/Fırs/Müşt.";
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBoxListExt __BuildControlcbActTypes() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBoxListExt @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBoxListExt();
            this.cbActTypes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbActTypes";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.RepeatColumns = 3;
            @__ctrl.UIPOPKey = "ActTypes";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                                 <div style=\"display:block; margin-top:10px\"></div>\n                                                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlcbActTypes());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupActTypes() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upActTypes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "upActTypes";
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                <table width=\"100%\">\n                                                    <tr>\n                                                        <td>\n                                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlupActTypes());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                        </td>\n                                                    </tr>\n                                                </table>\n                                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGSalesActType() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGSalesActType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGSalesActType";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "Satış Aktivite Türü";
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \n            <table>\n                <tr valign=\"top\">\n                    <td>\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlDGHierarchicalUserList());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                    <td>\n                        <table>\n                            <tr>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlDGSalesActInfo());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                             </tr>                                        \n                            <tr>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlDGSalesActOptions());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                            </tr>\n                            <tr>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlDGSalesActType());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                            </tr>                                    \n                        </table>\n                    </td>\n                </tr>\n            </table>\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupdSalesActivity() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.updSalesActivity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "updSalesActivity";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n    <style type=\"text/css\">\n        .pnlSorgu\n        {\n            height: 650px !important;\n        }\n    </style>\n    "));
            @__parser.AddParsedSubObject(this.__BuildControlupdSalesActivity());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlcomboGroupBy() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.comboGroupBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "comboGroupBy";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(148D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "ActivityGroupBy";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Items.Add(this.__BuildListItem("Kullanici", "User", true));
            @__ctrl.Items.Add(this.__BuildListItem("Aktivite Turu", "ActivityType", false));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                  "));
            @__parser.AddParsedSubObject(this.__BuildControlcomboGroupBy());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgGroupingOptions() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgGroupingOptions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgGroupingOptions";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "_grouping options";
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblPrintRecordDate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPrintRecordDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrintRecordDate";
            @__ctrl.UIPOPKey = "PrintRecordDate";
            @__ctrl.Text = "_Kayit Tarihini Goster";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlchkPrintRecordDate() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkPrintRecordDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPrintRecordDate";
            @__ctrl.Checked = false;
            @__ctrl.UIPOPKey = "PrintRecordDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblPrintCodeFields() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPrintCodeFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrintCodeFields";
            @__ctrl.UIPOPKey = "PrintCodeFields";
            @__ctrl.Text = "_Kod Alanlarini Goster";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlchkPrintCodeFields() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkPrintCodeFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPrintCodeFields";
            @__ctrl.Checked = false;
            @__ctrl.UIPOPKey = "PrintCodeFields";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblPrintSalesActName() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPrintSalesActName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrintSalesActName";
            @__ctrl.UIPOPKey = "PrintSalesActName";
            @__ctrl.Text = "_PrintSalesActName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlchkPrintSalesActName() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkPrintSalesActName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPrintSalesActName";
            @__ctrl.Checked = false;
            @__ctrl.UIPOPKey = "PrintSalesActName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblPrintSalesActDesc() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPrintSalesActDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrintSalesActDesc";
            @__ctrl.UIPOPKey = "PrintSalesActDesc";
            @__ctrl.Text = "_PrintSalesActDesc";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlPrintSalesActDesc() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.PrintSalesActDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PrintSalesActDesc";
            @__ctrl.Checked = false;
            @__ctrl.UIPOPKey = "PrintSalesActDesc";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblPrintLeadOppMarketingActDetails() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPrintLeadOppMarketingActDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrintLeadOppMarketingActDetails";
            @__ctrl.UIPOPKey = "PrintLeadOppMarketingActDetails";
            @__ctrl.Text = "_Aday ve Firsatlarin pazarlama aktivitelerini goster";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlchkPrintLeadOppMarketingActDetails() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkPrintLeadOppMarketingActDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPrintLeadOppMarketingActDetails";
            @__ctrl.Checked = false;
            @__ctrl.UIPOPKey = "PrintLeadOppMarketingActDetails";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblPrintLeadOppSaleStage() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPrintLeadOppSaleStage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrintLeadOppSaleStage";
            @__ctrl.UIPOPKey = "PrintLeadOppSaleStage";
            @__ctrl.Text = "_Aday ve Firsatilarin Satis asamalarini goster";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlchkPrintLeadOppSaleStage() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkPrintLeadOppSaleStage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPrintLeadOppSaleStage";
            @__ctrl.Checked = false;
            @__ctrl.UIPOPKey = "PrintLeadOppSaleStage";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblPrintLeadOppOwner() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPrintLeadOppOwner = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrintLeadOppOwner";
            @__ctrl.UIPOPKey = "PrintLeadOppOwner";
            @__ctrl.Text = "_Aday ve Firsatlarin sahiplerini goster";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlchkPrintLeadOppOwner() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkPrintLeadOppOwner = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPrintLeadOppOwner";
            @__ctrl.Checked = false;
            @__ctrl.UIPOPKey = "PrintLeadOppOwner";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblPrintLeadOppBranch() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPrintLeadOppBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrintLeadOppBranch";
            @__ctrl.UIPOPKey = "PrintLeadOppBranch";
            @__ctrl.Text = "_Aday ve Firsatilarin subelerini goster";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlchkPrintLeadOppBranch() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkPrintLeadOppBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPrintLeadOppBranch";
            @__ctrl.Checked = false;
            @__ctrl.UIPOPKey = "PrintLeadOppBranch";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblPrintLeadOppUserDefinedFields() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPrintLeadOppUserDefinedFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrintLeadOppUserDefinedFields";
            @__ctrl.UIPOPKey = "PrintLeadOppUserDefinedFields";
            @__ctrl.Text = "_Aday ve Firsatlarin kullanici tanimli sahalarini goster";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlchkPrintLeadOppUserDefinedFields() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkPrintLeadOppUserDefinedFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPrintLeadOppUserDefinedFields";
            @__ctrl.Checked = false;
            @__ctrl.UIPOPKey = "PrintLeadOppUserDefinedFields";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    <table>\n                                        \n                                        <tr>\n                                            <td style = \"width:55%\">\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblPrintRecordDate());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlchkPrintRecordDate());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblPrintCodeFields());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlchkPrintCodeFields());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblPrintSalesActName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlchkPrintSalesActName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblPrintSalesActDesc());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlPrintSalesActDesc());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblPrintLeadOppMarketingActDetails());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlchkPrintLeadOppMarketingActDetails());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblPrintLeadOppSaleStage());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlchkPrintLeadOppSaleStage());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblPrintLeadOppOwner());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlchkPrintLeadOppOwner());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblPrintLeadOppBranch());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlchkPrintLeadOppBranch());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                        <tr>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControllblPrintLeadOppUserDefinedFields());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                            <td>\n                                                "));
            @__parser.AddParsedSubObject(this.__BuildControlchkPrintLeadOppUserDefinedFields());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            </td>\n                                        </tr>\n                                        \n                                    </table>\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgFieldsToDisplay() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgFieldsToDisplay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgFieldsToDisplay";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "temp Basilacak Alanlar";
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \n            <table width = \"100%\">\n                <tr>\n                    <td>\n                      "));
            @__parser.AddParsedSubObject(this.__BuildControldgGroupingOptions());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                </tr>\n                <tr>\n                    <td colspan = \"2\">\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControldgFieldsToDisplay());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                </tr>\n                \n            </table>\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupdViewOptions() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.updViewOptions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "updViewOptions";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n    "));
            @__parser.AddParsedSubObject(this.__BuildControlupdViewOptions());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nptemelset_crm_reports_crmsalesactivity_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1)));
            this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8)));
            this.AddContentTemplate("cphCustom3", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12)));
            this.AddContentTemplate("cphCustom4", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13)));
            this.AddContentTemplate("cphCustom5", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
