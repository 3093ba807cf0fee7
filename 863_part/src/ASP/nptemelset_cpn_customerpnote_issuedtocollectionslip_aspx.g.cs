namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/CPN/CustomerPNote/IssuedToCollectionSlip.aspx, built from its markup: in the main
    /// master page's content, the update panel with the part manager holding the issued-to-collection slip part.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_customerpnote_issuedtocollectionslip_aspx : global::NPTemelSet_CPN_CustomerPNote_IssuedToCollectionSlip, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_customerpnote_issuedtocollectionslip_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CustomerPNote/IssuedToCollectionSlip.aspx";
        }

        private void __BuildControlUpdateContent(global::System.Web.UI.Control @__ctrl)
        {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__pm = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PM = @__pm;
            @__pm.TemplateControl = this;
            @__pm.ApplyStyleSheetSkin(this.Page);
            @__pm.ID = "PM";
            @__pm.ActiveDPartID = "CCRS";
            @__pm.Width = global::System.Web.UI.WebControls.Unit.Percentage(99);
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__part = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpCusPNoteIssuedCollectionSlip = @__part;
            @__part.ID = "dpCusPNoteIssuedCollectionSlip";
            @__part.Caption = "[]";
            @__part.DPartID = "CCRS";
            @__part.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedCollectionSlip.ascx";
            ((global::System.Web.UI.IParserAccessor)(@__pm.DPartList)).AddParsedSubObject(@__part);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__pm);
        }

        private void __BuildControlc(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.UpdatePanel @__m = new global::System.Web.UI.UpdatePanel();
            this.m = @__m;
            @__m.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlUpdateContent));
            @__m.ID = "m";
            @__m.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__m);
        }

        private void __BuildControlTree(nptemelset_cpn_customerpnote_issuedtocollectionslip_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlc)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
