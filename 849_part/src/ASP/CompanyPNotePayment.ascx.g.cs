namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPNote/CompanyPNotePayment.ascx (the
    /// company note payment part of the PromissoryNotes and CompanyCPPayment pages): the shared CompanyCPPayment form, as
    /// its sibling BankBouncedCheck holds the shared ProtestedBouncedCPN form.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_companypnote_companypnotepayment_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPNote_CompanyPNotePayment {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_companypnote_companypnotepayment_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPNote/CompanyPNotePayment.ascx";
            if ((global::ASP.nusercontrols_nptemelset_checkpromissorynotes_companypnote_companypnotepayment_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_companypnote_companypnotepayment_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_companycppayment_ascx @__BuildControlCompanyCPPayment() {
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_companycppayment_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_companycppayment_ascx();
            this.CompanyCPPayment = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CompanyCPPayment";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_companypnote_companypnotepayment_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlCompanyCPPayment());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
