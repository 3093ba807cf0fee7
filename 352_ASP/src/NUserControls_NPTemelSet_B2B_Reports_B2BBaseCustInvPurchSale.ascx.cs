/*
 * Localizes a B2B report's filter panel, which has a label plus a lower and an upper text box for
 * a group code and for five further codes. The constructor builds one language resource per field,
 * and the override later registers each resource against that field's controls, so the fields must
 * be set before registration runs.
 */
using System;
using Dorlevel.Core;

public partial class NUserControls_NPTemelSet_B2B_Reports_B2BBaseCustInvPurchSale : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.B2B.Reports.B2BBaseCustInvPurcSaleUI, Dorlevel.POPS.Core.B2B.Reports.B2BBaseCustInvPurchSalePOPS<Dorlevel.DAL.Core.B2B.Reports.IFDOfB2BBaseCustInv>>
{
    /// <summary>
    /// Left empty; the setup lives in the constructor and the localization override.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        // The base registrations run first, then this control's own registrations are added.
        base.DoAddManualLanguageResource(sender, e);

        // Each field gets four entries from one resource: label Text, label ToolTip, and the
        // ToolTips of its lower and upper bound boxes, so all three controls show the same
        // localized string.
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

        // Codes 3 to 5 repeat the same four-entry pattern.
        rcLangBag.AddObjectPropRes(rclblCode3, CODE3, "Text");
        rcLangBag.AddControlPropRes(rclblCode3, CODE3, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode3Lower, CODE3, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode3Upper, CODE3, "ToolTip");
        rcLangBag.AddObjectPropRes(rclblCode4, CODE4, "Text");
        rcLangBag.AddControlPropRes(rclblCode4, CODE4, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode4Lower, CODE4, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode4Upper, CODE4, "ToolTip");
        rcLangBag.AddObjectPropRes(rclblCode5, CODE5, "Text");
        rcLangBag.AddControlPropRes(rclblCode5, CODE5, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode5Lower, CODE5, "ToolTip");
        rcLangBag.AddControlPropRes(rctxtCode5Upper, CODE5, "ToolTip");
    }

    #region Dil resource

    /// <summary>
    /// These are read only by the registration override.
    /// </summary>
    LanguageResource GROUP_CODE;
    LanguageResource CODE1;
    LanguageResource CODE2;
    LanguageResource CODE3;
    LanguageResource CODE4;
    LanguageResource CODE5;
    #endregion
    public NUserControls_NPTemelSet_B2B_Reports_B2BBaseCustInvPurchSale()
    {
        // The group code uses the one-argument constructor, while the five codes pass two
        // arguments.
        GROUP_CODE = new LanguageResource(244);
        CODE1 = new LanguageResource(44,1369);
        CODE2 = new LanguageResource(44,1370);
        CODE3 = new LanguageResource(44,1337);
        CODE4 = new LanguageResource(44,1338);
        CODE5 = new LanguageResource(44,1339);
    }

}
