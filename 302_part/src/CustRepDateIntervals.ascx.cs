/*
 * Manages up to eight date pickers that hold the boundary dates of a customer report's intervals.
 * A checkbox turns the feature on or off, the combo box's selected index decides how many pickers
 * are enabled, and a numeric editor gives the spacing in days. Changing the spacing, or any one
 * picker, refills the pickers after it by stepping that many days forward or backward. Callers
 * read the chosen dates through GetDateIntervals, and subscribers to OnDateIntervalCheckChange
 * hear each checkbox change. The host must pass its UI object through SetMainPOPS before the
 * library load step, which applies that object's settings and later renders them.
 */
using Dorlevel.Core;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core.UI;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;

[BWFCommonProgram]
[BWFCommonModule]
public class NUserControls_NPTemelSet_Customer_Reports_CustRepDateIntervals : Dorlevel.WEB.UI.RCBusinessUserControl
{
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected Dorlevel.WEB.UI.RCLabel rclbDateIntervalList;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox rcchbDateIntervalList;
    protected Dorlevel.WEB.UI.RCLabel rclbDayCountInInterval;
    protected Dorlevel.WEB.UI.Editors.RCInt32NumericEdit rcneDayCountInInterval;
    protected Dorlevel.WEB.UI.RCLabel rclbIntrvalCount;
    protected Dorlevel.WEB.UI.Editors.RCComboBox rccbIntrvalCount;
    protected Dorlevel.WEB.UI.RCLabel rclbInterval1;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser rcdcInterval1;
    protected Dorlevel.WEB.UI.RCLabel rclbInterval2;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser rcdcInterval2;
    protected Dorlevel.WEB.UI.RCLabel rclbInterval3;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser rcdcInterval3;
    protected Dorlevel.WEB.UI.RCLabel rclbInterval4;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser rcdcInterval4;
    protected Dorlevel.WEB.UI.RCLabel rclbInterval5;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser rcdcInterval5;
    protected Dorlevel.WEB.UI.RCLabel rclbInterval6;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser rcdcInterval6;
    protected Dorlevel.WEB.UI.RCLabel rclbInterval7;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser rcdcInterval7;
    protected Dorlevel.WEB.UI.RCLabel rclbInterval8;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser rcdcInterval8;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    /// <summary>
    /// Backing delegate for OnDateIntervalCheckChange; it stays null until someone subscribes,
    /// which is why the checkbox handler checks Assigned before invoking it.
    /// </summary>
    private OnDateIntervalCheckChangeEvent fOnDateIntrCheckChanged;
    
