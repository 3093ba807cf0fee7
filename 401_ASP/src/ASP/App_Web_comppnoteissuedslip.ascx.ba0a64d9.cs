/*
 * Builds the concrete issued-slip user control and lays out its child controls. The constructor
 * records the control's app-relative path and sets a static first-instance flag.
 * FrameworkInitialize first runs the base initialization and then builds the control tree. The
 * tree builder creates the slip-master child, stores it in the inherited uc field and gives it the
 * ID "uc". It then adds that child to this control's parsed children, followed by a line-break
 * literal. The private factory method returns a new instance on each call.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///nusercontrols_nptemelset_checkpromissorynotes_companypnote_comppnoteissuedslip_ascx
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_companypnote_comppnoteissuedslip_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPNote_CompPNoteIssuedSlip {
        
        /// <summary>
        /// Starts false and is set to true by the first constructor call; the constructor's own
        /// check is the only read shown.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_companypnote_comppnoteissuedslip_ascx() {
            // The two literals are joined into one path, so the break inside the file name does
            // not change the value.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPNote/CompPNoteIssuedSli" +
                "p.ascx";
            // Only the first instance takes this branch; later instances find the flag already
            // true and skip it.
            if ((global::ASP.nusercontrols_nptemelset_checkpromissorynotes_companypnote_comppnoteissuedslip_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_companypnote_comppnoteissuedslip_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx @__BuildControluc() {
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx();
            this.uc = @__ctrl;
            // This binds the child to the hosting Page, and it runs before the ID is set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "uc";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_companypnote_comppnoteissuedslip_ascx @__ctrl) {
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControluc();
            // AddParsedSubObject appends children in call order, so the slip master comes first
            // and the "\r\n" literal after it.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs before the child tree is built.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_comppnoteissuedslip_ascx_ba0a64d9
    ///</summary>
    internal class FastObjectFactory_app_web_comppnoteissuedslip_ascx_ba0a64d9 {
        
        /// <summary>
        /// The private constructor means this type is never instantiated; only its static factory
        /// method is used.
        /// </summary>
        private FastObjectFactory_app_web_comppnoteissuedslip_ascx_ba0a64d9() {
        }
        
        /// <summary>
        ///Create_ASP_nusercontrols_nptemelset_checkpromissorynotes_companypnote_comppnoteissuedslip_ascx
        ///</summary>
        private static object Create_ASP_nusercontrols_nptemelset_checkpromissorynotes_companypnote_comppnoteissuedslip_ascx() {
            return new ASP.nusercontrols_nptemelset_checkpromissorynotes_companypnote_comppnoteissuedslip_ascx();
        }
    }
}
#pragma warning restore 1591
