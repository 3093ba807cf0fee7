using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using System.Linq.Expressions;

public partial class NPTemelSet_CRM_CrmComplaintGroup : CRMReportingGroupWPage<SikayetGrupUI, SikayetGrupPOPS, CRMSkyGrupDAL>
{
}
