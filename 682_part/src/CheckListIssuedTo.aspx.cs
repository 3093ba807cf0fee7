/*
 * A web-forms report page that builds on a generic report base page, which is typed with a UI
 * object, a filter object and a general object. During init it binds the shared filter control to
 * the page's UI object. On load it narrows that filter to company cheques. It also adds three
 * parameter keys and reports one custom tab.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.WEB.UI.Editors;

[BWFModule(10)]
[BWFProgram(19)]
public class NPTemelSet_CPN_CompanyCheck_Reports_CheckListIssuedTo : 
    CPNReportWPage<CompanyCheckListIssuedToUI, IFDOfCompCheckListIssuedToPOPS, IFDOfCheckListGeneral>,
    System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    #region Controls

    protected LanguageBagExtender LangBag;
    protected RCLabel rclbCPNGeneralCode;
    protected RCTextEdit rcteCPNGeneralCode;
    protected RCLookUpDesc rcluCPNGeneralCode;
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_Reports_Common_CPNFilter ucFilter;

    #endregion

    #region Properties

    /// <summary>
    /// These give typed access to the current context's profile and application instance; each cast
    /// throws if the runtime type differs.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)base.Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)base.Context.ApplicationInstance; } }

    #endregion

    #region Methods

    /// <summary>
    /// The count is fixed at one and does not depend on page state.
    /// </summary>
    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    /// <summary>
    /// The base keys are added first so they are kept, then three more are appended; List.Add does
    /// not skip duplicates.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    /// <summary>
    /// The base init runs first, then the filter is bound to UIObject. Because ASP.NET runs Init
    /// before Load, the binding is in place before DoFormLoad sets the filter.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        ucFilter.SetMainPOPS(UIObject);
    }
    
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // On every load, after the base load, this limits the shared filter panel to company
        // cheques and turns StateHasReturn off.
        base.DoFormLoad(sender, e);
        ucFilter.StateHasReturn = false;
        ucFilter.FilterModuleType = Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CompanyCheck;
    }
    #endregion
}
