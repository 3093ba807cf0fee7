/*
 * Opens a scope with the Suppress option, so work inside it runs outside any ambient transaction
 * until Dispose.
 */
namespace Dorlevel.Database;


using System.Transactions;


public class SuppressTransactionScope : BaseTransactionScope
{
    public SuppressTransactionScope() 
    {
         fTransactionScope = new TransactionScope(TransactionScopeOption.Suppress);
    }
}
