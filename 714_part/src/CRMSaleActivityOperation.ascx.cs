/*
 * Code-behind for a sales activity entry control whose real work happens when the made-to code
 * changes. The new code is looked up first through CrmLeadLogic, then through CrmOpporLogic, and
 * the first lookup that returns rows decides which base-class controller receives it. If neither
 * finds rows, the handler falls back to the activity named in session and compares its customer
 * code with the old value.
 */
using System;
using System.Web.UI.WebControls;
using Dorlevel.WEB.Content;
using Dorlevel.WEB.UI.Editors;
using System.Data;
using Dorlevel.WEB.UI;
using Dorlevel.WEB;
using System.Web.UI;
using DORLEVEL.CRM.UIEntry.UIBusinessLogicLayer;
using DORLEVEL.CRM.UILogicLayer;
using Dorlevel.CRM.Enum;

public partial class NUserControls_NPTemelSet_CRM_SaleActivityOperation : RCUserControlEntry
{
    protected void rcCmbActivityMadeToType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (IsDesignTime())
        {
            return;
        }
    }

    protected void rcTxtActivityCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        if (IsDesignTime())
        {
            return;
        }
    }


    protected void rcTxtActivityMadeToCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        if (IsDesignTime())
        {
            return;
        }

        CrmLeadLogic crmLeadLogic = new CrmLeadLogic();
        // A non-empty first table here sends the code to CrmActivityControllerExternal2 and skips
        // the opportunity lookup entirely.
        DataSet leadDs = crmLeadLogic.LeadHeaderDataGetir(e.NewValue.ToString(), "EGER CANDIDATE ISECEK");
        if (leadDs.Tables[0].Rows.Count > 0)
        {
            this.CrmActivityControllerExternal2(e.NewValue.ToString(), "ADAY");
        }
        else
        {
            CrmOpporLogic crmOpporLogic = new CrmOpporLogic();
            // Reached only when the lead lookup returned no rows; a match sends the code to
            // CrmActivityControllerExternal3.
            DataSet opporDS = crmOpporLogic.DbOpporHeaderDataGetir(e.NewValue.ToString(), "EGER OPPORTUNITY ISECEK");

            if (opporDS.Tables[0].Rows.Count > 0)
            {
                this.CrmActivityControllerExternal3(e.NewValue.ToString(), "ADAY");
            }
            else
            {
                using (var crmSaleActivCusLogic = new CRMSaleActivityOperationLogiUICode())
                {
                    // Without ActCode in the query string the handler ends here with no controller
                    // call; the using block still disposes the logic object.
                    if (this.Request.QueryString["ActCode"] == null)
                    {
                        return;
                    }
                    // The activity code comes from session, not from the query string; ActCode
                    // only gates this path.
                    string actCode = (string)this.Page.Session["CRM0210.SELECTED_ACTIVITY_CODE"];
                    DataSet ds = crmSaleActivCusLogic.GetCRMSaleActivityListData(actCode);
                    DataView dvSale = ds.Tables[0].DefaultView;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row's CARIKOD is compared; an empty table ends the
                        // handler silently.
                        string customerCode = ds.Tables[0].Rows[0]["CARIKOD"].ToString();
                        // Only when the previous value equals that customer code does
                        // CrmActivityControllerExternal1 run with the new value.
                        if (e.OldValue.Equals(customerCode))
                        {
                            this.CrmActivityControllerExternal1(e.NewValue.ToString(), "ADAY");
                        }
                    }
                }
            }
        }
    }
}
