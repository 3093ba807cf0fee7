namespace ASP {
    using System.Web.UI;
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedGuaranteeSlip.ascx,
    /// built from its markup: the shared slip editor (SlipMaster) as "uc".
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_customerpnote_custpnoteissuedguaranteeslip_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPNote_CustPNoteIssuedGuaranteeSlip {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_customerpnote_custpnoteissuedguaranteeslip_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedGuaranteeSlip.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customerpnote_custpnoteissuedguaranteeslip_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx @__uc = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx();
            this.uc = @__uc;
            @__uc.InitializeAsUserControl(this.Page);
            @__uc.ID = "uc";
            @__parser.AddParsedSubObject(@__uc);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
