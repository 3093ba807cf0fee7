using System.Web.UI;

public partial class NUserControls_NPTemelSet_CRM_CrmComplaintSummaryChart
{
}
