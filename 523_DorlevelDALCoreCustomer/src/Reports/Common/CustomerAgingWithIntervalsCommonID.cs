using System;
using System.Runtime.InteropServices;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Customer.Reports.Common
{
    /// <summary>
    /// This class is used for aging reports which need several intervals 
    /// Ex: 0-15 days, 15-30 days, 30-60 days etc...
    /// </summary>
    [Serializable]
    [Guid("AFAB60AE-B092-4D8F-9A14-9F4A24AFFA12")]
    public class CustomerAgingWithIntervalsCommonID : CustomerAgingCommonInputData
    {
        #region Properties
        /// <summary>
        /// List this report with intervals defined by user.
        /// </summary>
        public bool DateIntervalList
        {
            // The flag, the array and the counts are stored independently; nothing here keeps
            // IntrvalCount equal to the array length.
            get { return GetValue<bool>("DateIntervalList"); }
            set { SetValue<bool>("DateIntervalList", value); }
        }

        /// <summary>
        /// The array of user defined intervals.
        /// </summary>
        public DateTime[] DateIntervals
        {
            get { return GetValue<DateTime[]>("DateIntervals"); }
            set { SetValue<DateTime[]>("DateIntervals", value); }
        }

        /// <summary>
        /// Day count in each interval.
        /// </summary>
        public byte DayCountInInterval
        {
            // A byte, so one interval can hold at most 255 days.
            get { return GetValue<byte>("DayCountInInterval"); }
            set { SetValue<byte>("DayCountInInterval", value); }
        }

        /// <summary>
        /// Interval count.
        /// </summary>
        public int IntrvalCount
        {
            // The key is spelled IntrvalCount like the property; values are found only under that
            // spelling.
            get { return GetValue<int>("IntrvalCount"); }
            set { SetValue<int>("IntrvalCount", value); }
        }
        #endregion
    }
}
