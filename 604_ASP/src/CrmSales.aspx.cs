/*
 * Code-behind for the CRM sales report page: it declares the controls that the tree-building
 * subclass fills, keeps a GroupInfoShare flag in ViewState, draws the user list on first load, and
 * blocks report execution until the filter carries user IDs, with session state read-only.
 */
using System;
using System.Web;
using NC = Dorlevel.Core;
using ND = Dorlevel.Data;
using ST = System.Text;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;

[BWFProgram(12)]
[BWFModule(42)]
public class NPTemelSet_CRM_Reports_CrmSales : CRMReportWPage<CRMSalesUI, IFDOfCrmSalesPOPS, IFDOfCrmSales>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected RCLabel rclDateInterval;
    protected RCDateChooser dteBeginDate;
    protected RCDateChooser dteEndDate;
    protected RCLabel rclUserIDs;
    protected RCHierarchicalUserList rchlist;
    protected System.Web.UI.UpdatePanel upUserIds;
    protected RCLabel lblVal;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    private bool GroupInfoShare
    {
        // Falls back to false when nothing has been stored in ViewState yet.
        get { return (NC.RCCoreLib.Assigned(ViewState["GroupInfoShare"])) ? (bool)ViewState["GroupInfoShare"] : false; }
        set { ViewState["GroupInfoShare"] = value; }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        //ilk girişte kullanıcılar bağlanıyor.
        if (!IsPostBack)
        {
            // Passes the stored flag to rchlist before DrawComponent so the list is drawn with it;
            // this runs after base.DoFormLoad.
            rchlist.GroupInfoShare = GroupInfoShare;
            rchlist.DrawComponent();
        }
    }

    protected override bool DoCheckExecute(IFDOfCrmSales filterInputData)
    {
        // If ValidArray rejects UserIDs, lblVal is shown, the master's container switches to view
        // 0 and false is returned; otherwise the label is hidden and true is returned.
        bool bresult = NC.RCCoreLib.ValidArray(filterInputData.UserIDs);
        lblVal.Visible = !bresult;

        if (!bresult)
            (this.Master as NMasterPages_Filter).getContainer().SetActiveView(0);

        return bresult;
    }
}
