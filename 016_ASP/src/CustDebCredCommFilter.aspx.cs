/*
 * Defines a report filter control whose fields hold base and limit dates, a monthly interest rate,
 * a day-in-year count, three radio lists and three check boxes. A host hands it a BaseNECOUI
 * object through SetMainPOPS, and the load and pre-render overrides pass that object on after
 * running the base steps. Call SetMainPOPS before the library form load, or the apply calls
 * receive whatever UIObject holds then, possibly null. Display texts for the radio items and group
 * caption come from language resources, not markup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

[BWFProgram(20)]
[BWFModule(5)]
public partial class NUserControls_NPTemelSet_Customer_Reports_CustDebCredCommFilter : RCBusinessUserControl
{
    #region Designer
    protected LanguageBagExtender LangBag;
    protected RCLabel rclbBaseDate;
    protected RCDateChooser rcdcBaseDate;
    protected RCLabel rclbLimitDate;
    protected RCDateChooser rcdcLimitDate;
    protected RCLabel rclbMonthInterestRate;
    protected RCPercentEdit rcpeMonthInterestRate;
    protected RCLabel rclbDayInYear;
    protected RCNumericEdit rcneDayInYear;
    protected RCLabel rclbAgingListingType;
    protected RCRadioButtonList rcrblAgingListingType;
    protected RCLabel rclbDebitCredit;
    protected RCRadioButtonList rcrblType;
    protected RCLabel rclbDateIntervalTypeKV;
    protected RCRadioButtonList rcrblDateIntervalTypeKV;
    protected RCLabel rclbIncludeUnderdueRecords;
    protected RCCheckBox rcchbIncludeUnderdueRecords;
    protected RCLabel rclbExcludePayingRecordsAfterBaseDate;
    protected RCCheckBox rcchbExcludePayingRecordsAfterBaseDate;
    protected RCLabel rclbIncludePayingRecordsYetUndue;
    protected RCCheckBox rcchbIncludePayingRecordsYetUndue;
    protected DGroup dgFilter;    
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    /// <summary>
    /// Hides the inherited Profile and returns the context profile cast to DefaultProfile; the cast
    /// throws if the profile is another type.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }   
    protected new global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    #endregion

    /// <summary>
    /// Shared by the load and pre-render overrides; it stays null until SetMainPOPS or the UIObject
    /// setter runs.
    /// </summary>
    private BaseNECOUI uiObject;        

    public BaseNECOUI UIObject { get => uiObject; set => uiObject = value; }

    public void SetMainPOPS(BaseNECOUI uiObject)
    { 
        UIObject = uiObject;
    }

    protected override void DoBeforeLibraryFormLoad()
    {
        //--POP
        base.DoBeforeLibraryFormLoad();
        //--POP

        CollectPOPInformation();        

        // Runs after CollectPOPInformation, so the gathered information is in place before the
        // functions are applied.
        ApplyPOPFunctions(UIObject);        
    }

    protected override void DoAfterPreRender(object sender, EventArgs e)
    {
        //--POP
        base.DoAfterPreRender(sender, e);
        //--POP

        ApplyPOPRender(UIObject);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        //--POP
        base.DoAddManualLanguageResource(sender, e);
        //--POP

        LangBag.AddObjectPropRes(rcrblAgingListingType.Items[0], new LanguageResource(5, 451), "Text");
        // The indexers need at least two items declared in markup; a shorter list throws
        // ArgumentOutOfRangeException.
        LangBag.AddObjectPropRes(rcrblAgingListingType.Items[1], new LanguageResource(5, 452), "Text");

        LangBag.AddObjectPropRes(rcrblType.Items[0], new LanguageResource(5, 367), "Text");
        LangBag.AddObjectPropRes(rcrblType.Items[1], new LanguageResource(5, 368), "Text");

        // Reuses the same resource pair as the aging listing list, so both lists show the same two
        // labels.
        LangBag.AddObjectPropRes(rcrblDateIntervalTypeKV.Items[0], new LanguageResource(5, 451), "Text");
        LangBag.AddObjectPropRes(rcrblDateIntervalTypeKV.Items[1], new LanguageResource(5, 452), "Text");

        // Binds the group caption, not an item text, to a resource.
        LangBag.AddObjectPropRes(dgFilter, new LanguageResource(5, 2379), "GroupCaption");
    }
}
