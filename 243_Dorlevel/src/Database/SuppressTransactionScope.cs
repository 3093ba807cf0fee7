/*
 * Wraps System.Transactions scopes for use in using blocks. The base class disposes the held
 * scope, one variant creates a transaction scope only when asked, and another suppresses any
 * ambient transaction.
 */
using System;
using System.Transactions;
using Dorlevel.Core;

namespace Dorlevel.Database
{
    public abstract class BaseTransactionScope : IDisposable
    {
        #region IDisposable Members
        protected TransactionScope fTransactionScope;


        /// <summary>
        /// Disposing a TransactionScope that was not completed rolls back its transaction.
        /// </summary>
        public void Dispose()
        {
            if (RCCoreLib.Assigned(fTransactionScope))
                RCCoreLib.DisposeObject(fTransactionScope);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public class ConditionalTransactionScope : BaseTransactionScope
    {
        #region Constructor
        /// <summary>
        /// With false no scope exists, so Complete does nothing and the code runs under whatever
        /// ambient transaction is already in place.
        /// </summary>
        public ConditionalTransactionScope(bool transactionCondition)
        {
            if (transactionCondition)
                fTransactionScope = new TransactionScope();
        }
        #endregion

        public void Complete()
        {
            if (RCCoreLib.Assigned(fTransactionScope))
                fTransactionScope.Complete();
        }
    }

    public class SuppressTransactionScope : BaseTransactionScope
    {
        #region Constructor and Destructor
        public SuppressTransactionScope()
        {
            // Work inside this block runs with no ambient transaction, so it is not rolled back
            // with an enclosing transaction.
            fTransactionScope = new TransactionScope(TransactionScopeOption.Suppress);
        }
        #endregion

    }

}
