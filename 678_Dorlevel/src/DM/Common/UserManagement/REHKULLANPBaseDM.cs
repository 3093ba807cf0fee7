using System;
using Dorlevel.DAL.Common.UserManagement;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Common.UserManagement
{
    /// <summary>
    /// BaseData Managers Department of User file
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class REHKULLANPBaseDM<T>
        : NECODMReadOnly<T>
        where T : REHKULLANPBaseDAL
    {
        ///<summary>
        /// Gets All users.
        ///</summary>
        ///<return>All user objects in the T type.</return>
        public T GetAllUsers()
        {
            // No filter, so this includes the system user rows that GetUsers leaves out.
            using (SelectQueryBuilder QueryBuilder = GetNewSelectQueryBuilder(true))
            {
                return FillBySelectQueryBuilder(QueryBuilder);
            }
        }

        ///<summary>
        ///Gets all users exceptin the systemstaff.
        ///</summary>
        ///<return>User objects in the T type.</return>
        public T GetUsers()
        {
            using (SelectQueryBuilder QueryBuilder = GetNewSelectQueryBuilder(true))
            {
                // Restricts to the logged-in package segment and excludes user number "0". The
                // number is compared as a string.
                QueryBuilder.AddFilter(new SQLCondition("SUBE_KODU", SQLOperator.Equal, LogonDetail.currentLogonDetail.PackageSegmentValue));
                QueryBuilder.AddFilter(new SQLCondition("KULLANICI_NO", SQLOperator.NotEqual, "0"));
                return FillBySelectQueryBuilder(QueryBuilder);
            }
        }
    }
}
