/*
 * Handles events for a date-interval report control: changing the interval count or the day count
 * resets the intervals through SetIntervals, editing an interval raises OnIntervalsChanged when
 * that event is enabled, and the list checkbox switches the eight interval editors on or off
 * together.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls; 
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors; 
using Infragistics.WebUI.WebDataInput;

using RCBase;
using RCUISys;
using RCSystem; 

public partial class NUserControls_NPTemelSet_Customer_Reports_CustRepDateIntervals : DebitRestBase
{
    #region Control Events

    protected void rccbIntrvalCount_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Intervals are set before the event is raised, so its handlers run after the update.
        SetIntervals(false);
        if (IsEventsEnabled("OnIntervalCountChanged"))
            ExecOnIntervalCountChanged(e);
    }

    protected void rcdcInterval_ValueChanged(object sender, EventArgs e)
    {
        if (IsEventsEnabled("OnIntervalsChanged"))
            ExecOnIntervalsChanged(); 
    }

    protected void rcchbDateIntervalList_CheckedChanged(object sender, EventArgs e)
    {
        // All eight editors follow the checkbox; any added editor must join this chain.
        rcdcInterval1.Enabled =
            rcdcInterval2.Enabled =
            rcdcInterval3.Enabled =
            rcdcInterval4.Enabled =
            rcdcInterval5.Enabled =
            rcdcInterval6.Enabled =
            rcdcInterval7.Enabled =
            rcdcInterval8.Enabled = rcchbDateIntervalList.Checked;
    }

    protected void rcneDayCountInInterval_ValueChange(object sender, ValueChangeEventArgs e)
    {
        // Unlike the count handler, this relies on SetIntervals' default argument and raises no
        // event.
        SetIntervals();
    }
     
    #endregion Control Events
}
