/*
 * Sets up an inventory report page on top of a generic report base class, adding localized text to
 * radio-button items and controlling one dynamic field's visibility. The base class calls the
 * overrides. DoDrawDynamicControl reads two page parameters, and DoAddParameterKeyList registers
 * those same keys.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.UIService.Core.Inventory.Reports;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.WEB.WebForms.Core.Inventory.Common;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Editors;

[BWFProgram(168)]
[BWFModule(4)]
public class NPTemelSet_Inventory_Reports_LastPriceWarehouseReport : InventoryReportWPage<LastPriceWarehouseReportUI, IFDOfLastPriceWarehouseReportPOPS, IFDOfLastPriceWarehouseReport>
{
    protected LanguageBagExtender LangBag;
    protected RCLabel rclbLastPriceType;
    protected RCRadioButtonList rcrblLastPriceType;
    protected RCLabel rclbMeasurementUnit;
    protected RCRadioButtonList rcrblMeasureUnit;
    protected RCLabel rclbIncludeBranches;
    protected RCCheckBox rcchbIncludeBranches;
    protected RCHtmlTableRow rctrIncludeBranches;
    protected RCLabel rclbListInventoryThatOnlyHaveTransaction;
    protected RCCheckBox rcchbListInventoryThatOnlyHaveTransaction;

    readonly LanguageResource lr_MeasureUnit = new LanguageResource(4, 757);
    readonly LanguageResource lr_Unit1 = new LanguageResource(4, 2078);
    readonly LanguageResource lr_Unit2 = new LanguageResource(4, 2079);
    readonly LanguageResource lr_LastPriceType = new LanguageResource(4, 873);
    readonly LanguageResource lr_Net = new LanguageResource(4, 894);
    readonly LanguageResource lr_Gross = new LanguageResource(4, 895);



    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)base.Context.Profile;
        }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)base.Context.ApplicationInstance;
        }
    }
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Only items 3 and 4 get text here, so the list needs at least five items or Items[4]
        // throws.
        LangBag.AddObjectPropRes(rcrblMeasureUnit.Items[3], lr_Unit1, "Text");
        LangBag.AddObjectPropRes(rcrblMeasureUnit.Items[4], lr_Unit2, "Text");

        // Item 0 is bound to the net text and item 1 to the gross text, so the item order in the
        // markup must match.
        LangBag.AddObjectPropRes(rcrblLastPriceType.Items[0], lr_Net, "Text");
        LangBag.AddObjectPropRes(rcrblLastPriceType.Items[1], lr_Gross, "Text");
    }

    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);

        // This step can only hide a control. A control the base already hid stays hidden.
        if (args.Visible)
        {
            switch (args.POPObject.POPKey)
            {
                case "IncludeBranches":
                    // This is a direct unboxing cast, so the value must be stored as a Byte; any
                    // other boxed type throws InvalidCastException.
                    Byte CAUsageType = (Byte)(Page as RCBusinessPage).Parameters["CAUsageType"];
                    Boolean IsHeadQuarter = Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.IsHeadQuarter"]);

                    // Since && binds tighter than ||, the control shows for type 2, or for type 1
                    // on a headquarters. Type 1 off a headquarters, or any other type, hides it.
                    args.Visible = CAUsageType == 1 && IsHeadQuarter || CAUsageType == 2;
                    break;
            }
        }
    }
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        // These are the two keys DoDrawDynamicControl reads from Parameters.
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    protected override int GetVisibleCustomTabsCount()
    {
        // A fixed count that does not depend on page state.
        return 2;
    }
}
