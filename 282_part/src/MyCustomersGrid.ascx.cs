/*
 * Keeps the selected customer code for this grid part in ViewState, so it survives postbacks, and
 * shares it with other parts through GetData and SetData. On activation, it points the embedded
 * customer selector at the DPMyCustomerInfo part.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;


using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

[BWFModuleAttribute(42), BWFProgramAttribute(79)]
public partial class MyCustomersGrid : RCBusinessUserControl, IDataProcess, IDualDataProcess
{
    protected LanguageBagExtender langBag;
    protected ASP.nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx ucCRMSelectCustWithMaster;

    #region Properties
    private string currentCustCode
    {
        // Returns an empty string rather than null when no code has been stored yet.
        get { return RCCoreLib.Assigned(ViewState["CurrentCustCode"]) ? ViewState["CurrentCustCode"].ToString() : string.Empty; }
        set { ViewState["CurrentCustCode"] = value; }

    }
    #endregion

    #region RCUserControl Members
    protected override void DoAddManualLanguageResource(Object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Set after the base activation binding has run.
        ucCRMSelectCustWithMaster.CustRegDPartId = "DPMyCustomerInfo";
    }
    #endregion

    #region IDataProcess Members

    public object GetData(string dataKey)
    {
        // Matching ignores case, so "customercode" also returns the code; any other key gives
        // null.
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return currentCustCode;
        else
            return null;
    }

    public void SetData(params object[] partData)
    {
        // Only the first element is used, and it is cast to string.
        if (RCCoreLib.ValidArray(partData))
            currentCustCode = (string)partData[0];
    }

    
    #endregion
}
