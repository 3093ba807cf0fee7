/*
 * Wires a report button and a query panel into this control: when the button asks for a report,
 * the query's prepared input goes to the chart part, and both children get their program id from
 * this control.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;

[BWFModuleAttribute(44)]
[BWFProgramAttribute(12)]
public partial class NUserControls_NPTemelSet_B2B_Reports_InitQueryOfOpenAccountsGraphic : RCBusinessUserControl
{
    private void SetReportDataAndGetReport()
    {
        // Activates the chart part by name, passing the criteria InitialQuery builds at the moment
        // the report is requested.
        ActiveDPartManager.ActivateDPart("dpChartOfOpenAccountsGraphic", InitialQuery.PrepareInputData());
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        B2BGetReport.OnProgramId += new Dorlevel.Core.UI.ProgramIdEvent(B2BGetReport_OnProgramId);
        B2BGetReport.OnGetReport += new GetReport(SetReportDataAndGetReport);
        InitialQuery.OnProgramId += new Dorlevel.Core.UI.ProgramIdEvent(InitialQuery_OnProgramId);
    }

    void B2BGetReport_OnProgramId(Dorlevel.Core.UI.ProgramIdEventArgs args)
    {
        // Answers the child's request with this control's own ProgramId, so button and query share
        // one id.
        args.ProgramId = ProgramId;
    }

    void InitialQuery_OnProgramId(Dorlevel.Core.UI.ProgramIdEventArgs args)
    {
        args.ProgramId = ProgramId;
    }
}
