// Stand-in for Infragistics.WebUI.Shared.SmartDate (Infragistics NetAdvantage web controls, not served by
// any registry here): only the members this project calls. A date and time value.
using System;

namespace Infragistics.WebUI.Shared
{
    public class SmartDate
    {
        private readonly DateTime value;

        public SmartDate(DateTime value)
        {
            this.value = value;
        }

        public DateTime Value
        {
            get { return value; }
        }

        public int Year
        {
            get { return value.Year; }
        }

        public int Month
        {
            get { return value.Month; }
        }

        public int Day
        {
            get { return value.Day; }
        }

        public override string ToString()
        {
            return value.ToString();
        }
    }
}
