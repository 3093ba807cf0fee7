/*
 * Defines a user control that adds nothing to its generic base class, whose three type arguments
 * join the UI, POPS and DAL types for TblCRMCaSabit.
 */
#region using directives

using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.UIService.Core;
using Dorlevel.POPS.Core;
using Dorlevel.DAL.Core;
using Dorlevel.UIService.Core.NPTemelSet;
using Dorlevel.POPS.Core.NPTemelSet;
using Dorlevel.DAL.Core.NPTemelSet;

#endregion

public partial class NUserControls_NPTemelSet_CRM_CRMCustomerCustomFields : RCCFUserControl<TblCRMCaSabitUI, TblCRMCaSabitPOPS, TBLCRMCaSabitDAL>
{
    /// <summary>
    /// Empty handler, so this control does no load-time work of its own; any such behavior comes
    /// from the base class.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
