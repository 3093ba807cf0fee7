/*
 * Schedules a single run: the only selected day is the recurrence start, and validation always
 * passes because there are no choices to check.
 */
using Dorlevel.Core.Data;

namespace TALNEVIALib
{
    public sealed class AJMScheduleInfoOnce : AJMScheduleInfo
    {
        AJMRecurOnce fRecurOnce;
        protected override void IntCalculateSelectedDays()
        {
            this.SelectedDayList.Add(fRecurOnce.StartDateTime);
        }

        protected override bool IntCriteriasOK()
        {
            return true;
        }

        public AJMScheduleInfoOnce(AJMRecurOnce RecurOnce)
            : base(AJMScheduleType.astOnce, RecurOnce)
        {
            fRecurOnce = RecurOnce;
        }
    }
}
