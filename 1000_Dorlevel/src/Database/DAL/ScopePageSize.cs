/*
 * Disposable scope that, when the data manager has no scope page size and PageSize is above zero,
 * sets the scope page size to PageSize + 1 (20 becomes 21) and clears it on dispose. An outer
 * value already set is left untouched, so inner scopes change nothing.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.Database.DAL
{
    class ScopePageSize<T> : IDisposable where T : NECODALRoot
    {
        private bool fChanged;
        private NECODMReadOnlyNavigation<T> fDM;

        public ScopePageSize(NECODMReadOnlyNavigation<T> dm)
        {
            this.fDM = dm;

            this.fChanged = (RCCoreLib.NotAssigned(this.fDM.fScopePageSize) && this.fDM.PageSize > 0);
            if (fChanged)
                this.fDM.fScopePageSize = dm.PageSize + 1;
        }

        public void Dispose()
        {
            if (fChanged)
                this.fDM.fScopePageSize = null;
            GC.SuppressFinalize(this);
        }
    }
}
