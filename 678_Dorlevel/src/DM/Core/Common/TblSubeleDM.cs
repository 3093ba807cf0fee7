/*
 * Read-only queries over the branch table. They return active branches, either all of them or only
 * those of one entity. Each method builds an AND filter, fills a DAL from it and returns the DAL
 * after the query builder is disposed.
 */
namespace Dorlevel.DM.Core.Common
{
    using Dorlevel.DAL.Core.Common;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;

    public class TblSubeleDM : NECODMReadOnly<TblSubelerDAL>
    {
        public Dorlevel.DAL.Core.Common.TblSubelerDAL GetActiveBranches()
        {
            Dorlevel.DAL.Core.Common.TblSubelerDAL sube;
            using (SelectQueryBuilder sqb = base.GetNewSelectQueryBuilder(false))
            {
                // Leaves out the branch with code -1 and keeps only rows whose AKTIF flag equals
                // "E".
                SQLAndGroup finalCondition = new SQLAndGroup
                (
                    new SQLCondition("SUBE_KODU", SQLOperator.NotEqual, -1),
                    new SQLCondition("AKTIF", SQLOperator.Equal, "E")
                );
                sqb.AddFilter(finalCondition);

                sube = this.FillBySelectQueryBuilder(sqb);
            }
            return sube;
        }

        /// <summary>
        /// Uses the same filter as GetActiveBranches with ISLETME_KODU added. For example, an id of
        /// 3 returns the active branches of entity 3, leaving out code -1. An entity with no
        /// matches gives a DAL with no rows.
        /// </summary>
        public Dorlevel.DAL.Core.Common.TblSubelerDAL getBranchesByEntityId(int EntitiyId)
        {
            Dorlevel.DAL.Core.Common.TblSubelerDAL sube;
            using (SelectQueryBuilder sqb = base.GetNewSelectQueryBuilder(false))
            {
                SQLAndGroup finalCondition = new SQLAndGroup
                (
                    new SQLCondition("ISLETME_KODU", SQLOperator.Equal, EntitiyId),
                    new SQLCondition("SUBE_KODU", SQLOperator.NotEqual, -1),
                    new SQLCondition("AKTIF", SQLOperator.Equal, "E")
                );
                sqb.AddFilter(finalCondition);

                sube = this.FillBySelectQueryBuilder(sqb);
            }
            return sube;
        }
    }
}
