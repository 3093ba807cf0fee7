using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.WEB.WebForms.Core.CRM.Common;

public partial class NPTemelSet_CRM_CRMSurveyContentGroup : CRMReportingGroupWPage<Dorlevel.UIService.Core.CRM.AnketIcerikGrupUI, Dorlevel.POPS.Core.CRM.AnketIcerikGrupPOPS, Dorlevel.DAL.Core.CRM.CRMANKICERIKGRUPDAL>
{
}
