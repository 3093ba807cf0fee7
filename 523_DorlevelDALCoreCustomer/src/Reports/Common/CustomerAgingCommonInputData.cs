using System;
using System.Runtime.InteropServices;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Common;


namespace Dorlevel.DAL.Core.Customer.Reports.Common
{
    /// <summary>
    /// This class is common for all aging report classes
    /// It covers only common properties of them.
    /// </summary>
    [Serializable]
    [RCDesc(0, "Common input data for aging reports")]
    [Guid("678E1CC8-0DC9-4411-B554-0558F53338F3")]
    public class CustomerAgingCommonInputData : CommCustWithProjOptID
    {
        #region Properties
        /// <summary>
        /// A date which is base for days calculation.
        /// </summary>
        public DateTime BaseDate
        {
            // BaseDate and LimitDate are stored separately; nothing here keeps LimitDate on either
            // side of BaseDate.
            get { return GetValue<DateTime>("BaseDate"); }
            set { SetValue<DateTime>("BaseDate", value); }
        }

        /// <summary>
        /// A date which is limit for right side of aging report's intervals.
        /// </summary>
        public DateTime LimitDate
        {
            get { return GetValue<DateTime>("LimitDate"); }
            set { SetValue<DateTime>("LimitDate", value); }
        }

        /// <summary>
        /// Debit or Credit type code.
        /// </summary>
        public DebitCredit DebitCredit
        {
            get { return GetValue<DebitCredit>("DebitCredit"); }
            set { SetValue<DebitCredit>("DebitCredit", value); }
        }

        /// <summary>
        /// Date type, such as base date, due date etc.
        /// </summary>
        public DateTypeKV DateIntervalTypeKV
        {
            get { return GetValue<DateTypeKV>("DateIntervalTypeKV"); }
            set { SetValue<DateTypeKV>("DateIntervalTypeKV", value); }
        }

        /// <summary>
        /// Month interest rate for calculation payment difference money.
        /// </summary>
        public double MonthInterestRate
        {
            // This setter makes no range or sign check; any double is passed on as given.
            get { return GetValue<double>("MonthInterestRate"); }
            set { SetValue<double>("MonthInterestRate", value); }
        }

        /// <summary>
        /// Date type of aging listing.
        /// Possible types ara letter acceptance day and due day
        /// </summary>
        public DateTypeKV AgingListingType
        {
            // AgingListingType and DateIntervalTypeKV share the DateTypeKV type but use separate
            // keys, so they can hold different values.
            get { return GetValue<DateTypeKV>("AgingListingType"); }
            set { SetValue<DateTypeKV>("AgingListingType", value); }
        }

        /// <summary>
        /// foreign currency type code :
        /// 0 ->Normal amount, 1->Domestic fx, 2-> Foreign Fx
        /// </summary>
        public byte FXType
        {
            // A raw byte rather than an enum; only 0, 1 and 2 carry a meaning, and this setter
            // does not reject other values.
            get { return GetValue<byte>("FXType"); }
            set { SetValue<byte>("FXType", value); }
        }

        /// <summary>
        /// Excludes paying records after base date
        /// </summary>
        public bool ExcludePayingRecordsAfterBaseDate
        {
            get { return GetValue<bool>("ExcludePayingRecordsAfterBaseDate"); }
            set { SetValue<bool>("ExcludePayingRecordsAfterBaseDate", value); }
        }

        /// <summary>
        /// Include paying records yet umdue on base date.
        /// </summary>
        public bool IncludePayingRecordsYetUndue
        {
            get { return GetValue<bool>("IncludePayingRecordsYetUndue"); }
            set { SetValue<bool>("IncludePayingRecordsYetUndue", value); }
        }

        /// <summary>
        /// Include underdue records under base date
        /// </summary>
        public bool IncludeUnderdueRecords
        {
            get { return GetValue<bool>("IncludeUnderdueRecords"); }
            set { SetValue<bool>("IncludeUnderdueRecords", value); }
        }

        /// <summary>
        /// List in company's foreign currency type or others.
        /// </summary>
        public bool ListonCompanyFXtype
        {
            get { return GetValue<bool>("ListonCompanyFXtype"); }
            set { SetValue<bool>("ListonCompanyFXtype", value); }
        }

        /// <summary>
        /// Carry amount from previous period
        /// </summary>
        public bool CariBakiyeBak
        {
            // The key keeps the name CariBakiyeBak; stored values are found only under that exact
            // spelling.
            get { return GetValue<bool>("CariBakiyeBak"); }
            set { SetValue<bool>("CariBakiyeBak", value); }
        }
        
        /// <summary>
        /// Print customer sub codes
        /// </summary>
        public bool PrintCustomerSubCodes
        {
            get { return GetValue<bool>("PrintCustomerSubCodes"); }
            set { SetValue<bool>("PrintCustomerSubCodes", value); }
        }

        /// <summary>
        /// Grouping on foreign currency type
        /// </summary>
        public bool GroupingOnFXType
        {
            get { return GetValue<bool>("GroupingOnFXType"); }
            set { SetValue<bool>("GroupingOnFXType", value); }
        }

        /// <summary>
        /// User can select customer report code.
        /// </summary>
        public string CustomerReportCode
        {
            get { return GetValue<string>("CustomerReportCode"); }
            set { SetValue<string>("CustomerReportCode", value); }
        }

        /// <summary>
        /// Year day count
        /// </summary>
        public int DayInYear
        {
            // This setter does not check the value, so zero or negative day counts are not
            // rejected at this level.
            get { return GetValue<int>("DayInYear"); }
            set { SetValue<int>("DayInYear", value); }
        }

        /// <summary>
        /// list by internal account code group FK
        /// </summary>
        public bool ListByInternalAccountingType
        {
            get { return GetValue<bool>("ListByInternalAccountingType"); }
            set { SetValue<bool>("ListByInternalAccountingType", value); }
        }
       
        /// <summary>
        /// list by currency type of account
        /// </summary>
        public bool ListCurrAccFXType
        {
            // Stored under the key "ListByFXType", not the property name; anything reading that
            // key sees this flag.
            get { return GetValue<bool>("ListByFXType"); }
            set { SetValue<bool>("ListByFXType", value); }
        }
        #endregion
    }
}
