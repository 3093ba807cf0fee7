/*
 * Builds report criteria for a popup report page from the users chosen in rchlist. On first load
 * it fills the user list and gives the page's UIPOP criteria to the master page's report user
 * control. When the show button builds criteria, the selected user IDs go into htCriteria under
 * "_UserIDs" and "p_UserIDs", and into the Crystal criteria under "Users" only when something is
 * selected.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Interfaces;
using RCPOPS;
using Dorlevel.WEB;
using Dorlevel.Security;



public partial class NPTemelSet_CRM_Reports_CrmSalesActivity : ReportPOPUPPage
{ 

    #region örnek overrides

    protected override void onUICreateStart(object pPageInfoData, object pShowCriteria)
    {
    }
    protected override string onUICreateEnd()
    {
        return "";
    }

    protected override string onGenerateReportLegend()
    {
        return "";
    }

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
 
        // Skipped on postback, so the list is filled and the control wired only once.
        if (!IsPostBack)
        {
            rchlist.GetUserGroup(); 
            IUserControl ctrl = this.Master.GetReportUserControl();
            ctrl.UIPOP = this.UIPOPCriterias;          
        }


    }

    #region showReport

    #region new ReportSupport functions

    protected override void generateCriteriaForReport_builtInShowButton()
    {
        //UIPOPKey uyumluluk Criteria için gerekli bilgiler
        CriteriaUtils.generateCrToDictSemicolon(rchlist.IsAnythingSelected, "_UserIDs", rchlist.SelectedIDs(), htCriteria, ref bHasCriteria);

        // Saved before the p_ entries below are added.
        Session[GetType() + "_CRITERIA"] = htCriteria;

        //Sadece UIPOPKey uyumluluğu olan p_ ile başlayanlar.

        //Start Kullanıcılar

        //Stringden boolean değerine çeviriyorum.
        bool lUserIDs = false;
        // Round-trips the bool through its string form, so lUserIDs ends up equal to
        // IsAnythingSelected.
        Boolean.TryParse(this.rchlist.IsAnythingSelected.ToString(), out lUserIDs);
        CriteriaUtils.generateCrToDictSemicolon(false, "p_UserIDs", this.rchlist.SelectedIDs(), htCriteria, ref bHasCriteria);
        // lCheckUserIDS lets "_UserIDs" be written even when no user is selected.
        if (lCheckUserIDS || lUserIDs)
        {
            CriteriaUtils.generateCrToDictSemicolon(lUserIDs, "_UserIDs", this.rchlist.SelectedIDs(), htCriteria, ref bHasCriteria);
        }

        //End Kullanıcılar
    }

    protected override void generateCriteriaForCrystalReport_builtInShowButton(Dorlevel.WebReporting.HashString pCrystalCriteria, ref bool bHasCriteria)
    {
        if (rchlist.IsAnythingSelected)
            CriteriaUtils.generateCrToDictSemicolon(rchlist.IsAnythingSelected, "Users", rchlist.SelectedIDs(), pCrystalCriteria, ref bHasCriteria);
    }

    #endregion
    #endregion
}
