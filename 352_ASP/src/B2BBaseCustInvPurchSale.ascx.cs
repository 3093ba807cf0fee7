/*
 * Localizes a report filter control made of rows that each pair a label with lower and upper bound
 * text editors: one row for the group code and one for each of Code1 to Code5. The other
 * declaration of this partial class builds those controls into HTML table rows and gives each
 * editor its own UIPOPKey. Each label gets the same key as the lower bound editor in its row.
 * Here, DoAddManualLanguageResource registers on rcLangBag which language resource supplies each
 * label's Text and the ToolTips of the label and both editors.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.UIService.Core.B2B.Reports;
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Core;

[BWFCommonModule()]
[BWFCommonProgram()]
public partial class NUserControls_NPTemelSet_B2B_Reports_B2BBaseCustInvPurchSale : RCUIBusinessUserControl<B2BBaseCustInvPurcSaleUI, B2BBaseCustInvPurchSalePOPS<IFDOfB2BBaseCustInv>>
{
    /// <summary>
    /// There is one resource per filter row, and it is reused four times in that row: for the
    /// label's Text, the label's ToolTip, and the ToolTips of the row's lower and upper editors.
    /// </summary>
    readonly LanguageResource GROUP_CODE = new LanguageResource(244);

    readonly LanguageResource CODE1 = new LanguageResource(44, 1369);

    readonly LanguageResource CODE2 = new LanguageResource(44, 1370);

    readonly LanguageResource CODE3 = new LanguageResource(44, 1337);

    readonly LanguageResource CODE4 = new LanguageResource(44, 1338);

    readonly LanguageResource CODE5 = new LanguageResource(44, 1339);

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// The base registrations run first, and then this control's rows are added in table order,
    /// from the group code down to Code5.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Label Text goes through AddObjectPropRes while every ToolTip goes through
        // AddControlPropRes. The label was built with the literal Text "Grupp Kodu".
        rcLangBag.AddObjectPropRes(rclblGroupCode, GROUP_CODE, "Text");
        rcLangBag.AddControlPropRes(rclblGroupCode, GROUP_CODE, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtGroupCodeLower, GROUP_CODE, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtGroupCodeUpper, GROUP_CODE, "ToolTip");

        rcLangBag.AddObjectPropRes(rclblCode, CODE1, "Text");
        rcLangBag.AddControlPropRes(rclblCode, CODE1, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode1Lower, CODE1, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode1Upper, CODE1, "ToolTip");

        rcLangBag.AddObjectPropRes(rclblCode2, CODE2, "Text");
        rcLangBag.AddControlPropRes(rclblCode2, CODE2, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode2Lower, CODE2, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode2Upper, CODE2, "ToolTip");

        rcLangBag.AddObjectPropRes(rclblCode3, CODE3, "Text");
        rcLangBag.AddControlPropRes(rclblCode3, CODE3, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode3Lower, CODE3, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode3Upper, CODE3, "ToolTip");

        rcLangBag.AddObjectPropRes(rclblCode4, CODE4, "Text");
        rcLangBag.AddControlPropRes(rclblCode4, CODE4, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode4Lower, CODE4, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode4Upper, CODE4, "ToolTip");

        // The last row repeats the same four registrations with CODE5.
        rcLangBag.AddObjectPropRes(rclblCode5, CODE5, "Text");
        rcLangBag.AddControlPropRes(rclblCode5, CODE5, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode5Lower, CODE5, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode5Upper, CODE5, "ToolTip");
    }
}
