/*
 * Wraps the shared company check and promissory-note payment control for the promissory-note
 * screen. On load it tags the embedded control with the promissory-note module type, exposes it as
 * the active input control, and reads data back from it through the dual-data interface.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.WEB.WebForms.Core.Statement;

[BWFProgram(10)]
[BWFModule(11)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPNote_CompanyPNotePayment : CompanyCPPaymentCPNUserControl
{
    protected global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_companycppayment_ascx CompanyCPPayment;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected new global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
        // Set after base.OnLoad on every load, so each request marks the embedded control as a
        // promissory-note payment.
        CompanyCPPayment.CtrlModuleType = ModuleType.CompanyPNote;
    }

    protected override bool GetAllowAutoTab()
    {
        return true;
    }
   
    public override Dorlevel.WEB.UI.RCBusinessUserControl ActiveInputControl
    {
        get
        {
            return CompanyCPPayment;
        }
    }

    /// <summary>
    /// Reads through to the shared payment control, as SetData writes to it.
    /// </summary>
    public override object GetData(string dataKey)
    {
        // If the active control does not implement IDualDataProcess, the cast yields null and the
        // method returns null rather than throwing.
        return (ActiveInputControl as Dorlevel.WEB.UI.Part.IDualDataProcess)?.GetData(dataKey);
    }
}
