public partial class UserSelection
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender USLangBagExt;
    protected global::System.Web.UI.WebControls.Label lblDescription;
    protected global::AjaxControlToolkit.Accordion SelectionAccordion;
    protected global::System.Web.UI.WebControls.Label PaneHeaderEveryone;
    protected global::System.Web.UI.WebControls.Label PaneHeaderGroups;
    protected global::System.Web.UI.WebControls.Label PaneHeaderUsers;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCBEveryone;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBoxList RCCBListGroups;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList RCRBListGroups;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBoxList RCCBListUsers;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList RCRBTNListUsers;
    protected global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar WTBFooter;
}

namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPCommon/UserSelection.ascx (no markup ships): the language bag,
    /// the description label, the accordion SelectionAccordion with its three panes in SelectionType order
    /// (everyone: RCCBEveryone; groups: RCCBListGroups / RCRBListGroups; users: RCCBListUsers /
    /// RCRBTNListUsers) and the footer toolbar WTBFooter with the select-all and clear-all buttons.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_userselection_ascx : global::UserSelection
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_userselection_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/UserSelection.ascx";
        }

        private global::System.Web.UI.WebControls.Label __BuildControlLabel(string id)
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        private void __BuildControlHeaderEveryone(global::System.Web.UI.Control @__ctrl)
        {
            this.PaneHeaderEveryone = this.__BuildControlLabel("PaneHeaderEveryone");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.PaneHeaderEveryone);
        }

        private void __BuildControlContentEveryone(global::System.Web.UI.Control @__ctrl)
        {
            this.RCCBEveryone = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.RCCBEveryone.ID = "RCCBEveryone";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.RCCBEveryone);
        }

        private void __BuildControlHeaderGroups(global::System.Web.UI.Control @__ctrl)
        {
            this.PaneHeaderGroups = this.__BuildControlLabel("PaneHeaderGroups");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.PaneHeaderGroups);
        }

        private void __BuildControlContentGroups(global::System.Web.UI.Control @__ctrl)
        {
            this.RCCBListGroups = new global::Dorlevel.WEB.UI.Editors.RCCheckBoxList();
            this.RCCBListGroups.ID = "RCCBListGroups";
            this.RCRBListGroups = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCRBListGroups.ID = "RCRBListGroups";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.RCCBListGroups);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.RCRBListGroups);
        }

        private void __BuildControlHeaderUsers(global::System.Web.UI.Control @__ctrl)
        {
            this.PaneHeaderUsers = this.__BuildControlLabel("PaneHeaderUsers");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.PaneHeaderUsers);
        }

        private void __BuildControlContentUsers(global::System.Web.UI.Control @__ctrl)
        {
            this.RCCBListUsers = new global::Dorlevel.WEB.UI.Editors.RCCheckBoxList();
            this.RCCBListUsers.ID = "RCCBListUsers";
            this.RCRBTNListUsers = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCRBTNListUsers.ID = "RCRBTNListUsers";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.RCCBListUsers);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.RCRBTNListUsers);
        }

        private static global::AjaxControlToolkit.AccordionPane __BuildControlPane(string id, global::System.Web.UI.BuildTemplateMethod header, global::System.Web.UI.BuildTemplateMethod content)
        {
            global::AjaxControlToolkit.AccordionPane @__pane = new global::AjaxControlToolkit.AccordionPane();
            @__pane.ID = id;
            @__pane.Header = new global::System.Web.UI.CompiledTemplateBuilder(header);
            @__pane.Content = new global::System.Web.UI.CompiledTemplateBuilder(content);
            return @__pane;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_npcommon_userselection_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.USLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.USLangBagExt.ID = "USLangBagExt";
            @__parser.AddParsedSubObject(this.USLangBagExt);
            this.lblDescription = this.__BuildControlLabel("lblDescription");
            @__parser.AddParsedSubObject(this.lblDescription);
            this.SelectionAccordion = new global::AjaxControlToolkit.Accordion();
            this.SelectionAccordion.ID = "SelectionAccordion";
            this.SelectionAccordion.Panes.Add(__BuildControlPane("PaneEveryone", this.__BuildControlHeaderEveryone, this.__BuildControlContentEveryone));
            this.SelectionAccordion.Panes.Add(__BuildControlPane("PaneGroups", this.__BuildControlHeaderGroups, this.__BuildControlContentGroups));
            this.SelectionAccordion.Panes.Add(__BuildControlPane("PaneUsers", this.__BuildControlHeaderUsers, this.__BuildControlContentUsers));
            @__parser.AddParsedSubObject(this.SelectionAccordion);
            this.WTBFooter = new global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar();
            this.WTBFooter.ID = "WTBFooter";
            this.WTBFooter.Items.AddButton(string.Empty, "BtnSelectAll");
            this.WTBFooter.Items.AddButton(string.Empty, "BtnClearAll");
            this.WTBFooter.ButtonClicked += new global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar.ButtonClickedEventHandler(this.WTBFooter_ButtonClicked);
            @__parser.AddParsedSubObject(this.WTBFooter);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
