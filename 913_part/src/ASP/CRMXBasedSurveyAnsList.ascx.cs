namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/CRMXBasedSurveyAnsList.ascx, built from the fields of its code-behind
    /// (crmxbasedsurveyanslist.ascx.designer.cs) and the keys of CRMXBasedSurveyAnsListPOPS: one row a range, label and the
    /// lower and upper bound editors sharing the range's UIPOPKeys; the survey ranges in PnlTop, the others in PnlMain.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmxbasedsurveyanslist_ascx : global::NUserControls_NPTemelSet_CRM_CRMXBasedSurveyAnsList {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmxbasedsurveyanslist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMXBasedSurveyAnsList.ascx";
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblSurveyCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblSurveyCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSurveyCode";
            @__ctrl.UIPOPKey = "SurveyCodeLowerBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtSurveyCodeLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtSurveyCodeLB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSurveyCodeLB";
            @__ctrl.UIPOPKey = "SurveyCodeLowerBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtSurveyCodeUB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtSurveyCodeUB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSurveyCodeUB";
            @__ctrl.UIPOPKey = "SurveyCodeUpperBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblSurveySubject() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblSurveySubject = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSurveySubject";
            @__ctrl.UIPOPKey = "SurveySubjectLowerBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtSurveySubjectLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtSurveySubjectLB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSurveySubjectLB";
            @__ctrl.UIPOPKey = "SurveySubjectLowerBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtSurveySubjectUB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtSurveySubjectUB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSurveySubjectUB";
            @__ctrl.UIPOPKey = "SurveySubjectUpperBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblSurveyGroupCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblSurveyGroupCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSurveyGroupCode";
            @__ctrl.UIPOPKey = "SurveyGroupCodeLowerBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtSurveyGroupCodeLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtSurveyGroupCodeLB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSurveyGroupCodeLB";
            @__ctrl.UIPOPKey = "SurveyGroupCodeLowerBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtSurveyGroupCodeUB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtSurveyGroupCodeUB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSurveyGroupCodeUB";
            @__ctrl.UIPOPKey = "SurveyGroupCodeUpperBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDate";
            @__ctrl.UIPOPKey = "DateLowerBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldtDateLB() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dtDateLB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dtDateLB";
            @__ctrl.UIPOPKey = "DateLowerBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldtDateUB() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dtDateUB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dtDateUB";
            @__ctrl.UIPOPKey = "DateUpperBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblProjectCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblProjectCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblProjectCode";
            @__ctrl.UIPOPKey = "ProjectCodeLowerBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtProjectCodeLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtProjectCodeLB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtProjectCodeLB";
            @__ctrl.UIPOPKey = "ProjectCodeLowerBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtProjectCodeUB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtProjectCodeUB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtProjectCodeUB";
            @__ctrl.UIPOPKey = "ProjectCodeUpperBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblContentGroupCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblContentGroupCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblContentGroupCode";
            @__ctrl.UIPOPKey = "ContentGroupCodeLowerBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtContentGroupCodeLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtContentGroupCodeLB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtContentGroupCodeLB";
            @__ctrl.UIPOPKey = "ContentGroupCodeLowerBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtContentGroupCodeUB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtContentGroupCodeUB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtContentGroupCodeUB";
            @__ctrl.UIPOPKey = "ContentGroupCodeUpperBound";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblParticipationType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblParticipationType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblParticipationType";
            @__ctrl.UIPOPKey = "ParticipationType";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcbParticipationTypeLB() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cbParticipationTypeLB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbParticipationTypeLB";
            @__ctrl.UIPOPKey = "ParticipationType";
            // Account first, InternalUser second: DoAddManualLanguageResource labels the items by these positions.
            @__ctrl.Items.Add(new System.Web.UI.WebControls.ListItem { Value = "Account", Selected = true });
            @__ctrl.Items.Add(new System.Web.UI.WebControls.ListItem { Value = "InternalUser" });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPnlTop() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PnlTop = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PnlTop";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPnlMain() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PnlMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PnlMain";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlPnlTopContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td align=\"left\" style=\"width:250px;\">"));
            @__parser.AddParsedSubObject(this.@__BuildControllblSurveyCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControltxtSurveyCodeLB());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControltxtSurveyCodeUB());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td align=\"left\" style=\"width:250px;\">"));
            @__parser.AddParsedSubObject(this.@__BuildControllblSurveySubject());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControltxtSurveySubjectLB());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControltxtSurveySubjectUB());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td align=\"left\" style=\"width:250px;\">"));
            @__parser.AddParsedSubObject(this.@__BuildControllblSurveyGroupCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControltxtSurveyGroupCodeLB());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControltxtSurveyGroupCodeUB());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </table>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlPnlMainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td align=\"left\" style=\"width:250px;\">"));
            @__parser.AddParsedSubObject(this.@__BuildControllblDate());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControldtDateLB());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControldtDateUB());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td align=\"left\" style=\"width:250px;\">"));
            @__parser.AddParsedSubObject(this.@__BuildControllblProjectCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControltxtProjectCodeLB());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControltxtProjectCodeUB());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td align=\"left\" style=\"width:250px;\">"));
            @__parser.AddParsedSubObject(this.@__BuildControllblParticipationType());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlcbParticipationTypeLB());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td></td>\r\n        </tr>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td align=\"left\" style=\"width:250px;\">"));
            @__parser.AddParsedSubObject(this.@__BuildControllblContentGroupCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControltxtContentGroupCodeLB());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControltxtContentGroupCodeUB());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </table>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_crm_crmxbasedsurveyanslist_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Panel @__PnlTop = this.@__BuildControlPnlTop();
            this.@__BuildControlPnlTopContent(@__PnlTop);
            @__parser.AddParsedSubObject(@__PnlTop);
            System.Web.UI.WebControls.Panel @__PnlMain = this.@__BuildControlPnlMain();
            this.@__BuildControlPnlMainContent(@__PnlMain);
            @__parser.AddParsedSubObject(@__PnlMain);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
