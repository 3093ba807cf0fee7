/*
 * Builds a report page on the generic report base page, adding only a few hooks the base calls. It
 * registers translated texts for the rclblBakiye label and the three balance-status choices,
 * reports one visible custom tab, and before the report runs fills a missing item code in the
 * filter from the text box.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

using Infragistics.WebUI;

using Dorlevel;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.POPS.Core.B2B.Reports;

using Dorlevel.UIService.Core.B2B.Reports;
using Infragistics.WebUI.WebDataInput;

[BWFProgram(2)]
[BWFModule(44)]
public partial class NPTemelSet_B2B_Reports_InventoryMaster : B2BReportWPage<B2BInvMasterUI, B2BInvMasterPOPS, IFDOfB2BInvMaster>
{
    #region MessageResource
    private readonly LanguageResource LBL_BAKIYE = new LanguageResource(44, 1340);
    #endregion

    #region Event Handlers
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // One resource feeds both the label's Text and its ToolTip.
        rcLangBag.AddObjectPropRes(rclblBakiye, LBL_BAKIYE, "Text");
        rcLangBag.AddControlPropRes(rclblBakiye, LBL_BAKIYE, "ToolTip");

        // Indexes 0 to 2 assume the combo already holds at least three items when resources are
        // added.
        rcLangBag.AddObjectPropRes(rccomboBalanceStatus.Items[0], new LanguageResource(779), "Text");
        rcLangBag.AddObjectPropRes(rccomboBalanceStatus.Items[1], new LanguageResource(1558), "Text");
        rcLangBag.AddObjectPropRes(rccomboBalanceStatus.Items[2], new LanguageResource(1559), "Text");
    }

    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    protected override void DoBeforeExecute(IFDOfB2BInvMaster filterInputData)
    {
        base.DoBeforeExecute(filterInputData);
        // Runs after the base call and only when the filter still lacks an item code and the text
        // box has text, so any code already in the filter takes precedence.
        if (RCCoreLib.NotAssigned(filterInputData.ItemCode) && RCCoreLib.Assigned(rctxtItemCode.Text))
        {
            filterInputData.ItemCode = rctxtItemCode.Text;
        }
    }
    #endregion
}
