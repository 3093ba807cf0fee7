/*
 * A CRM performance report page built on a generic report base page typed with a UI class, a POPS
 * type and a filter-data type. It localizes the month names in the begin and end month combos and
 * draws the hierarchical user list on the first request, using a flag kept in view state. It fills
 * a currency combo with a base currency followed by rows from a data module. The execute check
 * passes only when the filter carries user IDs; otherwise it shows a validation label and switches
 * the master page's container to its first view.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.DAL.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.Catalog;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;

[BWFProgram(14)]
[BWFModule(42)]
public class NPTemelSet_CRM_Reports_CrmPerformanceReport :
                CRMReportWPage<CRMPerfReportUI, IFDOfCrmPerformancePOPS, IFDOfCrmPerformance>
{
    #region Properties

    protected Dorlevel.WEB.UI.RCLabel RCDateInt;
    protected Dorlevel.WEB.UI.Editors.RCComboBox RCTxtDateBegin;
    protected Dorlevel.WEB.UI.Editors.RCComboBox RCTxtMonBegin;

    protected Dorlevel.WEB.UI.Editors.RCComboBox RCTxtDateEnd;
    protected Dorlevel.WEB.UI.Editors.RCComboBox RCTxtMonEnd;
    protected Dorlevel.WEB.UI.RCLabel RCPrintTLlbl;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox RCChbPrintTL;
    protected Dorlevel.WEB.UI.RCLabel RCKur;
    protected Dorlevel.WEB.UI.Editors.RCComboBox cmbFXType;

    protected Dorlevel.WEB.UI.RCLabel rclUserIDs;
    protected Dorlevel.WEB.UI.Common.RCHierarchicalUserList rchlist;
    protected global::System.Web.UI.UpdatePanel upUserIds;

    protected Dorlevel.WEB.UI.RCLabel lblVal;

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    #endregion

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        LanguageBagExtender LP = LanguageBagExtender.PrepareNewBag(this);

        // Both month combos must already hold at least 12 items. Item i gets resource 112 + i of
        // module 42, so item 0 takes 112 and item 11 takes 123.
        for (int i = 0; i < 12; i++)
        {
            LP.AddObjectPropRes(RCTxtMonBegin.Items[i], new LanguageResource(42, 112 + i), "Text");
            LP.AddObjectPropRes(RCTxtMonEnd.Items[i], new LanguageResource(42, 112 + i), "Text");
        }
    }

    private bool GroupInfoShare
    {
        get
        {
            // Returns false until a value has been stored in view state, so the flag is off by
            // default.
            return RCCoreLib.Assigned(ViewState["GroupInfoShare"]) ? (bool)ViewState["GroupInfoShare"] : false;
        }
        set
        {
            ViewState["GroupInfoShare"] = value;
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The user list is set up and drawn only on the first request, not on postbacks.
        if (!IsPostBack)
        {
            rchlist.GroupInfoShare = GroupInfoShare;
            rchlist.DrawComponent();
        }
    }

    #region Extended Component Filling Functions

    private void FillFxTypeCombo()
    {
        DataTable FXLines;


        // Falls back to "TRY" when the page's Common.Currency parameter is not assigned.
        string baseCurText = RCCoreLib.NotAssigned((this.Page as RCBusinessPage).Parameters["Common.Currency"])
                                 ? "TRY"
                                 : (this.Page as
                                                 RCBusinessPage).Parameters["Common.Currency"].ToString();



        cmbFXType.Items.Clear();

        // The base currency goes first with value "0" and is preselected, so it stays the default
        // choice. The data rows follow, with ISIM as text and SIRA as value.
        cmbFXType.Items.Add(new System.Web.UI.WebControls.ListItem()
        {
            Text = baseCurText,
            Value = "0",
            Selected = true
        });



        FXLines = InvokeBll(Catalogs.DM.Common.KUR_DM, "GetFXDataTable") as DataTable;

        if (FXLines.Rows.Count > 0)
        {
            foreach (DataRow dr in FXLines.Rows)
            {
                cmbFXType.Items.Add(new System.Web.UI.WebControls.ListItem()
                {
                    Text = dr["ISIM"].ToString(),
                    Value = dr["SIRA"].ToString()
                });

            }
        }

    }

    #endregion
    protected override bool DoCheckExecute(IFDOfCrmPerformance filterInputData)
    {
        // The check passes only if RCCoreLib.ValidArray accepts the filter's UserIDs.
        bool bResult = RCCoreLib.ValidArray(filterInputData.UserIDs);

        // The validation label is visible exactly when the check fails.
        lblVal.Visible = !bResult;

        // On failure the filter master's container is set to view 0 before false is returned.
        if (!bResult)
        {
            (Master as NMasterPages_Filter).getContainer().SetActiveView(0);
        }

        return bResult;
    }
}
