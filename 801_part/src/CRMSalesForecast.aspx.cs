/*
 * Sets up a sales forecast report page whose form creation runs the base setup and then fills a
 * currency-type combo box. The first, preselected entry comes from the page's "Common.Currency"
 * parameter, and one more entry is added per row of a table from a business-layer call.
 */
using System;
using System.Diagnostics;
using Dorlevel.Core;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.DM;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using System.Data;


[BWFModuleAttribute(42)]
[BWFProgramAttribute(13)]
public class NPTemelSet_CRM_Reports_CRMSalesForecast : CRMReportWPage<CRMSalesForecastUI, IFDOfCrmSalesForecastPOPS, IFDOfCrmSalesForecast>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected RCLabel lblUserCode;
    protected RCTextEdit txtUserCode;
    protected RCLabel lblPrintTL;
    protected RCCheckBox chbPrintTL;
    protected RCLabel lblKur;
    protected RCComboBox cmbFXType;

    /// <summary>
    /// Exposes the request profile as the typed default profile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        [DebuggerStepThrough]
        get
        {
            return (System.Web.Profile.DefaultProfile)base.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        [DebuggerStepThrough]
        get
        {
            return (ASP.global_asax)base.Context.ApplicationInstance;
        }
    }

    private void FillFxTypeCombo()
    {
        object __compName = ((RCBusinessPage)this.Page).Parameters["Common.Currency"];
        /* Kurların Doldurulması*/
        this.cmbFXType.Items.Clear();
        ListItemCollection kurItemCollection = this.cmbFXType.Items;
        // The default entry has value "0" and shows the parameter's text, or "TRY" when the
        // parameter is not assigned.
        kurItemCollection.Add(new ListItem() { Text = (Dorlevel.Core.RCCoreLib.NotAssigned(__compName)) ? "TRY" : __compName.ToString(), Value = "0", Selected = true });
        // Invokes "GetFXDataTable" on KUR_DM and casts the result to a DataTable.
        DataTable __result_dt = base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM, "GetFXDataTable") as DataTable;
        if (__result_dt.Rows.Count > 0)
        {
            foreach (DataRow dr in __result_dt.Rows)
            {
                // Each row's ISIM column gives the visible text and its SIRA column gives the
                // value.
                kurItemCollection.Add(new ListItem() { Text = dr["ISIM"].ToString(), Value = dr["SIRA"].ToString() });
            }
        }
    }


    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Runs after the base form setup has returned.
        this.FillFxTypeCombo();
    }
}
