/*
 * Reads item document rows from the evrak table. The lookups filter on item code, TABLOTIPI 1 and
 * EVRAKTIPI 0, either for all matching rows or for the first one, and another lookup finds a row
 * by its record number. The first-row lookup builds its SQL text by hand, with a row-limit form
 * for each database type.
 */
using System;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database;
using Dorlevel.Catalog;
using Dorlevel.Database.DAL;
using Dorlevel.Packages.Globals;

namespace Dorlevel.DM.Core.Common
{
    public class TBLEVRAKDM : WFDM<TBLEVRAKDAL>
    {
    }
    
    public class EVRAKDM : NECODMReadOnly<EVRAKDAL>
    {
        /// <summary>
        /// All three conditions are joined with AND in one group.
        /// </summary>
        public EVRAKDAL GetItemImages(string itemCode)
        {
            EVRAKDAL result;

            using (SelectQueryBuilder sqlQB = GetNewSelectQueryBuilder(false))
            {
                SQLAndGroup sqlGroup = new SQLAndGroup(new SQLFilter[]{ 
                    new SQLCondition("KOD", SQLOperator.Equal, itemCode), 
                    new SQLCondition("TABLOTIPI", SQLOperator.Equal, 1), 
                    new SQLCondition("EVRAKTIPI", SQLOperator.Equal, 0) });

                sqlQB.AddFilter(sqlGroup);
                result = FillBySelectQueryBuilder(sqlQB);
            }
            return result;            
        }
        
        public EVRAKDAL GetItemTop1Image(string itemCode)
        {
            string sql;
            // Single quotes are doubled because the code is placed inside a quoted SQL literal. A
            // null code is concatenated as an empty string, so it searches for KOD=''.
            string safeItemCode = itemCode == null ? null : itemCode.Replace("'", "''");
            // Oracle limits rows with ROWNUM, while other databases use TOP 1.
            if(RCGlobals.Current.CurrentDB.DType == DataBaseType.Oracle)
                sql = "select * from evrak where TABLOTIPI=1 and EVRAKTIPI=0 and KOD='" + safeItemCode + "' AND ROWNUM <= 1 ";
            else
                sql = "select top 1 * from evrak where TABLOTIPI=1 and EVRAKTIPI=0 and KOD='" + safeItemCode + "'";
            return FillBySql(sql);
        }

        /// <summary>
        /// Belirtilen ID ye göre bir imaj dosyasi getirir.
        /// </summary>
        /// <param name="docId">Belgenin Id si.</param>
        public EVRAKDAL GetImage(int docId)
        {
            EVRAKDAL result;

            using (SelectQueryBuilder sqlQB = GetNewSelectQueryBuilder(false))
            {

                // Matches on KAYITNO only.
                sqlQB.AddFilter(new SQLCondition( "KAYITNO", SQLOperator.Equal, docId));
                result = FillBySelectQueryBuilder(sqlQB);
            }
            return result;
        }
    }
}
