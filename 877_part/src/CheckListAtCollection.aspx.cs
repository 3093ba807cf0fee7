/*
 * Sets up a report page on a generic base page and links its filter user control to the page's
 * UIObject. OnInit passes UIObject to the filter, and DoFormLoad later sets the filter's
 * return-state flag from UIObject and fixes its module type to CustomerCheck. The page also adds
 * three parameter keys to the base list and reports one visible custom tab.
 */
using System;
using System.Collections.Generic;

[Dorlevel.WEB.UI.BWFProgram(25)]
[Dorlevel.WEB.UI.BWFModule(9)]
public class NPTemelSet_CPN_CustomerCheck_Reports_CheckListAtCollection : Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common.CPNReportWPage<Dorlevel.UIService.Core.CheckPromissoryNotes.Reports.CustomerCheckListAtCollectionUI,
                                                                                                        Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.IFDOfCheckListAtCollectionPOPS,
                                                                                                        Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfCheckListAtCollection>,
                                                                        System.Web.SessionState.IReadOnlySessionState,
                                                                        System.Web.SessionState.IRequiresSessionState
{
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected Dorlevel.WEB.UI.RCLabel rclbBaseDate;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser rcdcBaseDate;
    protected ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx ucFilter;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)base.Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)base.Context.ApplicationInstance;
        }
    }

    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    /// <summary>
    /// The base keys are added first and these three after them, and List.Add does not skip a key
    /// the base already added.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    protected override void OnInit(EventArgs e)
    {
        // The base runs its init first. Passing UIObject to the filter during init means the
        // filter has it before DoFormLoad sets its other properties.
        base.OnInit(e);
        ucFilter.SetMainPOPS(UIObject);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // This runs after the base form load, so the flag is read once the base setup is done.
        ucFilter.StateHasReturn = UIObject.CheckStateHasReturn();
        // Fixes the filter to the CustomerCheck module type for this page.
        ucFilter.FilterModuleType = Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck;
    }
}
