    /*
     * Carries the options for a customer transaction summary report: a date range, a range of
     * CustomerTransactionType values and two flags. These are added to the options inherited from
     * CommCustWithProjOptID. Each value is kept in the base class under a literal string key that
     * matches its property name, and it is read back with the same generic type it was written
     * with.
     */
    #region NameSpace


    using System;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Common;

    #endregion

    namespace Dorlevel.DAL.Core.Customer.Reports
    {
        [Serializable]
        public class IFDOfCustomerTransactionSummary : Customer.Reports.Common.CommCustWithProjOptID
        {
            #region GetterSetters

            /// <summary>
            /// Tarihe Gör Ýlk
            /// </summary>
            public DateTime TraLowerDate
            {
                get { return base.GetValue<DateTime>("TraLowerDate"); }
                set { base.SetValue<DateTime>("TraLowerDate", value); }
            }
            /// <summary>
            /// Tarihe Göre son
            /// </summary>
            public DateTime TraUpperDate
            {
                get { return base.GetValue<DateTime>("TraUpperDate"); }
                set { base.SetValue<DateTime>("TraUpperDate", value); }
            }

            /// <summary>
            /// BeginTraType and EndTraType bound the transaction types by two enum values. This
            /// class stores both as given and does not check their order.
            /// </summary>
            public CustomerTransactionType BeginTraType
            {
                get { return base.GetValue<CustomerTransactionType>("BeginTraType"); }
                set { base.SetValue<CustomerTransactionType>("BeginTraType", value); }
            }
            public CustomerTransactionType EndTraType
            {
                get { return base.GetValue<CustomerTransactionType>("EndTraType"); }
                set { base.SetValue<CustomerTransactionType>("EndTraType", value); }
            }

            public bool ReportWithSummary
            {
                get { return base.GetValue<bool>("ReportWithSummary"); }
                set { base.SetValue<bool>("ReportWithSummary", value); }
            }

            /// <summary>
            /// The property name and its key are separate texts that happen to match. If the
            /// property is renamed, the key string has to be changed as well for the two to stay
            /// aligned.
            /// </summary>
            public bool ListInventoryThatOnlyHaveTransaction
            {
                get { return base.GetValue<bool>("ListInventoryThatOnlyHaveTransaction"); }
                set { base.SetValue<bool>("ListInventoryThatOnlyHaveTransaction", value); }
            }

            #endregion

        }
    }
