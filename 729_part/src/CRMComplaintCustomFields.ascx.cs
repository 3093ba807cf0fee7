/*
 * A user control whose only own code is an empty load handler; its behaviour comes from the
 * generic base class, typed by the three CRM classes and marked with module and program
 * attributes.
 */
using System;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;

[BWFModuleAttribute(42)]
[BWFProgramAttribute(49)]
public partial class CRMComplaintCustomFields : RCCFUserControl<TBLCRMSkySabitEkUI, CRMSkySabitEkPOPS, TBLCRMSkySabitEkDAL>
{
    /// <summary>
    /// Runs on page load but does nothing.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
