/*
 * Holds the filter options shared by accounting reports: an account code range, a mask, a second
 * account code range, a group code range and an account name type. Each property is a thin wrapper
 * that reads and writes the TSInputFilterData base under a string key equal to its own name. Code
 * that reads a value by key therefore depends on these exact key strings, and renaming a key
 * changes which stored value a property sees.
 */
namespace Dorlevel.DAL.Core.Accounting.Reports.Common
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.Common;

    [RCDescAttribute(0, "accounting general filter input data")]
    [Serializable]
    public class IFDOfAccountingGeneralFilter : TSInputFilterData
    {
        /// <summary>
        /// The getters and setters do not check that the lower bound stays at or below the upper
        /// bound. Either bound can be set on its own.
        /// </summary>
        public string AccountCodeLowerBound
        {
            get
            {
                return  base.GetValue<string>("AccountCodeLowerBound");
            }
            set
            {
                base.SetValue<String>("AccountCodeLowerBound", value);
            }
        }
        public string AccountCodeUpperBound
        {
            get
            {
                return base.GetValue<string>("AccountCodeUpperBound");
            }
            set
            {
                base.SetValue<string>("AccountCodeUpperBound", value);
            }
        }
        public string AccountCodeMask
        {
            get
            {
                return base.GetValue<string>("AccountCodeMask");
            }
            set
            {
                base.SetValue<string>("AccountCodeMask", value);
            }
        }
        /// <summary>
        /// Stored under its own pair of keys, which are separate from the account code range above.
        /// </summary>
        public string AccountCodeExcludeLowerBound
        {
            get
            {
                return base.GetValue<string>("AccountCodeExcludeLowerBound");
            }
            
            set
            {
 	            base.SetValue<string>("AccountCodeExcludeLowerBound",value);
            }
        }
        public string AccountCodeExcludeUpperBound
        {
            get
            {
                return base.GetValue<string>("AccountCodeExcludeUpperBound");
            }

            set
            {
                base.SetValue<string>("AccountCodeExcludeUpperBound", value);
            }
            
        }
        /// <summary>
        /// The group code bounds are strings on their own keys. Like the account bounds, they are
        /// not checked against each other here.
        /// </summary>
        public string GroupCodeLowerBound
        {
            get
            {
                return base.GetValue<string>("GroupCodeLowerBound");
            }
            set
            {
                base.SetValue<string>("GroupCodeLowerBound", value);
            }
        }
        public string GroupCodeUpperBound
        {
            get
            {
                return base.GetValue<string>("GroupCodeUpperBound");
            }
            set
            {
                base.SetValue<string>("GroupCodeUpperBound",value);
            }
        }
        /// <summary>
        /// Stored as the enum type itself, so the type argument passed to GetValue must match the
        /// one passed to SetValue.
        /// </summary>
        public AccountNameType AccountNameType
        {
            get
            {
                return base.GetValue<AccountNameType>("AccountNameType");
            }
            set
            {
                base.SetValue<AccountNameType>("AccountNameType",value);
            }
        }
    }
}
