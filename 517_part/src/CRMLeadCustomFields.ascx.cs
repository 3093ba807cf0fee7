/*
 * Declares a user control that adds no logic of its own beyond its base class and attributes.
 */
using System;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;

[BWFModule(42)]
[BWFProgram(31)]
public partial class CRMLeadCustomFields : RCCFUserControl<TblCrmAdayUI, TblCrmAdayPOPS, TblCrmAdayDAL>
{
    /// <summary>
    /// Handles page load but does nothing.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
