/*
 * Serializable filter for CRM performance queries that stores each criterion in the keyed store of
 * TSInputFilterData, under a key equal to its property name.
 */
using System;

using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    public class IFDOfCrmPerformance : TSInputFilterData
    {
        #region Properties
        /// <summary>
        /// A string array, so several user IDs can be passed in one filter.
        /// </summary>
        public string[] UserIDs
        {
            get { return GetValue<String[]>("UserIDs"); }
            set { SetValue<String[]>("UserIDs", value); }
        }

        /// <summary>
        /// DateBegin and DateEnd are Int16, while MonthBegin and MonthEnd are bytes, so values
        /// outside those ranges need a cast before they can be set.
        /// </summary>
        public Int16 DateBegin
        {
            get { return GetValue<Int16>("DateBegin"); }
            set { SetValue<Int16>("DateBegin", value); }
        }

        public Int16 DateEnd
        {
            get { return GetValue<Int16>("DateEnd"); }
            set { SetValue<Int16>("DateEnd", value); }
        }

        public byte MonthBegin
        {
            get { return GetValue<Byte>("MonthBegin"); }
            set { SetValue<Byte>("MonthBegin", value); }
        }

        public byte MonthEnd
        {
            get { return GetValue<Byte>("MonthEnd"); }
            set { SetValue<Byte>("MonthEnd", value); }
        }

        /// <summary>
        /// The getter and setter use the Boolean type argument under the same "PrintTL" key.
        /// </summary>
        public bool PrintTL
        {
            get { return GetValue<Boolean>("PrintTL"); }
            set { SetValue<Boolean>("PrintTL", value); }
        }

        public float ExchRate
        {
            get { return GetValue<float>("ExchRate"); }
            set { SetValue<float>("ExchRate", value); }
        }
        #endregion
    }
}
