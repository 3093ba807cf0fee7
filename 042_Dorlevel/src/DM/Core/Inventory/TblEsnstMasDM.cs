/*
 * Base data manager whose GetBOMInfo returns the DAL filled with the rows whose STOKKODU equals
 * the given item code. The query is built the same way as in EsnStMasBaseDM.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DM.Core.Inventory
{
    public abstract class TblEsnStMasDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : TblEsnStMasDAL
    {
        public gtDAL GetBOMInfo(string itemCode)
        {
            using (SelectQueryBuilder selectQueryBuilder = GetNewSelectQueryBuilder(true))
            {
                selectQueryBuilder.AddFilter(new SQLCondition("STOKKODU", SQLOperator.Equal, itemCode));
                return FillBySelectQueryBuilder(selectQueryBuilder);
            }
        }
    }
}
