    /*
     * Holds the options for a compound interest list report, on top of the customer and project
     * options inherited from CommCustWithProjOptID. Each property stores its value in the base
     * class under a string key through GetValue<T> and SetValue<T>; no column id is involved. The
     * key is a literal that matches the property name. If a property is renamed, it keeps its old
     * key unless the string is changed too.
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
        public class IFDOfCompoundInterestList : Customer.Reports.Common.CommCustWithProjOptID
        {
            #region GetterSetters

            /// <summary>
            /// Baz Tarih
            /// </summary>
            public DateTime TraBaseDate
            {
                get { return base.GetValue<DateTime>("TraBaseDate"); }
                set { base.SetValue<DateTime>("TraBaseDate", value); }
            }

            /// <summary>
            /// Hareket Baţlangýç Tarihi
            /// </summary>
            public DateTime TraStartDate
            {
                // TraStartDate and TraEndDate are stored separately. Nothing here checks that the
                // start comes before the end, so a start of 31 March with an end of 1 March is
                // kept as given.
                get { return base.GetValue<DateTime>("TraStartDate"); }
                set { base.SetValue<DateTime>("TraStartDate", value); }
            }
            /// <summary>
            /// Hareket Bitiţ Tarihi
            /// </summary>
            public DateTime TraEndDate
            {
                get { return base.GetValue<DateTime>("TraEndDate"); }
                set { base.SetValue<DateTime>("TraEndDate", value); }
            }
            /// <summary>
            /// Aylýk Faiz Oraný
            /// </summary>
            public double MonthlyInterestRate
            {
                // MonthlyInterestRate is stored as the double it is given, with no scaling or
                // range check in this class.
                get { return base.GetValue<double>("MonthlyInterestRate"); }
                set { base.SetValue<double>("MonthlyInterestRate", value); }
            }
            /// <summary>
            /// Cari Özetli
            /// </summary>
            public bool ReportWithSummary
            {
                get { return base.GetValue<bool>("ReportWithSummary"); }
                set { base.SetValue<bool>("ReportWithSummary", value); }
            }
            /// <summary>
            /// Vadeleri Baz Al
            /// </summary>
            public bool AcceptAsDueDates
            {
                // AcceptAsDueDates and UseFXValues are plain flags, and this class sets no default
                // for either.
                get { return base.GetValue<bool>("AcceptAsDueDates"); }
                set { base.SetValue<bool>("AcceptAsDueDates", value); }
            }
            /// <summary>
            /// Yabancý paribalari dikkate al
            /// </summary>
            public bool UseFXValues
            {
                get { return base.GetValue<bool>("UseFXValues"); }
                set { base.SetValue<bool>("UseFXValues", value); }
            }

            #endregion
        }
    }
