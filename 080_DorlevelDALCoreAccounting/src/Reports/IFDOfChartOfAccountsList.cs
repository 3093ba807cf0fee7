/*
 * Adds chart-of-accounts list options to the general accounting filter: account kind, ordering,
 * grouping, FX printing and branch inclusion. The inherited bounds and these options all sit in
 * the same keyed store of TSInputFilterData.
 */
namespace Dorlevel.DAL.Core.Accounting.Reports
{
    using System;
    using Dorlevel.DAL.Core.Accounting.Reports.Common;
    using Dorlevel.DAL.Core.Common;
    [Serializable]
    public class IFDOfChartOfAccountsList:IFDOfAccountingGeneralFilter
    {
        /// <summary>
        /// The AccountKind and OrderType keys are enum-typed. Each is read back with the same type
        /// it was stored with.
        /// </summary>
        public AccountKind AccountKind
        {
            get
            {
                return base.GetValue<AccountKind>("AccountKind");
            }
            set
            {
                base.SetValue<AccountKind>("AccountKind",value);
            }
        }
        public AccountOrderType OrderType
        {
            get
            {
                return base.GetValue<AccountOrderType>("OrderType");
            }
            set
            {
                base.SetValue<AccountOrderType>("OrderType",value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether group on selected field.
        /// </summary>
        public bool GroupOnSelectedField
        {
            get
            {
                return base.GetValue<bool>("GroupOnSelectedField");
            }
            set
            {
                base.SetValue<bool>("GroupOnSelectedField",value);
            }
        }

        public bool PrintFXInfo
        {
            get
            {
                return base.GetValue<bool>("PrintFXInfo");
            }
            set
            {
                base.SetValue<bool>("PrintFXInfo", value);
            }
        }

        /// <summary>
        /// The journal voucher filter uses the same key name, IncludeBranchesOrEntities. That class
        /// keeps it on its own instance, because it does not derive from this one.
        /// </summary>
        public bool IncludeBranchesOrEntities
        {
            get
            {
                return base.GetValue<bool>("IncludeBranchesOrEntities");
            }
            set
            {
                base.SetValue<bool>("IncludeBranchesOrEntities", value);
            }
        }

    }
}
