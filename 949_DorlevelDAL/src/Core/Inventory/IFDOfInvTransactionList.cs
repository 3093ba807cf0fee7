/*
 * Input data for the inventory transaction list report. The outer class creates exactly one
 * InvTranListClass in its constructor, passing itself to the inner object's base constructor, and
 * exposes it read-only as TransactionList. Callers set every filter through that inner object:
 * warehouse, date range, include and exclude transaction-type ranges, report options and a project
 * code range. Each inner property reads and writes a named value with GetValue and SetValue, keyed
 * by the property's own name.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DAL.Core.Inventory
{
    [RCDesc(0, "Inventory transaction list input data")]
    public class IFDOfInvTransactionList : CommonInventoryInputFilterData
    {
        /// <summary>
        /// Assigned only in the constructor and never replaced, so TransactionList returns the same
        /// instance for the object's whole life.
        /// </summary>
        private InvTranListClass fInvTraListClass;

        public IFDOfInvTransactionList()
        {
            // Creating it here guarantees that TransactionList is never null on a constructed
            // object. The base constructor has already run by this point, so passing this hands
            // over an initialized base part.
            fInvTraListClass = new InvTranListClass(this);
        }

        public InvTranListClass TransactionList
        {
            get { return fInvTraListClass; }
        }

        #region Inner Class

        /// <summary>
        /// Nested, public type built on FilterInputData.FilterInputInnerClass. Its only constructor
        /// requires the owning FilterInputData.
        /// </summary>
        public class InvTranListClass : FilterInputData.FilterInputInnerClass
        {
            public InvTranListClass(FilterInputData filterInputData)
            : base(filterInputData)
            { }

            #region Properties

            /// <summary>
            /// Stored under the key "WarehouseCode" as an int.
            /// </summary>
            public int WarehouseCode
            {
                get { return GetValue<int>("WarehouseCode"); }
                set { SetValue<int>("WarehouseCode", value); }
            }

            #region Date

            /// <summary>
            /// BeginDate and EndDate use separate keys, so setting one never changes the other.
            /// </summary>
            public DateTime BeginDate
            {
                get { return GetValue<DateTime>("BeginDate"); }
                set { SetValue<DateTime>("BeginDate", value); }
            }

            public DateTime EndDate
            {
                get { return GetValue<DateTime>("EndDate"); }
                set { SetValue<DateTime>("EndDate", value); }
            }

            #endregion

            #region Transaction Types

            /// <summary>
            /// The include range and the exclude range are each held as two independent
            /// InventoryTransactionType values: a begin type and an end type.
            /// </summary>
            public InventoryTransactionType IncludeBeginType
            {
                get { return GetValue<InventoryTransactionType>("IncludeBeginType"); }
                set { SetValue<InventoryTransactionType>("IncludeBeginType", value); }
            }

            public InventoryTransactionType IncludeEndType
            {
                get { return GetValue<InventoryTransactionType>("IncludeEndType"); }
                set { SetValue<InventoryTransactionType>("IncludeEndType", value); }
            }

            public InventoryTransactionType ExcludeBeginType
            {
                get { return GetValue<InventoryTransactionType>("ExcludeBeginType"); }
                set { SetValue<InventoryTransactionType>("ExcludeBeginType", value); }
            }

            public InventoryTransactionType ExcludeEndType
            {
                get { return GetValue<InventoryTransactionType>("ExcludeEndType"); }
                set { SetValue<InventoryTransactionType>("ExcludeEndType", value); }
            }

            #endregion

            #region Report Values

            /// <summary>
            /// The property shares its name with its type. In GetValue&lt;MeasurementUnit&gt;, C#
            /// binds the type argument to the type MeasurementUnit, not to this property.
            /// </summary>
            public MeasurementUnit MeasurementUnit
            {
                get { return GetValue<MeasurementUnit>("MeasurementUnit"); }
                set { SetValue<MeasurementUnit>("MeasurementUnit", value); }
            }

            public bool IncludeBranches
            {
                get { return GetValue<bool>("IncludeBranches"); }
                set { SetValue<bool>("IncludeBranches", value); }
            }

            /// <summary>
            /// This flag and the three that follow are independent booleans, each under its own
            /// key.
            /// </summary>
            public bool ValuesAsCompanyFXType
            {
                get { return GetValue<bool>("ValuesAsCompanyFXType"); }
                set { SetValue<bool>("ValuesAsCompanyFXType", value); }
            }

            public bool CalculateWithCostPrice
            {
                get { return GetValue<bool>("CalculateWithCostPrice"); }
                set { SetValue<bool>("CalculateWithCostPrice", value); }
            }

            public bool GroupByProject
            {
                get { return GetValue<bool>("GroupByProject"); }
                set { SetValue<bool>("GroupByProject", value); }
            }

            #endregion

            #region Project

            /// <summary>
            /// Project codes are strings. Like the dates, the begin code and end code are set
            /// separately.
            /// </summary>
            public string BeginProjectCode
            {
                get { return GetValue<string>("BeginProjectCode"); }
                set { SetValue<string>("BeginProjectCode", value); }
            }

            public string EndProjectCode
            {
                get { return GetValue<string>("EndProjectCode"); }
                set { SetValue<string>("EndProjectCode", value); }
            }

            #endregion

            #endregion
        }

        #endregion
    }
}
