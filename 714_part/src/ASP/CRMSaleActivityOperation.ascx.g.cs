namespace ASP
{

/// <summary>
/// The compiled class of ~/NUserControls/NPTemelSet/CRM/CRMSaleActivityOperation.ascx: the sales activity
/// entry (main, date/type/state and descriptive groups) inside its update panel, as its markup lays it out.
/// </summary>
[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class nusercontrols_nptemelset_crm_crmsaleactivityoperation_ascx : global::NUserControls_NPTemelSet_CRM_SaleActivityOperation {

    private static bool @__initialized;

    [global::System.Diagnostics.DebuggerNonUserCode()]
    public nusercontrols_nptemelset_crm_crmsaleactivityoperation_ascx() {
        this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMSaleActivityOperation.ascx";
        if ((@__initialized == false)) {
            @__initialized = true;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBagExtUcMain() {
        global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
        this.RcLangBagExtUcMain = @__ctrl;
        @__ctrl.ID = "RcLangBagExtUcMain";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnActivityCode() {
        global::System.Web.UI.WebControls.HiddenField @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
        this.hdnActivityCode = @__ctrl;
        @__ctrl.ID = "hdnActivityCode";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.HiddenField __BuildControlinputCode() {
        global::System.Web.UI.WebControls.HiddenField @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
        this.inputCode = @__ctrl;
        @__ctrl.ID = "inputCode";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnLeadOppCode() {
        global::System.Web.UI.WebControls.HiddenField @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
        this.hdnLeadOppCode = @__ctrl;
        @__ctrl.ID = "hdnLeadOppCode";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnActivityMadeToType() {
        global::System.Web.UI.WebControls.HiddenField @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
        this.hdnActivityMadeToType = @__ctrl;
        @__ctrl.ID = "hdnActivityMadeToType";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrcLblActivityCode() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rcLblActivityCode = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcLblActivityCode";
        @__ctrl.Text = "Activity Codex";
        @__ctrl.UIPOPKey = "SalesActivityCode";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcTxtActivityCode() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcTxtActivityCode = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcTxtActivityCode";
        @__ctrl.UIPOPKey = "SalesActivityCode";
        @__ctrl.DataField = "SATAKTKOD";
        @__ctrl.AutoPostBack = true;
        @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(170D, global::System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.ValueChange += new global::Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.rcTxtActivityCode_ValueChange);
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx __BuildControlSaleActivityNextIncValue() {
        global::ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx();
        this.SaleActivityNextIncValue = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "SaleActivityNextIncValue";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrcLblActivityName() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rcLblActivityName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcLblActivityName";
        @__ctrl.Text = "Activity Namex";
        @__ctrl.UIPOPKey = "SalesActivityName";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcTxtActivityName() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcTxtActivityName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcTxtActivityName";
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 300px");
        @__ctrl.UIPOPKey = "SalesActivityName";
        @__ctrl.DataField = "SATAKTISIM";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrcLblActivityMaker() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rcLblActivityMaker = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcLblActivityMaker";
        @__ctrl.Text = "Activity Makerx";
        @__ctrl.UIPOPKey = "CRMUserCode";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlRCCRMUserCombo() {
        global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
        this.RCCRMUserCombo = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "RCCRMUserCombo";
        @__ctrl.DataField = "CRMKULKOD";
        @__ctrl.UIPOPKey = "CRMUserCode";
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100px");
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControldbLblCrmUserName() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.dbLblCrmUserName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "dbLblCrmUserName";
        @__ctrl.DataField = "CLC_KULLANICI_ISIM";
        @__ctrl.UIPOPKey = "CRMUserName";
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 200px");
        @__ctrl.Enabled = false;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrcLblActivity() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rcLblActivity = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcLblActivity";
        @__ctrl.Text = "Activity Made to Candidate/Opportunity/Customerx";
        @__ctrl.UIPOPKey = "InternalSalesActivityMadeToType";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlrcCmbActivityMadeToType() {
        global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
        this.rcCmbActivityMadeToType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcCmbActivityMadeToType";
        @__ctrl.UIPOPKey = "InternalSalesActivityMadeToType";
        @__ctrl.DataField = "SATAKTYAPILAN";
        @__ctrl.AutoPostBack = true;
        @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.rcCmbActivityMadeToType_SelectedIndexChanged);
        @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem() { Text = "Customerx", Value = "C", Selected = true });
        @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem() { Text = "Candidatex", Value = "A", Selected = false });
        @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem() { Text = "Opportunityx", Value = "F", Selected = false });
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcTxtActivityMadeToCode() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcTxtActivityMadeToCode = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcTxtActivityMadeToCode";
        @__ctrl.DataField = "SATAKTYAPILANKOD";
        @__ctrl.UIPOPKey = "SalesActivityMadeToCodeForOpportunity";
        @__ctrl.AutoPostBack = true;
        @__ctrl.ValueChange += new global::Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.rcTxtActivityMadeToCode_ValueChange);
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControllblAuthorizedPerson() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.lblAuthorizedPerson = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblAuthorizedPerson";
        @__ctrl.UIPOPKey = "ContactNumber";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.CRM.RCAuthorizedPersonCombo __BuildControlcomboAuthorizedPerson() {
        global::Dorlevel.WEB.UI.CRM.RCAuthorizedPersonCombo @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.CRM.RCAuthorizedPersonCombo();
        this.comboAuthorizedPerson = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "comboAuthorizedPerson";
        @__ctrl.DataField = "L_YEDEK1";
        @__ctrl.UIPOPKey = "ContactNumber";
        @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td style=\"width: 200px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcLblActivityCode());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcTxtActivityCode());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td colspan=\"2\" align=\"left\" style=\"width: 115px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlSaleActivityNextIncValue());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"width: 200px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcLblActivityName());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td colspan=\"3\" style=\"width: 300px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcTxtActivityName());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"width: 200px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcLblActivityMaker());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td colspan=\"3\" style=\"width: 300px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlRCCRMUserCombo());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControldbLblCrmUserName());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"width: 200px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcLblActivity());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td colspan=\"3\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td align=\"left\">\r\n                                                            "));
        @__parser.AddParsedSubObject(this.__BuildControlrcCmbActivityMadeToType());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
        @__parser.AddParsedSubObject(this.__BuildControlrcTxtActivityMadeToCode());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"width: 200px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControllblAuthorizedPerson());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"width: 180px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlcomboAuthorizedPerson());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlRCDGrpMainActInfo() {
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
        this.RCDGrpMainActInfo = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "RCDGrpMainActInfo";
        @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Description = "New sale activity record entry, existing sales activity records update and view operations for customer,candidate and opportunity records can be done herex.";
        @__ctrl.GroupCaption = "Sale Activity Infox";
        @__ctrl.ImageURL = "~/NImages/sales_activity.png";
        @__ctrl.HeaderRowStyle.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.DescriptionCellStyle.Font.Italic = true;
        @__ctrl.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.BodyCellStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Top;
        @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrcLblSalesActInsertDate() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rcLblSalesActInsertDate = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcLblSalesActInsertDate";
        @__ctrl.Text = "Record Datex";
        @__ctrl.UIPOPKey = "SalesActivityInsertDate";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcDTEdtSalesActInsertDate() {
        global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
        this.rcDTEdtSalesActInsertDate = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcDTEdtSalesActInsertDate";
        @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(180D, global::System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.DataField = "KAYITTARIH";
        @__ctrl.UIPOPKey = "SalesActivityInsertDate";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrcLblActivityDate() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rcLblActivityDate = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcLblActivityDate";
        @__ctrl.Text = "Activity Datex";
        @__ctrl.UIPOPKey = "SalesActivityDate";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcDTEdtActivityDate() {
        global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
        this.rcDTEdtActivityDate = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcDTEdtActivityDate";
        @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(180D, global::System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.UIPOPKey = "SalesActivityDate";
        @__ctrl.DataField = "AKTTARIH";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrcLblActivityType() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rcLblActivityType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcLblActivityType";
        @__ctrl.Text = "Activity Typex";
        @__ctrl.UIPOPKey = "SalesActivityType";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlrcCmbActivityType() {
        global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
        this.rcCmbActivityType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcCmbActivityType";
        @__ctrl.UIPOPKey = "SalesActivityType";
        @__ctrl.DataField = "SATAKTTIPKOD";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtOrientActivityTypeName() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.txtOrientActivityTypeName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "txtOrientActivityTypeName";
        @__ctrl.ReadOnly = true;
        @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(174D, global::System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Text = "t Orientation Activity Name";
        @__ctrl.Visible = false;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrcLblActivityState() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rcLblActivityState = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcLblActivityState";
        @__ctrl.Text = "Statex";
        @__ctrl.UIPOPKey = "Status";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlrcCmbActivityState() {
        global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
        this.rcCmbActivityState = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcCmbActivityState";
        @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(180D, global::System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.UIPOPKey = "Status";
        @__ctrl.DataField = "DURUM";
        @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem() { Text = "Openx", Value = "A", Selected = true });
        @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem() { Text = "Closedx", Value = "K", Selected = false });
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.RCCallBackHelper __BuildControlRCCallBackHelperMain() {
        global::Dorlevel.WEB.RCCallBackHelper @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.RCCallBackHelper();
        this.RCCallBackHelperMain = @__ctrl;
        @__ctrl.ID = "RCCallBackHelperMain";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrcChbFulFilledLbl() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rcChbFulFilledLbl = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcChbFulFilledLbl";
        @__ctrl.UIPOPKey = "FulFilled";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcChbFulFilledLbl());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcChbFulFilled() {
        global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
        this.rcChbFulFilled = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcChbFulFilled";
        @__ctrl.DataField = "FulFilled";
        @__ctrl.UIPOPKey = "FulFilled";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcChbFulFilled());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrActFulFilled() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        this.trActFulFilled = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "trActFulFilled";
        @__ctrl.VAlign = "top";
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none;");
        @__ctrl.Cells.Add(this.__BuildControl__control4());
        @__ctrl.Cells.Add(this.__BuildControl__control5());
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.CRM.PrivacySelectionPan __BuildControlpnlPrivacy() {
        global::Dorlevel.WEB.UI.CRM.PrivacySelectionPan @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.CRM.PrivacySelectionPan();
        this.pnlPrivacy = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "pnlPrivacy";
        @__ctrl.DataFieldAccessTypesCombo = "KAYITDEGTIP";
        @__ctrl.DataFieldisHiddenRecCheckBox = "Private";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
        @__ctrl.ColSpan = 2;
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlpnlPrivacy());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltr1() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        this.tr1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "tr1";
        @__ctrl.VAlign = "top";
        @__ctrl.Cells.Add(this.__BuildControl__control6());
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr valign=\"top\">\r\n                                            <td style=\"width: 200px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcLblSalesActInsertDate());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"width: 180px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcDTEdtSalesActInsertDate());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr valign=\"top\">\r\n                                            <td style=\"width: 200px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcLblActivityDate());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"width: 180px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcDTEdtActivityDate());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr valign=\"top\">\r\n                                            <td style=\"width: 200px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcLblActivityType());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"width: 180px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcCmbActivityType());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControltxtOrientActivityTypeName());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr valign=\"top\">\r\n                                            <td style=\"width: 200px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcLblActivityState());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"width: 180px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcCmbActivityState());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        "));
        @__parser.AddParsedSubObject(this.__BuildControlRCCallBackHelperMain());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        @__parser.AddParsedSubObject(this.__BuildControltrActFulFilled());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        @__parser.AddParsedSubObject(this.__BuildControltr1());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </table>\r\n                                "));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlRCDGrpDetailActInfo() {
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
        this.RCDGrpDetailActInfo = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "RCDGrpDetailActInfo";
        @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Description = "Activities can be grouped according to activity types that are defined in parameter recordsx.";
        @__ctrl.GroupCaption = "Activity Date, Type and State Infox";
        @__ctrl.ImageURL = "~/NImages/aktivite_tarih_tip_durum.png";
        @__ctrl.HeaderRowStyle.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.DescriptionCellStyle.Font.Italic = true;
        @__ctrl.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.BodyCellStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Top;
        @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrcLblDescription() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rcLblDescription = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcLblDescription";
        @__ctrl.Text = "Descriptionx";
        @__ctrl.UIPOPKey = "Description";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlrcMLEdtDescription() {
        global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
        this.rcMLEdtDescription = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcMLEdtDescription";
        @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.UIPOPKey = "Description";
        @__ctrl.DataField = "ACIKLAMA";
        @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(85D, global::System.Web.UI.WebControls.UnitType.Pixel);
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr valign=\"top\">\r\n                                            <td style=\"width: 200px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcLblDescription());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"width: 300px\">\r\n                                                "));
        @__parser.AddParsedSubObject(this.__BuildControlrcMLEdtDescription());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlRCDGrpOtherInfo() {
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
        this.RCDGrpOtherInfo = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "RCDGrpOtherInfo";
        @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Description = "You can enter activity description, outlook transfer information herex.";
        @__ctrl.GroupCaption = "Activity Descriptive Infox";
        @__ctrl.ImageURL = "~/NImages/aktivite_aciklama.png";
        @__ctrl.HeaderRowStyle.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.DescriptionCellStyle.Font.Italic = true;
        @__ctrl.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.BodyCellStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Top;
        @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Panel __BuildControlpnlActEntrys() {
        global::System.Web.UI.WebControls.Panel @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Panel();
        this.pnlActEntrys = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "pnlActEntrys";
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr valign=\"top\">\r\n                    <td>\r\n                        "));
        @__parser.AddParsedSubObject(this.__BuildControlRCDGrpMainActInfo());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr valign=\"top\">\r\n                    <td>\r\n                        "));
        @__parser.AddParsedSubObject(this.__BuildControlRCDGrpDetailActInfo());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr valign=\"top\">\r\n                    <td>\r\n                        "));
        @__parser.AddParsedSubObject(this.__BuildControlRCDGrpOtherInfo());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control1(global::System.Web.UI.Control @__ctrl) {
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        @__parser.AddParsedSubObject(this.__BuildControlRcLangBagExtUcMain());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        @__parser.AddParsedSubObject(this.__BuildControlhdnActivityCode());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        @__parser.AddParsedSubObject(this.__BuildControlinputCode());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        @__parser.AddParsedSubObject(this.__BuildControlhdnLeadOppCode());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        @__parser.AddParsedSubObject(this.__BuildControlhdnActivityMadeToType());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        @__parser.AddParsedSubObject(this.__BuildControlpnlActEntrys());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.UpdatePanel __BuildControlupdSaleActEntry() {
        global::System.Web.UI.UpdatePanel @__ctrl;
        @__ctrl = new global::System.Web.UI.UpdatePanel();
        this.updSaleActEntry = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "updSaleActEntry";
        @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
        @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1));
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmsaleactivityoperation_ascx @__ctrl) {
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(this.__BuildControlupdSaleActEntry());
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.__BuildControlTree(this);
    }
}
}
