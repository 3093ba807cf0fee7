using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Customer.Reports
{
    /// <summary>
    /// This class holds all UI Data about debit credit aging reports.
    /// It contains all the entries user inputs in the screen and validates them.
    /// </summary>
    [Serializable]
    public class IFDOfCustDebCreditAgingSummary : IFDOfCustDebCreditAgingBase
    {
        #region Properties
        /// <summary>
        /// Summary variant; it adds only these two options to the shared aging base.
        /// </summary>
        public bool WritePaymentDaysToUserDefinedFields
        {
            get { return GetValue<bool>("WritePaymentDaysToUserDefinedFields"); }
            set { SetValue<bool>("WritePaymentDaysToUserDefinedFields", value); }
        }

        /// <summary>
        /// A byte, so 0 to 255; no check here ties it to how many extra fields exist.
        /// </summary>
        public byte ExtraFieldsToUse
        {
            get { return GetValue<byte>("ExtraFieldsToUse"); }
            set { SetValue<byte>("ExtraFieldsToUse", value); }
        }

        #endregion
    }
}
