/// <summary>
/// Shows a confirmation after a B2B order document is saved. During init it subscribes to the
/// container's after-save event, and the handler keeps the new document id in view state. On
/// activation data binding it puts a caller-supplied Message into the literal, or, when none is
/// set, writes an info message containing the stored id. The nested ASP class builds the literal
/// into the control tree, and the factory class creates instances of it.
/// </summary>
[Dorlevel.WEB.UI.BWFModuleAttribute(((int)(44))), Dorlevel.WEB.UI.BWFProgramAttribute(((int)(1)))]
public class NUserControls_NPTemelSet_B2B_Order_B2BAfterSave : Dorlevel.WEB.UI.RCBusinessUserControl, Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BAfterSave {
    
    protected global::System.Web.UI.WebControls.Literal ltrlMsg;
    
    private string fMessage;
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Backed by ViewState rather than a field, so an id recorded during the save request is still
    /// readable on later postbacks of the same page.
    /// </summary>
    private string fLastSavedDocId {
        get {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "fLastSavedDocId");
        }
        set {
            this.ViewState["fLastSavedDocId"] = value;
        }
    }
    
    /// <summary>
    /// Only runs if the subscription in OnInit has been made; it just records the id and leaves the
    /// message choice to DoActivationDataBind.
    /// </summary>
    private void B2B_Order_B2BAfterSave_OnAfterPersistentSave(Dorlevel.WEB.WebForms.Core.B2B.Common.PersistedDocEventArgs pdea) {
        this.fLastSavedDocId = pdea.NewDocumentId;
    }
    
    public string Message {
        get {
            return this.fMessage;
        }
        set {
            this.fMessage = value;
        }
    }
    
    protected override void OnInit(System.EventArgs e) {
        base.OnInit(e);
        // Without this subscription fLastSavedDocId is never set, and the default message has no
        // saved id to show.
        Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.GetB2BContainer(this).OnAfterPersistentSave += new Dorlevel.WEB.WebForms.Core.B2B.Common.OnAfterPersistentSave(this.B2B_Order_B2BAfterSave_OnAfterPersistentSave);
    }
    
    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
        // When Message is unassigned, the fixed text is formatted with the saved id and written as
        // an info message. Otherwise the Message text goes straight into the literal, so any
        // markup it holds is rendered as HTML.
        if (Dorlevel.Core.RCCoreLib.NotAssigned(this.fMessage)) {
            this.WriteMessage(Dorlevel.WEB.UI.WebMessageType.Info, string.Format("{0} numaralı siparişiniz saklandı. <br/><br/> İlginize teşekkür ederiz.", this.fLastSavedDocId));
        }
        else {
            this.ltrlMsg.Text = this.fMessage;
        }
    }
}
namespace ASP {
    using System;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_b2baftersave_ascx : global::NUserControls_NPTemelSet_B2B_Order_B2BAfterSave {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_b2baftersave_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx";
            // The static flag is set by the first instance only; later instances skip this branch.
            if ((global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrlMsg() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // Assigning the field here is what lets the base class write to ltrlMsg once the tree
            // is built.
            this.ltrlMsg = @__ctrl;
            @__ctrl.ID = "ltrlMsg";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx @__ctrl) {
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControlltrlMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Adds a line break after the literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System;
    
    
    internal class FastObjectFactory_app_web_b2baftersave_ascx_8b4df55d {
        
        private FastObjectFactory_app_web_b2baftersave_ascx_8b4df55d() {
        }
        
        /// <summary>
        /// Returns a new control on each call by invoking the constructor directly.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_b2b_order_b2baftersave_ascx() {
            return new ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx();
        }
    }
}
