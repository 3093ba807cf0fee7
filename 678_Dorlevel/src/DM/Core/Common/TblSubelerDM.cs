/*
 * Branch data model with two queries over the branch table. Both queries keep only rows whose
 * AKTIF is "E" and whose SUBE_KODU is not -1; the second also narrows to one ISLETME_KODU. Each
 * query fills the DAL inside the using block and returns it after the builder is disposed.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Workflow;
using Dorlevel.Workflow;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages;
using System.ServiceModel;

namespace Dorlevel.DM.Core.Common
{
    public class TblSubelerDM : WFDM<TblSubelerDAL>
    {
        public TblSubelerDAL GetActiveBranches()
        {
            TblSubelerDAL outDAL;

            using (var sqb = GetNewSelectQueryBuilder(false))
            {
                // The two conditions are grouped with AND, so a row must satisfy both to be
                // returned.
                SQLAndGroup sqf = new SQLAndGroup(new SQLCondition("SUBE_KODU", SQLOperator.NotEqual, -1), new SQLCondition("AKTIF", SQLOperator.Equal, "E"));
                sqb.AddFilter(sqf);
                outDAL = FillBySelectQueryBuilder(sqb);
            }
            return outDAL;
        }

        public TblSubelerDAL getBranchesByEntityId(int EntitiyId)
        {
            TblSubelerDAL outDAL;

            using (var sqb = GetNewSelectQueryBuilder(false))
            {
                // Has the same conditions as GetActiveBranches, plus an exact match on
                // ISLETME_KODU for the given id.
                SQLAndGroup sqf = new SQLAndGroup(new SQLCondition("ISLETME_KODU", SQLOperator.Equal, EntitiyId), new SQLCondition("SUBE_KODU", SQLOperator.NotEqual, -1), new SQLCondition("AKTIF", SQLOperator.Equal, "E"));
                sqb.AddFilter(sqf);
                outDAL = FillBySelectQueryBuilder(sqb);
            }
            return outDAL;
        }
    }
}
