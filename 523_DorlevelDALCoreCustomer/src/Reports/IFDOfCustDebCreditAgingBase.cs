using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer.Reports.Common;

namespace Dorlevel.DAL.Core.Customer.Reports
{
    /// <summary>
    /// This class holds data and validates user inputs for customer debit and credit aging lists.
    /// </summary>
    [Serializable]
    public class IFDOfCustDebCreditAgingBase : CustomerAgingWithIntervalsCommonID
    {
        #region Properties
        /// <summary>
        /// Date of conversion to TL. 
        /// </summary>
        public DateTime AutoFXDate
        {
            get { return GetValue<DateTime>("AutoFXDate"); }
            set { SetValue<DateTime>("AutoFXDate", value); }
        }

        /// <summary>
        /// Foreign currency exchange rate. 
        /// </summary>
        public double AutoFXRate
        {
            // Stored as given; this class does not derive the rate from AutoFXDate.
            get { return GetValue<double>("AutoFXRate"); }
            set { SetValue<double>("AutoFXRate", value); }
        }

        /// <summary>
        /// Automatic conversion to TL
        /// Indicates if the foreign type records convert to TL.
        /// </summary>
        public bool AutoTLConversion
        {
            // AutoFXDate, AutoFXRate and AutoTLConversion satisfy iIFDOfInvoiceDetailsSubReport
            // for IFDOfCustDebCreditAgingList; renaming them breaks that interface.
            get { return GetValue<bool>("AutoTLConversion"); }
            set { SetValue<bool>("AutoTLConversion", value); }
        }

        /// <summary>
        /// Sends email. 
        /// </summary>
        public bool SendEmail
        {
            // Same key names as the transaction list options, but on a separate class, so values
            // are not shared.
            get { return GetValue<bool>("SendEmail"); }
            set { SetValue<bool>("SendEmail", value); }
        }

        /// <summary>
        /// Sends SMS.
        /// </summary>
        public bool SendSMS
        {
            get { return GetValue<bool>("SendSMS"); }
            set { SetValue<bool>("SendSMS", value); }
        }
        #endregion
    }
}
