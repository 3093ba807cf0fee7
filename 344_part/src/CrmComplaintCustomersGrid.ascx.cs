/*
 * Hosts a customer picker and a radio list that narrows it, building an SQL filter from the chosen
 * radio value. Changing the radio selection rebinds the picker so the new filter takes effect. The
 * current customer code lives in ViewState: SetData stores it and GetData("CustomerCode") returns
 * it.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

[BWFModule(42)]
[BWFProgram(49)]
public partial class NUserControls_NPTemelSet_CRM_CrmComplaintCustomersGrid : RCBusinessUserControl, IDataProcess, IDualDataProcess
{
    protected LanguageBagExtender langBag;
    protected RCRadioButtonList radiobtnlistFilterCustomerGrid;
    protected ASP.nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx ucCRMSelectCustWithMaster;

    /// <summary>
    /// Kept in ViewState so it survives postbacks; reads give an empty string when nothing has been
    /// stored.
    /// </summary>
    private string currentCustCode
    {
        get { return ViewState["CurrentCustCode"].Assigned() ? ViewState["CurrentCustCode"].ToString() : string.Empty; }
        set { ViewState["CurrentCustCode"] = value; }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        langBag.AddObjectPropRes(radiobtnlistFilterCustomerGrid.Items[0], new LanguageResource(42, 1876), "Text");
        langBag.AddObjectPropRes(radiobtnlistFilterCustomerGrid.Items[1], new LanguageResource(42, 1877), "Text");
        langBag.AddControlPropRes(radiobtnlistFilterCustomerGrid, new LanguageResource(42, 1878), "ToolTip");
    }

    protected SQLFilter ucCRMSelectCustWithMaster_OnGetCustomSQLFilter()
    {
        // With no selected item, or any value other than "complaintcustomers" (matched
        // case-insensitively), the method returns null.
        if (radiobtnlistFilterCustomerGrid.SelectedItem.Assigned())
            if (radiobtnlistFilterCustomerGrid.SelectedItem.Value.Equals("complaintcustomers", StringComparison.OrdinalIgnoreCase))
            {
                // Limits the picker to customer codes that have a complaint record whose status
                // equals the Open (initial) complaint status.
                return new SQLInStatement("CARI_KOD", string.Format("SELECT CARI_KOD FROM CRMSKYSABIT WHERE DURUMU = '{0}'", new DBComplaintStatus(ComplaintStatus.Open).ObjectValue));
            }

        return null;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Event subscriptions are not kept across postbacks, so the handler is attached again on
        // every form load.
        radiobtnlistFilterCustomerGrid.SelectedIndexChanged += radiobtnlistFilterCustomerGrid_SelectedIndexChanged;
    }

    private void radiobtnlistFilterCustomerGrid_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Rebinding makes the picker reload its data after the radio selection changes.
        ucCRMSelectCustWithMaster.DoExternalDataBind();
    }

    #region IDataProcess Members

    public object GetData(string dataKey)
    {
        // Only the key "CustomerCode", in any letter case, is answered; other keys give null, and
        // a null key throws.
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase)) return currentCustCode;
        else return null;
    }

    public void SetData(params object[] partData)
    {
        // Only the first element is used, and casting a non-string value throws.
        if (partData.ValidArray()) currentCustCode = (string)partData[0];
    }

    #endregion IDataProcess Members
}
