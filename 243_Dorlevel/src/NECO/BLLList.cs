/*
 * Abstract list that exposes IBLLListOperations through explicit interface members, each
 * forwarding to a protected abstract Do* hook. DALProcessor reaches a list member through that
 * interface and picks the call by row state. Inserted calls GetInsertItem, Modified calls
 * GetUpdateItem, Deleted calls DeleteItem, and New calls GetNewItem.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Database.DAL;
using Dorlevel.Database;

namespace Dorlevel.NECO
{
    [Serializable]
    public abstract class BLLList<T> : List<T>, IBLLListOperations
    {
        protected abstract void DoDeleteItem(int activeRowIndex);

        protected abstract object DoGetUpdateItem(int activeRowIndex);

        protected abstract object DoGetInsertItem();

        protected abstract object DoGetNewItem();

        protected abstract NECODALRoot DoGetDALRoot();

        #region IBLLListOperations Members

        /// <summary>
        /// Explicit implementation, so these members can only be called through an
        /// IBLLListOperations reference, and subclasses change the behaviour only through the Do*
        /// hooks.
        /// </summary>
        void IBLLListOperations.DeleteItem(int activeRowIndex)
        {
            DoDeleteItem(activeRowIndex);
        }

        object IBLLListOperations.GetUpdateItem(int activeRowIndex)
        {
            return DoGetUpdateItem(activeRowIndex);
        }

        object IBLLListOperations.GetInsertItem() 
        {
            return DoGetInsertItem();
        }

        object IBLLListOperations.GetNewItem()
        {
            return DoGetNewItem();
        }

        NECODALRoot IBLLListOperations.GetDALRoot()
        {
            return DoGetDALRoot();
        }
        #endregion
    }
}
