/*
 * An ASP.NET user control that adds no logic itself, specialising its generic base with CRM UI,
 * POPS and DAL types.
 */
using System;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core.CRM;

[BWFProgram(30)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CRMCustomerCustomFields : Dorlevel.WEB.UI.RCCFUserControl<TblCRMCaSabitUI, TblCRMCaSabitPOPS, TBLCRMCaSabitDAL>
{
    /// <summary>
    /// Left empty, so loading does nothing here.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
