    /*
     * Gathers the options for a customer debit and credit balance list: transaction and due date
     * ranges, a transaction type range and three print flags, on top of CommCustWithProjOptID.
     * Each value is stored in the base class under a literal string key that matches its property
     * name. TraLowerDate, TraUpperDate, BeginTraType and EndTraType use the same keys as in
     * IFDOfCustomerTransactionSummary, but the two classes are separate.
     */
    #region NameSpace


    using System;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Common;
    using Ne = Dorlevel;

    #endregion

    namespace Dorlevel.DAL.Core.Customer.Reports
    {
        [Serializable]
        public class IFDOfDebitCreditBalanceList : Customer.Reports.Common.CommCustWithProjOptID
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
            /// DueLowerDate and DueUpperDate filter by due date, separately from the transaction
            /// date pair above. Each bound is stored on its own, and the two are not compared here.
            /// </summary>
            public DateTime DueLowerDate
            {
                get { return base.GetValue<DateTime>("DueLowerDate"); }
                set { base.SetValue<DateTime>("DueLowerDate", value); }

            }
            public DateTime DueUpperDate
            {
                get { return base.GetValue<DateTime>("DueUpperDate"); }
                set { base.SetValue<DateTime>("DueUpperDate", value); }
            }

            /// <summary>
            /// The enum range is stored as given. For example, a BeginTraType that comes after
            /// EndTraType is not swapped or rejected here.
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
            /// <summary>
            /// IncludeZeroBalanced and the two print flags below are independent booleans, and this
            /// class sets no default for any of them.
            /// </summary>
            public bool IncludeZeroBalanced
            {
                get { return base.GetValue<bool>("IncludeZeroBalanced"); }
                set { base.SetValue<bool>("IncludeZeroBalanced", value); }
            }
            public bool PrintLastInvoiceOrPayDate
            {
                get { return base.GetValue<bool>("PrintLastInvoiceOrPayDate"); }
                set { base.SetValue<bool>("PrintLastInvoiceOrPayDate", value); }
            }
            public bool PrintWithCustomerSubCodes
            {
                get { return base.GetValue<bool>("PrintWithCustomerSubCodes"); }
                set { base.SetValue<bool>("PrintWithCustomerSubCodes", value); }
            }
            #endregion
        }
    }
