/*
 * Report page for CRM survey answer evaluation, with its behaviour supplied by the generic
 * CRMReportWPage base through its three type arguments; this class adds a survey code label and
 * text editor.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Extender;
using Dorlevel.WEB.UI.Editors;

using System.Xml.XPath;
using Dorlevel.WEB.WebForms;

using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;

using System.Web.Services;

[BWFModuleAttribute(42)]
[BWFProgramAttribute(65)]
public class NPTemelSet_CRM_Reports_CrmSurveyAnsEvaluationList : CRMReportWPage<CrmSurveyAnsEvaluationListUI, CrmSurveyAnsEvaluationListPOPS, IFDOfCrmSurveyAnsEvaluationList>
{
    /// <summary>
    /// Protected so ASP.NET can bind the markup controls with matching IDs to these fields.
    /// </summary>
    protected RCLabel lblSurveyCode;
    protected RCTextEdit txtSurveyCode;
}
