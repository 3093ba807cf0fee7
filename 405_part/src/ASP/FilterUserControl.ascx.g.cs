namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/Filter/FilterUserControl.ascx. The code-behind builds its
    /// filter tree itself, so the markup holds only the language bag, as for its sibling OrderUserControl.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_filter_filterusercontrol_ascx : global::FilterUserControl
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_filter_filterusercontrol_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/Filter/FilterUserControl.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLanguageBagExtender1()
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LanguageBagExtender1 = @__ctrl;
            @__ctrl.ID = "LanguageBagExtender1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_filter_filterusercontrol_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControlLanguageBagExtender1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
