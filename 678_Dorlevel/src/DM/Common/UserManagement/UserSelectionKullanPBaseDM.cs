/*
 * Read-only data module over user rows, where KULLANICI_NO splits real users (above -1) from
 * groups (below -1). Each query starts from a fresh select builder, adds at most one filter and
 * fills the typed result set.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common.UserManagement;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages.Globals;
using Dorlevel.Database;

namespace Dorlevel.DM.Common.UserManagement
{
    public abstract class UserSelectionKullanPBaseDM<T> : NECODMReadOnly<T> where T : UserSelectionKullanPBaseDAL
    {
        /// <summary>
        /// Kullanıcı grubuna bakmadan kullanıcıları getirecek
        /// </summary>
        public T GetUsers()
        {
            using (SelectQueryBuilder selQuery = base.GetNewSelectQueryBuilder(true))
            {
                // Includes user number 0 and above. A row numbered exactly -1 is returned by
                // neither GetUsers nor GetGroups, only by GetAll.
                selQuery.AddFilter(new SQLCondition("KULLANICI_NO", SQLOperator.Great, -1));
                
                return base.FillBySelectQueryBuilder(selQuery);
            }
        }

        public T GetGroups()
        {
            using (SelectQueryBuilder selQuery = base.GetNewSelectQueryBuilder(true))
            {
                selQuery.AddFilter(new SQLCondition("KULLANICI_NO", SQLOperator.Less, -1));

                return base.FillBySelectQueryBuilder(selQuery);
            }
        }

        public T GetAll()
        {
            using (SelectQueryBuilder selQuery = base.GetNewSelectQueryBuilder(true))
            {
                return base.FillBySelectQueryBuilder(selQuery);
            }
        }

        public T GetAllWithBranchId(bool isOnlyCurrentBranch)
        {
            using (SelectQueryBuilder selQuery = base.GetNewSelectQueryBuilder(true))
            {
                if (isOnlyCurrentBranch)
                {
                    // With true, keeps only rows whose segment field equals the current database's
                    // segment value; false gives the same result as GetAll.
                    selQuery.AddFilter(new SQLCondition(RCGlobals.Current.SegmentFieldName, SQLOperator.Equal, RCGlobals.Current.CurrentDB.DBSegmentValue));
                }
                return base.FillBySelectQueryBuilder(selQuery);
            }
            
        }


    }
}
