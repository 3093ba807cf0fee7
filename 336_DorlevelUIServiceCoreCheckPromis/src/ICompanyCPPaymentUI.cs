using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    ///     Exposes public methods for manipulating company check payments.
    /// </summary>
    public interface ICompanyCPPaymentUI
    {
        /// <summary>
        ///     Gets the company checks for managing a note in the UI.
        /// </summary>
        /// <param name="filter">Defines a filter for querying data.</param>
        /// <returns>
        ///     Returns a business object encapsulating data
        ///     corresponding a company check.
        /// </returns>
        UICekSenExtendedDAL GetData(SQLFilter filter);

        /// <summary>
        /// Get the last statement number for filtering for the serial number.
        /// </summary>
        /// <param name="serialNo">Serial number.</param>
        /// <returns>Returns the last statement number.</returns>
        int GetLastStatementNoBySerialCode(string serialNo);

        /// <summary>
        ///     Performs a payment transaction for a company check
        ///     note using the given business object encapsulating the data
        ///     entered for the transaction.
        /// </summary>
        /// <param name="compCheck">Company check</param>
        /// <param name="data">Defines a business object encapsulating the transaction data.</param>
        /// <returns>Returns the code of the generated transaction.</returns>
        string DoCompanyCPPayment(bool compCheck, IFDOfCompanyCPPayment data);
    }
}
