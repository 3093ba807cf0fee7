namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/CrmComplaintStateList.ascx: builds the markup's
    /// control tree (the state radio list and its language bag) on the code-behind class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcomplaintstatelist_ascx : global::NUserControls_NPTemelSet_CRM_CrmComplaintStateList {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcomplaintstatelist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmComplaintStateList.ascx";
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcRBStateList() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            // The field is set before configuration so the code-behind reaches this same instance.
            this.rcRBStateList = @__ctrl;
            @__ctrl.ID = "rcRBStateList";
            // A change of state posts back at once, so the handler runs without a separate submit.
            @__ctrl.AutoPostBack = true;
            @__ctrl.RepeatDirection = RepeatDirection.Horizontal;
            // Values 0, 1, 2 (open, closed, all) in this order; open is preselected.
            @__ctrl.Items.Add(new ListItem("Açık", "0") { Selected = true });
            @__ctrl.Items.Add(new ListItem("Kapalı", "1"));
            @__ctrl.Items.Add(new ListItem("Hepsi", "2"));
            // The list is new here, so this removal finds nothing; with the add below it leaves
            // exactly one subscription, and a change calls rcRBStateList_SelectedIndexChanged
            // once.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.rcRBStateList_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rcRBStateList_SelectedIndexChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlrcLangBagExtState() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBagExtState = @__ctrl;
            @__ctrl.ID = "rcLangBagExtState";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_crm_crmcomplaintstatelist_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Order matters: the list is added between the two table literals so it renders inside
            // the cell, and the language bag follows the closing table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlrcRBStateList());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlrcLangBagExtState());
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
