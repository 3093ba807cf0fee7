namespace ASP {
    
    
    /// <summary>
    /// Compiled page for ~/NPTemelSet/CPN/CustomerPNote/ReceivedSlip.aspx, built from its markup: the update
    /// panel m holding the part manager PM with the one slip part (CCRS) in the main master page's content.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_customerpnote_receivedslip_aspx : global::NPTemelSet_CPN_CustomerPNote_ReceivedSlip, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_customerpnote_receivedslip_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CustomerPNote/ReceivedSlip.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlDPartList(global::System.Web.UI.Control @__ctrl) {
            this.dpCusPNoteRecSlip = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpCusPNoteRecSlip.ID = "dpCusPNoteRecSlip";
            this.dpCusPNoteRecSlip.Caption = "[]";
            this.dpCusPNoteRecSlip.DPartID = "CCRS";
            this.dpCusPNoteRecSlip.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteReceivedSlip.ascx";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.dpCusPNoteRecSlip);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContentTemplate(global::System.Web.UI.Control @__ctrl) {
            this.PM = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PM.TemplateControl = this;
            this.PM.ApplyStyleSheetSkin(this);
            this.PM.ID = "PM";
            this.PM.ActiveDPartID = "CCRS";
            this.PM.Width = global::System.Web.UI.WebControls.Unit.Percentage(99);
            this.@__BuildControlDPartList(this.PM.DPartList);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.PM);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            this.m = new global::System.Web.UI.UpdatePanel();
            this.m.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContentTemplate));
            this.m.ID = "m";
            this.m.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.m);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_cpn_customerpnote_receivedslip_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
