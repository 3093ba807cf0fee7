/*
 * Adds localized captions to the first twelve items of the RCTxtMonBegin and RCTxtMonEnd lists, on
 * top of the resources its base report page already registers.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.Core;
using Telerik.Web.UI;
using Telerik.Web.UI.GridExcelBuilder;
using System.Web.UI.DataVisualization.Charting;
using Telerik.Web.UI.Skins;

public partial class NPTemelSet_CRM_Reports_CrmPerformanceReport : CRMReportWPage<CRMPerfReportUI, IFDOfCrmPerformancePOPS, IFDOfCrmPerformance, Dorlevel.Core.UI.NECOPOPS> {

    /// <summary>
    /// Calls the base first so its resources stay registered, then binds the item texts through a
    /// newly prepared bag.
    /// </summary>
    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();

        LanguageBagExtender langExtender = LanguageBagExtender.PrepareNewBag(this);
        // Item i of both lists gets resource 112+i in group 42, so item 0 gets 112 and item 11
        // gets 123; each list needs at least twelve items or indexing throws.
        for (int i = 0; i < 12; i++) {
            langExtender.AddObjectPropRes(RCTxtMonBegin.Items[i], new global::Dorlevel.Core.LanguageResource(42, 112 + i), "Text");
            langExtender.AddObjectPropRes(RCTxtMonEnd.Items[i], new global::Dorlevel.Core.LanguageResource(42, 112 + i), "Text");
        }
    }
}
