using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.POPS.Core.Inventory
{
    /// <summary>
    /// Inventory transaction listing filter over IFDOfInvTransactionList. Its item and transaction
    /// criteria sit on inner option classes (Inventory, TransactionList) that are no persist
    /// objects, so only the common filter output options of TSFilterPOPS are mapped.
    /// </summary>
    public class InvTransactionListPOPS : Dorlevel.POPS.Core.Common.TSFilterPOPS<IFDOfInvTransactionList>
    {
    }
}
