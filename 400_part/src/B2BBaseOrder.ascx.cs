/*
 * Localizes the order-type and order-kind filters of a B2B order report control and makes both
 * combo boxes post back asynchronously. The constructor builds the two label resources first,
 * because the language hook reuses each one for a label's text and a combo's tooltip, then binds
 * every combo item's text to its own resource.
 */
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.UIService.Core.B2B.Reports;
using Dorlevel.WEB.UI;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class NUserControls_NPTemelSet_B2B_Reports_B2BBaseOrder : RCUIBusinessUserControl<B2BBaseOrderUI, B2BBaseOrderPOPS<IFDOfB2BBaseOrder>>
{
    public NUserControls_NPTemelSet_B2B_Reports_B2BBaseOrder()
    {
        LBL_ORDER_TYPE = new Dorlevel.Core.LanguageResource(44, 1390);
        LBL_ORDER_KIND = new Dorlevel.Core.LanguageResource(44, 1392);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // Registering with the page ScriptManager makes a change in either combo trigger a partial
        // postback; the cast requires the hosting page to be an RCPage.
        base.DoFormLoad(sender, e);
        ((Dorlevel.WEB.UI.RCPage)Page).ScriptManager.RegisterAsyncPostBackControl(rccomboOrderKind);
        ((Dorlevel.WEB.UI.RCPage)Page).ScriptManager.RegisterAsyncPostBackControl(rccomboOrderType);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        rcLangBag.AddObjectPropRes(rclblOrderType, LBL_ORDER_TYPE, "Text");
        rcLangBag.AddControlPropRes(rccomboOrderType, LBL_ORDER_TYPE, "ToolTip");

        rcLangBag.AddObjectPropRes(rclblOrderKind, LBL_ORDER_KIND, "Text");
        rcLangBag.AddControlPropRes(rccomboOrderKind, LBL_ORDER_KIND, "ToolTip");

        // Items are addressed by position, so the order-type combo needs at least two items and
        // the order-kind combo at least three.
        rcLangBag.AddObjectPropRes(rccomboOrderType.Items[0], new Dorlevel.Core.LanguageResource(44, 1395), "Text");
        rcLangBag.AddObjectPropRes(rccomboOrderType.Items[1], new Dorlevel.Core.LanguageResource(44, 1396), "Text");

        rcLangBag.AddObjectPropRes(rccomboOrderKind.Items[0], new Dorlevel.Core.LanguageResource(44, 1397), "Text");
        rcLangBag.AddObjectPropRes(rccomboOrderKind.Items[1], new Dorlevel.Core.LanguageResource(44, 1398), "Text");
        rcLangBag.AddObjectPropRes(rccomboOrderKind.Items[2], new Dorlevel.Core.LanguageResource(779), "Text");

    }
}
