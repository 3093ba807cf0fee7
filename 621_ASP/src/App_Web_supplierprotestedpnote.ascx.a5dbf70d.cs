/// <summary>
/// A user control that holds one protested/bounced note child and, when it loads, sets that child
/// to the customer promissory note module with the supplier as transaction source. The ASP subclass
/// sets the control's virtual path and, during FrameworkInitialize, builds the tree: it creates the
/// child, stores it in ProtestedPNote, and adds it followed by a line-break literal. Because the
/// tree is built before the load stage, ProtestedPNote is already set when OnLoad and
/// ActiveInputControl use it. A factory class holds a method that returns a new instance.
/// </summary>
[Dorlevel.WEB.UI.BWFModuleAttribute(11)]
[Dorlevel.WEB.UI.BWFProgramAttribute(4)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPNote_SupplierProtestedPNote : Dorlevel.WEB.WebForms.Core.Statement.BouncedProtestedCPNUserControl {
    
    /// <summary>
    /// Set only by __BuildControlProtestedPNote, so it stays null until the control tree is built.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_checkpromissorynotes_common_protestedbouncedcpn_ascx ProtestedPNote;
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            // Throws InvalidCastException if the context's profile is not a DefaultProfile.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// The base load runs first, then both settings are written through a cast to the data control
    /// base type, which throws if the child does not derive from it.
    /// </summary>
    protected override void OnLoad(System.EventArgs e) {
        base.OnLoad(e);
        ((Dorlevel.WEB.WebForms.Core.Statement.BouncedProtestedCPNDataUserControl)(this.ProtestedPNote)).CtrlModuleType = Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote;
        ((Dorlevel.WEB.WebForms.Core.Statement.BouncedProtestedCPNDataUserControl)(this.ProtestedPNote)).CtrlTransactionSource = Dorlevel.WEB.WebForms.Core.Statement.TransactionSource.Supplier;
    }
    
    protected override bool GetAllowAutoTab() {
        // Returns true unconditionally.
        return true;
    }
    
    public override Dorlevel.WEB.UI.RCBusinessUserControl ActiveInputControl {
        get {
            // Exposes the hosted child as the input control, so callers reach the note fields
            // through it.
            return this.ProtestedPNote;
        }
    }
}
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_customerpnote_supplierprotestedpnote_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPNote_SupplierProtestedPNote {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_customerpnote_supplierprotestedpnote_ascx() {
            // The two literals join into the full path ending in ".ascx".
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/SupplierProtestedPNote" +
                ".ascx";
            // The static flag is set on first construction only and is not read anywhere else
            // here.
            if ((global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customerpnote_supplierprotestedpnote_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customerpnote_supplierprotestedpnote_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_protestedbouncedcpn_ascx @__BuildControlProtestedPNote() {
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_protestedbouncedcpn_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_protestedbouncedcpn_ascx();
            this.ProtestedPNote = @__ctrl;
            // The child is attached to the page before its ID is assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ProtestedPNote";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customerpnote_supplierprotestedpnote_ascx @__ctrl) {
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_protestedbouncedcpn_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlProtestedPNote();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Adds a "\r\n" line break after the child in the rendered output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the child tree is added to this instance.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_supplierprotestedpnote_ascx_a5dbf70d {
        
        /// <summary>
        /// The private constructor allows no instances, so the class only serves its static method.
        /// </summary>
        private FastObjectFactory_app_web_supplierprotestedpnote_ascx_a5dbf70d() {
        }
        
        /// <summary>
        /// Returns a new control each time it is called, using the parameterless constructor.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_checkpromissorynotes_customerpnote_supplierprotestedpnote_ascx() {
            return new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customerpnote_supplierprotestedpnote_ascx();
        }
    }
}
