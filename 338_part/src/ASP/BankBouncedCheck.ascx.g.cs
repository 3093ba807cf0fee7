namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/BankBouncedCheck.ascx (the
    /// Checks page's bank bounced cheque part): the shared ProtestedBouncedCPN form, as its sibling SupplierProtestedPNote.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_customercheck_bankbouncedcheck_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerCheck_BankBouncedCheck {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_customercheck_bankbouncedcheck_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/BankBouncedCheck.ascx";
            if ((global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_bankbouncedcheck_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_bankbouncedcheck_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_protestedbouncedcpn_ascx @__BuildControlBouncedCheck() {
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_protestedbouncedcpn_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_protestedbouncedcpn_ascx();
            this.BouncedCheck = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "BouncedCheck";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_bankbouncedcheck_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlBouncedCheck());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
