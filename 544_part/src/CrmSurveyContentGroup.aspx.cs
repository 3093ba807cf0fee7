using System.Web.UI.WebControls;
using Dorlevel.WEB.ApplicationBlocks.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.UIService.Core.PRJ;
using Dorlevel.POPS.PRJ;
using System.Web.UI;
using Dorlevel.WEB.ApplicationBlocks.System;
using Dorlevel.DAL.Core.PROD;
using Dorlevel.POPS.Core.PROD;
using Dorlevel.DAL.Core.CDEF;
using Dorlevel.POPS.Core.CDEF;


[BWFProgram(59)]
[BWFModule(42)]
public partial class NPTemelSet_CRM_CRMSurveyContentGroup : TSReportingGroupWPage<AnketIcerikGrupUI, AnketIcerikGrupPOPS, CRMANKICERIKGRUPDAL>
{
    /// <summary>
    /// Hides any inherited Profile member. The cast throws InvalidCastException if the configured
    /// profile is not a DefaultProfile, and each read fetches Context.Profile again.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile => (global::System.Web.Profile.DefaultProfile)Context.Profile;

}
