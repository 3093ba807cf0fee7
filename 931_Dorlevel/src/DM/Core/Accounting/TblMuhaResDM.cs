/*
 * Abstract DM over TblMuhaResDAL. It reuses MuhaResValidator as its validation object, so its new
 * records get the same branch code and zeroed totals as MuhaResDM's.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Accounting;

namespace Dorlevel.DM.Core.Accounting
{
    /// <summary>
    /// Business Rule Logic for TblMuhaResDM
    /// </summary>
    public abstract class TblMuhaResDM : NECODMRoot<TblMuhaResDAL>
    {
        #region Method(s)

        protected override DALBaseValidation<TblMuhaResDAL> GetDALValidationInstance()
        {
            return new MuhaResValidator<TblMuhaResDAL>();
        }

        #endregion Method(s)
    }
}
