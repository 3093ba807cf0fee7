/*
 * Report input that adds a base date, a limit date and an opening-transactions flag to the
 * customer, project and option input it inherits. Each value is kept in the base class's
 * named-value store under a key equal to the property's name.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core.Attributes;
using Dorlevel.DAL;
using Dorlevel.Core.Classes;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Customer.Reports.Common;

namespace Dorlevel.DAL.Core.Customer.Reports
{
    [Serializable]
    public class IFDOFDateIntervalSummaryReport : CommCustWithProjOptID
    {
        /// <summary>
        /// The getter and setter use the same key string, so a value set here is the one read back.
        /// Renaming the key in only one of them would split the value.
        /// </summary>
        public DateTime BaseDate
        {
            get { return GetValue<DateTime>("BaseDate"); }
            set { SetValue<DateTime>("BaseDate", value); }
        }

        public DateTime LimitDate
        {
            get { return GetValue<DateTime>("LimitDate"); }
            set { SetValue<DateTime>("LimitDate", value); }
        }

        public bool IncludeOpeningTransactions
        {
            get { return GetValue<bool>("IncludeOpeningTransactions"); }
            set { SetValue<bool>("IncludeOpeningTransactions", value); }
        }
    }
}
