namespace ASP
{
    /// <summary>
    /// Compiled control for ~/Customization/Quataza/B2B/Controls/QuatazaB2BMenu.ascx, built from its markup: the menu
    /// panel with the help link.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_quatazab2bmenu_ascx : global::Customization_Quataza_B2B_Controls_QuatazaB2BMenu
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_quatazab2bmenu_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/QuatazaB2BMenu.ascx";
        }

        private void __BuildControlTree(customization_quataza_b2b_controls_quatazab2bmenu_ascx @__ctrl)
        {
            global::System.Web.UI.WebControls.LinkButton @__btnHelp = new global::System.Web.UI.WebControls.LinkButton();
            this.btnHelp = @__btnHelp;
            @__btnHelp.ApplyStyleSheetSkin(this.Page);
            @__btnHelp.ID = "btnHelp";
            @__btnHelp.Text = "Yardım";
            @__btnHelp.PostBackUrl = "~/Customization/Quataza/B2B/QuatazaHelp.aspx";
            @__btnHelp.CausesValidation = false;
            global::System.Web.UI.WebControls.Panel @__pnlMenu = new global::System.Web.UI.WebControls.Panel();
            this.pnlMenu = @__pnlMenu;
            @__pnlMenu.ApplyStyleSheetSkin(this.Page);
            @__pnlMenu.ID = "pnlMenu";
            @__pnlMenu.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            @__pnlMenu.Height = global::System.Web.UI.WebControls.Unit.Percentage(100);
            ((global::System.Web.UI.IParserAccessor)(@__pnlMenu)).AddParsedSubObject(@__btnHelp);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__pnlMenu);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
