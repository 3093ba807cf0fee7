/*
 * A web user control for issued customer promissory-note slips at a giro place. It answers each of
 * the base class's abstract settings with a fixed value and hands out its nested slip master
 * control as the slip user control. The ASP subclass sets the control's virtual path and, when the
 * framework initializes it, builds the child tree by creating the slip master and adding it to
 * itself. Until that build runs, the uc field stays null.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;
using System.Diagnostics;
using ASP;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;


[BWFModule(7)]
[BWFProgram(4)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPNote_CustPNoteIssuedGiroSlip : CusPNoteIssuedGiroSlip
{
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected global_asax ApplicationInstance
    {
        get
        {
            return (global_asax)this.Context.ApplicationInstance;
        }
    }

    public override string DatabaseObjectName
    {
        get { return "MSENEKR"; }
    }

    public override ModuleType ModuleType
    {
        get { return ModuleType.CustomerPNote; }
    }

    public override SlipType SlipType
    {
        get { return SlipType.Issued; }
    }

    /// <summary>
    /// Returns the uc field, which is null until FrameworkInitialize has built the child tree, so
    /// callers must not read this during construction.
    /// </summary>
    public override ICPNSlipUserControl CheckPNoteUserControl
    {
        get { return uc; }
    }

    public override PlaceType PlaceType
    {
        get { return PlaceType.Giro; }
    }

    /// <summary>
    /// Filled only by __BuildControluc, which holds the single slip master instance placed in this
    /// control.
    /// </summary>
    protected nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx uc;
}

namespace ASP
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_customerpnote_custpnoteissuedgiroslip_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPNote_CustPNoteIssuedGiroSlip {
        
        /// <summary>
        /// Static flag set on the first construction and not read again in the shown code.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_customerpnote_custpnoteissuedgiroslip_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedGiroSlip.ascx";
            if ((global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customerpnote_custpnoteissuedgiroslip_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customerpnote_custpnoteissuedgiroslip_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx @__BuildControluc() {
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx();
            this.uc = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "uc";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customerpnote_custpnoteissuedgiroslip_ascx @__ctrl) {
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx @__ctrl1;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControluc();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
