using System;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;

/// <summary>
/// User filter of the CRM monitoring panels: a hierarchical tree of the CRM users the current user
/// may see. The host sets GroupInfoShare, and the checked users' CRM codes are what the panels'
/// GetActivityInfo/GetLeadInfo/GetOpportunityInfo/FillSummaryInfo calls receive.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(11)]
[Dorlevel.WEB.UI.BWFModuleAttribute(42)]
public class NUserControls_NPTemelSet_CRM_CrmMonitoringUserFilter : RCBusinessUserControl
{
    protected RCHierarchicalUserList rchlist;

    /// <summary>
    /// Handed to the user tree, which asks the business layer for the users with this group
    /// parameter. The host sets it in its DoFormLoad, before this control draws the tree.
    /// </summary>
    public bool GroupInfoShare
    {
        get { return rchlist.GroupInfoShare; }
        set { rchlist.GroupInfoShare = value; }
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The users are read once, on the first request; postbacks keep the tree and its checks.
        rchlist.DrawComponent();
    }

    /// <summary>
    /// CRM codes of the checked users; empty when none is checked.
    /// </summary>
    public string[] GetFilterData()
    {
        return rchlist.GetValue() as string[];
    }

    /// <summary>
    /// Checks the users whose codes the array holds, as GetFilterData returned them; null clears
    /// all checks.
    /// </summary>
    public void SetFilterData(Array filterData)
    {
        rchlist.SetValue(filterData);
    }

    protected System.Web.Profile.DefaultProfile Profile
    { get { return this.Context.Profile as System.Web.Profile.DefaultProfile; } }

    protected ASP.global_asax ApplicationInstance
    { get { return this.Context.ApplicationInstance as ASP.global_asax; } }
}
