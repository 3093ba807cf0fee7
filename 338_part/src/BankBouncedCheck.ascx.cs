/*
 * Wraps a nested control and, after the base load runs, sets it to the customer-check module type
 * and bank transaction source, then exposes that nested control as the active input with auto-tab
 * enabled.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Statement;

[Dorlevel.WEB.UI.BWFModuleAttribute(11)]
[Dorlevel.WEB.UI.BWFProgramAttribute(8)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerCheck_BankBouncedCheck : BouncedProtestedCPNUserControl
{
    protected ASP.nusercontrols_nptemelset_checkpromissorynotes_common_protestedbouncedcpn_ascx BouncedCheck;

    /// <summary>
    /// Hides the base member with a typed cast of the context profile, which throws if the runtime
    /// type differs.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Set after the base load, so these values win over any it assigns.
        BouncedCheck.CtrlModuleType = Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck;
        BouncedCheck.CtrlTransactionSource = TransactionSource.Bank;
    }

    protected override bool GetAllowAutoTab()
    {
        return true;
    }

    /// <summary>
    /// Exposes the nested control, not this wrapper, as the input control.
    /// </summary>
    public override RCBusinessUserControl ActiveInputControl
    {
        get
        {
            return BouncedCheck;
        }
    }
}
