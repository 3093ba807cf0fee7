/*
 * Holds typed filter values on top of TSInputFilterData. Each property stores its value under a
 * string key that matches the property name, with the type passed to GetValue and SetValue.
 */
namespace Dorlevel.DAL.Core.CRM
{
    using System;
    using Dorlevel.DAL.Core.Common;

    public class IFDOfCrmSalActBatchAssign : TSInputFilterData
    {
        /// <summary>
        /// Keys are literal strings: renaming a property leaves its key unchanged, and two
        /// properties sharing one key would overwrite each other's value.
        /// </summary>
        public string ActName
        {
            get { return GetValue<string>("ActName"); }
            set { SetValue<string>("ActName", value); }
        }

        public string ActUser
        {
            get { return GetValue<string>("ActUser"); }
            set { SetValue<string>("ActUser", value); }
        }

        public DateTime RecordDate
        {
            get { return GetValue<DateTime>("RecordDate"); }
            set { SetValue<DateTime>("RecordDate", value); }
        }

        public DateTime ActDate
        {
            get { return GetValue<DateTime>("ActDate"); }
            set { SetValue<DateTime>("ActDate", value); }
        }

        public string ActType
        {
            get { return GetValue<string>("ActType"); }
            set { SetValue<string>("ActType", value); }
        }

        public string ActCondition
        {
            get { return GetValue<string>("ActCondition"); }
            set { SetValue<string>("ActCondition", value); }
        }

        public string ActDef
        {
            get { return GetValue<string>("ActDef"); }
            set { SetValue<string>("ActDef", value); }
        }

        /// <summary>
        /// The one bool value in this filter; the rest are strings, dates and a string array.
        /// </summary>
        public bool IsHidden
        {
            get { return GetValue<bool>("IsHidden"); }
            set { SetValue<bool>("IsHidden", value); }
        }

        public string ActEditType
        {
            get { return GetValue<string>("ActEditType"); }
            set { SetValue<string>("ActEditType", value); }
        }

        /// <summary>
        /// The whole array is stored under the single CustomerIDs key rather than one key per
        /// customer.
        /// </summary>
        public string[] CustomerIDs
        {
            get { return GetValue<string[]>("CustomerIDs"); }
            set { SetValue<string[]>("CustomerIDs", value); }
        }
    }
}
