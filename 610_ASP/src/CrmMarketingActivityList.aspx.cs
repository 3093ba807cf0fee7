/*
 * Adds language resources for the status list of the marketing activity report page, on top of
 * those the base report page registers.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.WebForms.Core.CRM.Common;

public partial class NPTemelSet_CRM_Reports_CrmMarketingActivityList : CRMReportWPage<CRMMarketingActivityUI, IFDOfCrmMarketingActPOPS, IFDOfCrmMarketingAct, CRMPazAktPOPS>
{
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LanguageBagExtender x = LanguageBagExtender.PrepareNewBag(this);

        // Assumes cbStatus holds at least five items, because indexing past the end fails.
        for (int i = 0; i < 5; i++)
        {
            // Item i takes resource 218 + i + 1 in group 42, so item 0 gets 219 and item 4 gets
            // 223, bound to its Text property.
            x.AddObjectPropRes(cbStatus.Items[i], new Dorlevel.Core.LanguageResource(42, 218 + i + 1), "Text");
        }
    }
}
