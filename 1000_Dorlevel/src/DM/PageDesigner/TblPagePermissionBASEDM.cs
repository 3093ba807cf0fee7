/*
 * Abstract base for page permission data managers. It adapts the non-generic
 * IPDGenericDMInterface<TblPagePermissionBASEDAL> calls to the typed gtPagePermissionDAL
 * operations of NECODMRoot by casting. Records are keyed by page id, user group id and branch id,
 * in that order. Passing a DAL of another derived type makes the cast throw InvalidCastException.
 */
#region Using Directives

using System;

using Dorlevel.Database;
using Dorlevel.Database.DAL;


using Dorlevel.DAL;
using Dorlevel.DAL.PageDesigner;

#endregion

namespace Dorlevel.DM.PageDesigner
{
    public abstract class TblPagePermissionBASEDM<gtPagePermissionDAL> : NECODMRoot<gtPagePermissionDAL>, IPDPagePermissionDM
        where gtPagePermissionDAL : TblPagePermissionBASEDAL
    {
        
        private gtPagePermissionDAL GetPagePermission(int PageID, int UserGroupEoneID, object BranchId)
        {
            return fillByPKValues(PageID, UserGroupEoneID, BranchId);
        }


        #region IPDGenericDMInterface<TblPagePermissionBASEDAL> Members

        void IPDGenericDMInterface<TblPagePermissionBASEDAL>.Insert(TblPagePermissionBASEDAL pdDAL)
        {
            Insert((gtPagePermissionDAL)pdDAL);
        }

        void IPDGenericDMInterface<TblPagePermissionBASEDAL>.Update(TblPagePermissionBASEDAL pdDAL)
        {
            Update((gtPagePermissionDAL)pdDAL);
        }

        void IPDGenericDMInterface<TblPagePermissionBASEDAL>.Delete(TblPagePermissionBASEDAL pdDAL)
        {
            Delete((gtPagePermissionDAL)pdDAL);
        }

        TblPagePermissionBASEDAL IPDGenericDMInterface<TblPagePermissionBASEDAL>.Get(params object[] PKValues)
        {
            // Expects exactly three key values. The first two must be boxed ints, since an
            // unboxing cast fails for a boxed long; the branch id is passed as is.
            return GetPagePermission((int)PKValues[0], (int)PKValues[1], PKValues[2]);
        }

        TblPagePermissionBASEDAL IPDGenericDMInterface<TblPagePermissionBASEDAL>.PrepareNewDAL()
        {
            return PrepareNewDAL();
        }

        #endregion

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            // The explicit interface member cannot be reached through this, so the call goes to
            // the Dispose inherited from NECODMRoot.
            this.Dispose();
        }

        #endregion
    }
}
