namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPCommon/PageDesigner/ViewPagesYouHavePermission.ascx
    /// (ViewPagesYouHavePermission.ascx): the place holder that the code-behind fills with the page table,
    /// and the spacing below it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_pagedesigner_viewpagesyouhavepermission_ascx : global::NPCommon_PageDesigner_ViewPagesYouHavePermission
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_pagedesigner_viewpagesyouhavepermission_ascx()
        {
            // The app-relative path is set before anything else so that relative URLs inside the
            // control resolve against its own folder.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/PageDesigner/ViewPagesYouHavePermission.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_npcommon_pagedesigner_viewpagesyouhavepermission_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.placeHolder = new global::System.Web.UI.WebControls.PlaceHolder();
            this.placeHolder.ID = "placeHolder";
            // The placeholder comes first, so the page table filled in by the code-behind always
            // renders above the four line breaks that follow.
            @__parser.AddParsedSubObject(this.placeHolder);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<br /><br /><br /><br />\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
