using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    ///     Exposes public methods for manipulating a cashed or protested note.
    /// </summary>
    public interface IBouncedProtestedUI
    {
        /// <summary>
        ///     Gets the cashed or protested notes for managing a note in the UI.
        /// </summary>
        /// <param name="filter">Defines a filter for querying data.</param>
        /// <returns>
        ///     Returns a business object encapsulating data 
        ///     corresponding a cashed or protested note.
        /// </returns>
        UICekSenExtendedDAL GetData(SQLFilter filter);

        /// <summary>
        /// Get the last statement number for filtering for the serial number.
        /// </summary>
        /// <param name="serialNo">Serial number.</param>
        /// <returns>Returns the last statement number.</returns>
        int GetLastStatementNoBySerialCode(string serialNo);

        /// <summary>
        ///     Performs a bounce bank return transaction for a cashed or protested
        ///     note using the given business object encapsulating the data entered
        ///     for the transaction.
        /// </summary>
        /// <param name="data">Defines a business object encapsulating the transaction data.</param>
        /// <returns>Returns the code of the generated transaction.</returns>
        string DoBankReturn(IFDOfBouncedProtested data);

        /// <summary>
        ///     Performs a bounce supplier return transaction for a cashed or protested
        ///     note using the given business object encapsulating the data entered
        ///     for the transaction.
        /// </summary>
        /// <param name="data">Defines a business object encapsulating the transaction data.</param>
        /// <returns>Returns the code of the generated transaction.</returns>
        string DoSupplierReturn(IFDOfBouncedProtested data);
    }
}