    /// <summary>
    /// Kept in ViewState, so the setting survives postbacks; the default false makes each later
    /// picker step backward in time from the one before it.
    /// </summary>
    public bool FillDateValuesAscending
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "FillDateValuesAscending", false); }
        set { ViewState["FillDateValuesAscending"] = value; }
    }

    /// <summary>
    /// Runs only on the first request: it syncs control enablement with the checkbox, sets a 7-day
    /// spacing, fills every picker from today and tags each picker with its position. The spacing
    /// must be set before UpdateDateValues, because that method multiplies by it.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            rcchbDateIntervalList_CheckedChanged(this, e);

            rcneDayCountInInterval.Value = 7;
            UpdateDateValues(1, System.DateTime.Today);
            SetIntervalAttributes();
        }
    }

    /// <summary>
    /// On the first request the checkbox handler runs again here, after load, so enablement matches
    /// the checkbox's final state; this raises OnDateIntervalCheckChange a second time.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        if (!IsPostBack)
            rcchbDateIntervalList_CheckedChanged(this, e);
    }

    public BaseNECOUI UIObject { get => fUIObject; set => fUIObject = value; }

    /// <summary>
    /// Must be called before DoBeforeLibraryFormLoad runs, since that step and DoAfterPreRender
    /// both pass UIObject to the base class.
    /// </summary>
    public void SetMainPOPS(BaseNECOUI uiObject)
    {
        this.UIObject = uiObject;
    }

    protected override void DoBeforeLibraryFormLoad()
    {
        base.DoBeforeLibraryFormLoad();

        base.CollectPOPInformation();
        base.ApplyPOPFunctions(UIObject);
    }

    protected override void DoAfterPreRender(object sender, EventArgs e)
    {
        base.DoAfterPreRender(sender, e);

        base.ApplyPOPRender(UIObject);
    }

    private BaseNECOUI fUIObject;

    public event OnDateIntervalCheckChangeEvent OnDateIntervalCheckChange
    {
        add { fOnDateIntrCheckChanged += value; }
        remove { fOnDateIntrCheckChanged -= value; }
    }

    /// <summary>
    /// An empty value refocuses the picker and cancels the change. Otherwise the "index" attribute
    /// that SetIntervalAttributes wrote tells which picker fired. Only the pickers after it are
    /// refilled, and the fired picker keeps the value the user chose.
    /// </summary>
    protected void rcdcInterval_ValueChanged(object sender, Infragistics.WebUI.WebSchedule.WebDateChooser.WebDateChooserEventArgs e)
    {
        RCDateChooser dataInput =  sender as RCDateChooser;
        if (RCCoreLib.NotAssigned(dataInput.Value))
        {
            dataInput.Focus();
            e.Cancel = true;
        }
        else
        {
            int index = int.Parse(dataInput.Attributes["index"]);
            UpdateDateValues(index, (DateTime)dataInput.Value);
        }
    }

    /// <summary>
    /// Restarts the whole chain at picker 1 from the current moment, time of day included, so all
    /// eight pickers are overwritten.
    /// </summary>
    protected void rcneDayCountInInterval_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        UpdateDateValues(1, DateTime.Now);
    }

    protected void rccbIntrvalCount_SelectedIndexChanged(object sender, EventArgs e)
    {
        UpdateActivenessOfIntervalsPartial();
    }

    /// <summary>
    /// Checking resets the combo to its first entry, so only picker 1 is enabled. Unchecking
    /// disables the combo, the spacing editor and all eight pickers. Either way, a subscriber then
    /// receives the new Checked state.
    /// </summary>
    protected void rcchbDateIntervalList_CheckedChanged(object sender, EventArgs e)
    {
        if (rcchbDateIntervalList.Checked)
        {
            rccbIntrvalCount.Enabled = true;
            rccbIntrvalCount.SelectedIndex = 0;
            rcneDayCountInInterval.Enabled = true;
            UpdateActivenessOfIntervalsPartial();
        }
        else
        {
            rccbIntrvalCount.Enabled = false;
            rcneDayCountInInterval.Enabled = false;
            UpdateActivenessOfIntervalsAll(false);
        }

        if (RCCoreLib.Assigned(fOnDateIntrCheckChanged))
            fOnDateIntrCheckChanged(rcchbDateIntervalList.Checked);
    }

    /// <summary>
    /// Binds each interval label's Text to its own language resource, in the same order as the
    /// label numbers.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        //added manually according to generality
        RcLangBagExt.AddObjectPropRes(rclbInterval1, new LanguageResource(5, 1547), "Text");

        RcLangBagExt.AddObjectPropRes(rclbInterval2, new LanguageResource(5, 1548), "Text");

        RcLangBagExt.AddObjectPropRes(rclbInterval3, new LanguageResource(5, 1549), "Text");

        RcLangBagExt.AddObjectPropRes(rclbInterval4, new LanguageResource(5, 1550), "Text");

        RcLangBagExt.AddObjectPropRes(rclbInterval5, new LanguageResource(5, 1551), "Text");

        RcLangBagExt.AddObjectPropRes(rclbInterval6, new LanguageResource(5, 1552), "Text");

        RcLangBagExt.AddObjectPropRes(rclbInterval7, new LanguageResource(5, 1553), "Text");

        RcLangBagExt.AddObjectPropRes(rclbInterval8, new LanguageResource(5, 1554), "Text");
    }

    /// <summary>
    /// Returns null when the checkbox is off. Otherwise the array has SelectedIndex + 1 entries
    /// read from the pickers in order; for example, index 2 gives three dates from pickers 1 to 3,
    /// and index -1 gives an empty array. Each picker value is cast straight to DateTime.
    /// </summary>
    public DateTime[] GetDateIntervals()
    {
        if (rcchbDateIntervalList.Checked)
        {
            int intvlCount = rccbIntrvalCount.SelectedIndex;
            DateTime[] res = new DateTime[intvlCount + 1];

            if (intvlCount >= 0)
                res[0] = (DateTime)rcdcInterval1.Value;
            if (intvlCount >= 1)
                res[1] = (DateTime)rcdcInterval2.Value;
            if (intvlCount >= 2)
                res[2] = (DateTime)rcdcInterval3.Value;
            if (intvlCount >= 3)
                res[3] = (DateTime)rcdcInterval4.Value;
            if (intvlCount >= 4)
                res[4] = (DateTime)rcdcInterval5.Value;
            if (intvlCount >= 5)
                res[5] = (DateTime)rcdcInterval6.Value;
            if (intvlCount >= 6)
                res[6] = (DateTime)rcdcInterval7.Value;
            if (intvlCount >= 7)
                res[7] = (DateTime)rcdcInterval8.Value;

            return res;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Lets callers test whether the feature is on without reading the dates.
    /// </summary>
    public bool isDateIntervalsCBChecked
    {
        get { return rcchbDateIntervalList.Checked; }
    }

    /// <summary>
    /// Numbers the pickers 1 to 8 to match their field names; rcdcInterval_ValueChanged parses this
    /// number and passes it to UpdateDateValues.
    /// </summary>
    private void SetIntervalAttributes()
    {
        rcdcInterval1.Attributes.Add("index", "1");
        rcdcInterval2.Attributes.Add("index", "2");
        rcdcInterval3.Attributes.Add("index", "3");
        rcdcInterval4.Attributes.Add("index", "4");
        rcdcInterval5.Attributes.Add("index", "5");
        rcdcInterval6.Attributes.Add("index", "6");
        rcdcInterval7.Attributes.Add("index", "7");
        rcdcInterval8.Attributes.Add("index", "8");
    }

    /// <summary>
    /// Applies one enabled state to all eight pickers; the checkbox handler calls it with false.
    /// </summary>
    private void UpdateActivenessOfIntervalsAll(bool isEnabled)
    {
        UpdateControlEn(rcdcInterval1, isEnabled);
        UpdateControlEn(rcdcInterval2, isEnabled);
        UpdateControlEn(rcdcInterval3, isEnabled);
        UpdateControlEn(rcdcInterval4, isEnabled);
        UpdateControlEn(rcdcInterval5, isEnabled);
        UpdateControlEn(rcdcInterval6, isEnabled);
        UpdateControlEn(rcdcInterval7, isEnabled);
        UpdateControlEn(rcdcInterval8, isEnabled);
    }

    /// <summary>
    /// A selected index of n enables pickers 1 to n + 1 and disables the rest, so -1 disables all
    /// of them. This matches the number of dates that GetDateIntervals returns.
    /// </summary>
    private void UpdateActivenessOfIntervalsPartial()
    {
        int selectedIndex = rccbIntrvalCount.SelectedIndex;

        UpdateControlEn(rcdcInterval1, selectedIndex >= 0);
        UpdateControlEn(rcdcInterval2, selectedIndex >= 1);
        UpdateControlEn(rcdcInterval3, selectedIndex >= 2);
        UpdateControlEn(rcdcInterval4, selectedIndex >= 3);
        UpdateControlEn(rcdcInterval5, selectedIndex >= 4);
        UpdateControlEn(rcdcInterval6, selectedIndex >= 5);
        UpdateControlEn(rcdcInterval7, selectedIndex >= 6);
        UpdateControlEn(rcdcInterval8, selectedIndex >= 7);
        
    }

    private void UpdateControlEn(WebControl control, bool isEnabled)
    {
        control.Enabled = isEnabled;
    }

    /// <summary>
    /// Picker 1 is set only when index is 1 or less, and every picker k above index gets startDate
    /// plus (k - index) times the spacing when ascending, or minus it otherwise. Example: index 1,
    /// start day D, spacing 7, ascending: picker 1 is D, picker 2 is D+7 and picker 8 is D+49. With
    /// index 3 and descending: pickers 1 to 3 stay unchanged, picker 4 is D-7 and picker 5 is D-14.
    /// </summary>
    private void UpdateDateValues(int index, DateTime startDate)
    {
        if (index <= 1)
            rcdcInterval1.Value = startDate;

        if (index < 2)
            rcdcInterval2.Value = FillDateValuesAscending ? startDate.AddDays((2 - index) * rcneDayCountInInterval.ValueDouble) : startDate.AddDays((index - 2) * rcneDayCountInInterval.ValueDouble);

        if (index < 3)
            rcdcInterval3.Value = FillDateValuesAscending ? startDate.AddDays((3 - index) * rcneDayCountInInterval.ValueDouble) : startDate.AddDays((index - 3) * rcneDayCountInInterval.ValueDouble);

        if (index < 4)
            rcdcInterval4.Value = FillDateValuesAscending ? startDate.AddDays((4 - index) * rcneDayCountInInterval.ValueDouble) : startDate.AddDays((index - 4) * rcneDayCountInInterval.ValueDouble);

        if (index < 5)
            rcdcInterval5.Value = FillDateValuesAscending ? startDate.AddDays((5 - index) * rcneDayCountInInterval.ValueDouble) : startDate.AddDays((index - 5) * rcneDayCountInInterval.ValueDouble);

        if (index < 6)
            rcdcInterval6.Value = FillDateValuesAscending ? startDate.AddDays((6 - index) * rcneDayCountInInterval.ValueDouble) : startDate.AddDays((index - 6) * rcneDayCountInInterval.ValueDouble);

        if (index < 7)
            rcdcInterval7.Value = FillDateValuesAscending ? startDate.AddDays((7 - index) * rcneDayCountInInterval.ValueDouble) : startDate.AddDays((index - 7) * rcneDayCountInInterval.ValueDouble);

        if (index < 8)
            rcdcInterval8.Value = FillDateValuesAscending ? startDate.AddDays((8 - index) * rcneDayCountInInterval.ValueDouble) : startDate.AddDays((index - 8) * rcneDayCountInInterval.ValueDouble);

    }

    /// <summary>
    /// Signature for OnDateIntervalCheckChange subscribers, who receive the checkbox's new Checked
    /// state.
    /// </summary>
    public delegate void OnDateIntervalCheckChangeEvent(bool Checked);
}
