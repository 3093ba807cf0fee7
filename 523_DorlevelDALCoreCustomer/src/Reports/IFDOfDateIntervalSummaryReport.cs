    /*
     * Holds the options for a date interval summary report: a base date, a limit date and whether
     * opening transactions count. They are stored in the inherited CommCustWithProjOptID under
     * string keys that match the property names.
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
        public class IFDOfDateIntervalSummaryReport : Customer.Reports.Common.CommCustWithProjOptID
        {
            #region GetterSetters

            /// <summary>
            /// Baz Tarih
            /// </summary>
            public DateTime BaseDate
            {
                get { return base.GetValue<DateTime>("BaseDate"); }
                set { base.SetValue<DateTime>("BaseDate", value); }
            }

            /// <summary>
            /// LimitDate is a DateTime stored as given. Nothing here checks it against BaseDate.
            /// </summary>
            public DateTime LimitDate
            {
                get { return base.GetValue<DateTime>("LimitDate"); }
                set { base.SetValue<DateTime>("LimitDate", value); }
            }

            /// <summary>
            /// Açýlýþ fiþlerini dikkate al
            /// </summary>
            public bool IncludeOpeningTransactions
            {
                get { return base.GetValue<bool>("IncludeOpeningTransactions"); }
                set { base.SetValue<bool>("IncludeOpeningTransactions", value); }
            }

            #endregion
        }
    }
