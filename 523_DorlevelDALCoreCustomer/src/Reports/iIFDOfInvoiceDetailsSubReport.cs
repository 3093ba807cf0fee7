using System;

namespace Dorlevel.DAL.Core.Customer.Reports
{
    /// <summary>
    /// IFDOfCustDebCreditAgingList implements this only through members inherited from its base
    /// classes.
    /// </summary>
    public interface iIFDOfInvoiceDetailsSubReport
    {
        /// <summary>
        /// Used for selecting debit or credit records.
        /// </summary>
        Dorlevel.DAL.Core.Common.DebitCredit DebitCredit { get; set; }
        /// <summary>
        /// Add new debit & credit columns for aging reports.
        /// It will show turkish currency type too.
        /// </summary>
        bool AutoTLConversion { get; set; }
        /// <summary>
        /// If auto TL convertion is active, This property gets auto TL conversion date.
        /// </summary>
        DateTime AutoFXDate { get; set; }
        /// <summary>
        /// Provided by the AutoFXRate option of IFDOfCustDebCreditAgingBase, stored under the key
        /// AutoFXRate.
        /// </summary>
        double AutoFXRate { get; set; }
    }
}
