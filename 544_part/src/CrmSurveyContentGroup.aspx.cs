/*
 * Web Forms page whose behaviour comes entirely from the generic CRMReportingGroupWPage base,
 * bound to the AnketIcerikGrupUI, AnketIcerikGrupPOPS and CRMANKICERIKGRUPDAL types and tagged
 * with program and module attribute numbers.
 */
using System.Web.UI.WebControls;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using System.Web.UI;


[BWFProgram(59)]
[BWFModule(42)]
public partial class NPTemelSet_CRM_CRMSurveyContentGroup : CRMReportingGroupWPage<AnketIcerikGrupUI, AnketIcerikGrupPOPS, CRMANKICERIKGRUPDAL>
{
    /// <summary>
    /// Hides the inherited Profile with a cast of Context.Profile to DefaultProfile, so the cast
    /// throws InvalidCastException if the configured profile is of another type.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile => (global::System.Web.Profile.DefaultProfile)Context.Profile;

}
