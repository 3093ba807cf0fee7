/*
 * Declares a report page that adds no members, so all its behavior comes from the generic base
 * class.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core.UI;

/// <summary>
/// The four type arguments are the only settings this class gives the inherited behavior.
/// </summary>
public class NPTemelSet_CRM_Reports_CRMSalesForecast : CRMReportWPage<CRMSalesForecastUI, IFDOfCrmSalesForecastPOPS, IFDOfCrmSalesForecast, NECOPOPS>
{

}
