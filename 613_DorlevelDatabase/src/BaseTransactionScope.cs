/*
 * Holds an optional System.Transactions scope that subclasses create; Dispose ends that scope only
 * when one was created.
 */
namespace Dorlevel.Database;


using System;
using System.Transactions;
using Dorlevel.Core;


public abstract class BaseTransactionScope : IDisposable
{
    #region IDisposable Members
    public void Dispose()
    {
        if (RCCoreLib.Assigned(fTransactionScope))
        {
            RCCoreLib.DisposeObject(fTransactionScope);
        }
        GC.SuppressFinalize(this);
    }
	#endregion

	protected TransactionScope fTransactionScope;
}
