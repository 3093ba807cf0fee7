/*
 * Page deriving from CPNReportWPage with three type arguments. It shows one custom tab and appends
 * three keys to the base parameter key list. During init it hands its UIObject to the filter
 * control, and on form load it sets the filter's return-state flag, turns on project support and
 * selects the customer-check module type.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common;

using Dorlevel.UIService.Core.CheckPromissoryNotes.Reports;

using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

[BWFProgram(24)]
[BWFModule(9)]
public partial class NPTemelSet_CPN_CustomerCheck_Reports_CheckPaymentControlList : CPNReportWPage<CustomerCheckPaymentControlListUI, IFDOfCheckPaymentControlListPOPS, IFDOfDetailCheckList>
{    

    protected DefaultProfile Profile
    {
        // The cast throws InvalidCastException if the context profile is not a DefaultProfile.
        get { return (DefaultProfile)base.Context.Profile; }
    }

	protected ASP.global_asax ApplicationInstance
	{
		get
		{
			return (ASP.global_asax)this.Context.ApplicationInstance;
		}
	}

    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        // The base keys are added first and these three follow; nothing here checks for
        // duplicates.
        base.DoAddParameterKeyList(list);

        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");        
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // This runs at init, before the load-stage filter settings below.
        ucFilter.SetMainPOPS(this.UIObject);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        
        // This is evaluated again on every form load from the current UIObject.
        ucFilter.StateHasReturn = this.UIObject.CheckStateHasReturn();

        ucFilter.ProjectSupport = true;

        ucFilter.FilterModuleType = ModuleType.CustomerCheck;
	}

}
