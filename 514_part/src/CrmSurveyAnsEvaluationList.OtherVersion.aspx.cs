/*
 * Declares a web page class that adds no members of its own, so its behavior comes entirely from
 * the generic report base class and the four type arguments it passes.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.Core.UI;
using Dorlevel.WEB.WebForms.UI.General;
using Dorlevel.Utility.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.UIService.General.RC;
using Dorlevel.UIService.UI.General;
using Dorlevel.POPS.Core.General;

/// <summary>
/// To change which types the page works with, edit these type arguments; the empty body needs no
/// matching edit.
/// </summary>
public class NPTemelSet_CRM_Reports_CrmSurveyAnsEvaluationList : CRMReportWPage<CrmSurveyAnsEvaluationListUI, CrmSurveyAnsEvaluationListPOPS, IFDOfCrmSurveyAnsEvaluationList, NECOPOPS>
{
}
