using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI;

/// <summary>
/// NPTemelSet_CRM_CrmSalesActBatch Class For NPTemelSet_CRM_CrmSalesActBatch.aspx
/// </summary>

public partial class NPTemelSet_CRM_CrmSalesActBatch : Dorlevel.WEB.WebForms.Core.CRM.Common.CRMFilterWPage<Dorlevel.UIService.Core.CRM.CRMSalesActBatchUI, Dorlevel.POPS.Core.CRM.IFDOfCrmSalActBatchAssignPOPS, Dorlevel.DAL.Core.CRM.IFDOfCrmSalActBatchAssign>
{

    protected RCLabel RCActNamelbl;

    protected RCTextEdit RCTxtActName;

    protected RCLabel RCUsrCodelbl;

    protected RCTextEdit RCTxtUserCode;

    protected RCLabel RCRecDatelbl;

    protected RCDateTimeEdit RCRecDate;

    protected RCLabel RCActDatelbl;

    protected RCDateTimeEdit RCActDate;

    protected RCLabel RCActTypelbl;

    protected RCComboBox RCAckType;

    protected RCLabel RCActCondlbl;

    protected RCComboBox RCActCond;

    protected RCLabel RCActDeflbl;

    protected RCTextEdit RCActDef;

    protected RCLabel RCRCChbIsHiddenlbl;

    protected RCCheckBox RCChbIsHidden;

    protected RCLabel RCActEditlbl;

    protected RCComboBox RCActEdit;

    protected RCLabel rclCustomerIDs;

    protected Dorlevel.WEB.UI.Editors.RCCheckBoxListExt clbCustomerIDs;

    protected System.Web.UI.UpdatePanel upCustomerIds;

}
