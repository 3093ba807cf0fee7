namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPCommon/InfoDisplay.ascx (no markup ships): the language bag and the
    /// table tblVerticalDisplay that the code-behind fills with the caption and value cells before rendering.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_infodisplay_ascx : global::NUserControls_NPCommon_InfoDisplay
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_infodisplay_ascx()
        {
            // This path is the base for resolving "~" and relative URLs inside this control.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/InfoDisplay.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_npcommon_infodisplay_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            this.tblVerticalDisplay = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblVerticalDisplay.ID = "tblVerticalDisplay";
            // Children render in the order they are added: the language bag first, then the table.
            @__parser.AddParsedSubObject(this.tblVerticalDisplay);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The tree is built right after the base call, so LangBag and tblVerticalDisplay are
            // assigned before any later lifecycle code fills the table.
            this.__BuildControlTree(this);
        }
    }
}
