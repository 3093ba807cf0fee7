/*
 * Holds customer filter fields that CommCustWithProjOptID and IFDOfInvoiceBasedInterestList build
 * on: a code range, a group code, five extra codes, location fields and a CustomerType. All of
 * these are kept in the TSInputFilterData base's keyed storage under keys equal to the property
 * names.
 */
namespace Dorlevel.DAL.Core.Customer.Reports.Common
{
    using System;
    using System.Runtime.InteropServices;

    using Dorlevel.Core;
    using Dorlevel.DAL.Common;
    using Dorlevel.DAL.Core.Common;

    [Guid("74F7725F-84DC-4A50-9185-1D168F51EC0A"), Serializable]
    [RCDesc(0, "Common customer filter input data")]
    public class CommonCustomerFilterInputData : TSInputFilterData
    {
        /// <summary>
        /// The lower and upper bounds are independent strings; nothing here checks that the lower
        /// bound is at or below the upper one.
        /// </summary>
        public string CustomerCodeLowerBound
        {
            get { return GetValue<string>("CustomerCodeLowerBound"); }
            set { SetValue("CustomerCodeLowerBound", value); }
        }

        public string CustomerCodeUpperBound
        {
            get { return GetValue<string>("CustomerCodeUpperBound"); }
            set { SetValue("CustomerCodeUpperBound", value); }
        }

        public string GroupCode
        {
            get { return GetValue<string>("GroupCode"); }
            set { SetValue("GroupCode", value); }
        }

        /// <summary>
        /// Code1 to Code5 follow one pattern, and each key string must match its own number, or two
        /// properties would share one stored value.
        /// </summary>
        public string Code1
        {
            get { return GetValue<string>("Code1"); }
            set { SetValue("Code1", value); }
        }

        public string Code2
        {
            get { return GetValue<string>("Code2"); }
            set { SetValue("Code2", value); }
        }

        public string Code3
        {
            get { return GetValue<string>("Code3"); }
            set { SetValue("Code3", value); }
        }

        public string Code4
        {
            get { return GetValue<string>("Code4"); }
            set { SetValue("Code4", value); }
        }

        public string Code5
        {
            get { return GetValue<string>("Code5"); }
            set { SetValue("Code5", value); }
        }

        public string CustomerProvince
        {
            get { return GetValue<string>("CustomerProvince"); }
            set { SetValue("CustomerProvince", value); }
        }

        public string CurrentDistrict
        {
            get { return GetValue<string>("CurrentDistrict"); }
            set { SetValue("CurrentDistrict", value); }
        }

        /// <summary>
        /// The property has the same name as its CustomerType enum type, which C# resolves so that
        /// both the member and the type stay reachable.
        /// </summary>
        public CustomerType CustomerType
        {
            get { return GetValue<CustomerType>("CustomerType"); }
            set { SetValue("CustomerType", value); }
        }
    }
}
