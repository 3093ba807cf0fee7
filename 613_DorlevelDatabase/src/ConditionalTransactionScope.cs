/*
 * Opens a transaction scope only when the constructor's condition is true; Complete and the
 * inherited Dispose do nothing if no scope was opened.
 */
namespace Dorlevel.Database;


using System;
using System.Transactions;
using Dorlevel.Core;


public class ConditionalTransactionScope : BaseTransactionScope
{
    #region req. cons.
    public ConditionalTransactionScope(Boolean transactionCondition)
    {
        if (transactionCondition)
        {
            fTransactionScope = new TransactionScope();
        }
    }
	#endregion

	#region IRCTransactionScope Members
    /// <summary>
    /// Call this before Dispose to commit; a scope disposed without Complete rolls back.
    /// </summary>
    public void Complete()
    {
        if (RCCoreLib.Assigned(fTransactionScope))
        {
            fTransactionScope.Complete();
        }
    }
    #endregion
}
