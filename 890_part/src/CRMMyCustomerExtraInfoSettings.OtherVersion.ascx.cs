using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.AppCode;
using Dorlevel.WEB.UI.Common;

public partial class NUserControls_NPTemelSet_CRM_CRMMyCustomerExtraInfoSettings : RapidControl
{
}
