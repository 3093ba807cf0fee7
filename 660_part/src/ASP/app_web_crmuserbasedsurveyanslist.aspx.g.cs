namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NPTemelSet/CRM/Reports/CRMUserBasedSurveyAnsList.aspx, built from its markup (660_part/src/app_web_crmuserbasedsurveyanslist.aspx).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_reports_crmuserbasedsurveyanslist_aspx : global::NPTemelSet_CRM_Reports_CRMUserBasedSurveyAnsList, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nptemelset_crm_reports_crmuserbasedsurveyanslist_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/Reports/CRMUserBasedSurveyAnsList.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblUserNo() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblUserNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserNo";
            @__ctrl.UIPOPKey = "UserNoLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlneUserNoLB() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.neUserNoLB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "neUserNoLB";
            @__ctrl.UIPOPKey = "UserNoLowerBound";
            @__ctrl.DataMode = ((global::Infragistics.WebUI.WebDataInput.NumericDataMode)(8));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlneUserNoUB() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.neUserNoUB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "neUserNoUB";
            @__ctrl.UIPOPKey = "UserNoUpperBound";
            @__ctrl.DataMode = ((global::Infragistics.WebUI.WebDataInput.NumericDataMode)(8));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblUserName() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserName";
            @__ctrl.UIPOPKey = "UserNameLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtUserNameLB() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtUserNameLB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtUserNameLB";
            @__ctrl.UIPOPKey = "UserNameLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtUserNameUB() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtUserNameUB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtUserNameUB";
            @__ctrl.UIPOPKey = "UserNameUpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblGroupCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblGroupCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroupCode";
            @__ctrl.UIPOPKey = "GroupCodeLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtGroupCodeLB() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtGroupCodeLB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGroupCodeLB";
            @__ctrl.UIPOPKey = "GroupCodeLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtGroupCodeUB() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtGroupCodeUB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGroupCodeUB";
            @__ctrl.UIPOPKey = "GroupCodeUpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblGroupName() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblGroupName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroupName";
            @__ctrl.UIPOPKey = "GroupNameLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtGroupNameLB() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtGroupNameLB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGroupNameLB";
            @__ctrl.UIPOPKey = "GroupNameLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtGroupNameUB() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtGroupNameUB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGroupNameUB";
            @__ctrl.UIPOPKey = "GroupNameUpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblNameSurname() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblNameSurname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNameSurname";
            @__ctrl.UIPOPKey = "NameSurnameLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtNameSurnameLB() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtNameSurnameLB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtNameSurnameLB";
            @__ctrl.UIPOPKey = "NameSurnameLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtNameSurnameUB() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtNameSurnameUB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtNameSurnameUB";
            @__ctrl.UIPOPKey = "NameSurnameUpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n    <table>\n        <tr>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControllblUserNo());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControlneUserNoLB());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControlneUserNoUB());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n        </tr>\n        <tr>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControllblUserName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtUserNameLB());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtUserNameUB());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n        </tr>\n        <tr>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControllblGroupCode());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtGroupCodeLB());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtGroupCodeUB());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n        </tr>\n        <tr>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControllblGroupName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtGroupNameLB());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtGroupNameUB());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n        </tr>\n        <tr>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControllblNameSurname());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtNameSurnameLB());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n            <td align=\"left\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControltxtNameSurnameUB());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n        </tr>\n    </table>\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.nusercontrols_nptemelset_crm_crmxbasedsurveyanslist_ascx __BuildControlCRMXBasedSurveyAnsList1() {
            global::ASP.nusercontrols_nptemelset_crm_crmxbasedsurveyanslist_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmxbasedsurveyanslist_ascx();
            this.CRMXBasedSurveyAnsList1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CRMXBasedSurveyAnsList1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n    <table>\n        <tr>\n            <td align=\"left\" valign=\"top\">\n                "));
            @__parser.AddParsedSubObject(this.__BuildControlCRMXBasedSurveyAnsList1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            </td>\n        </tr>\n    </table>\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nptemelset_crm_reports_crmuserbasedsurveyanslist_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1)));
            this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2)));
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
