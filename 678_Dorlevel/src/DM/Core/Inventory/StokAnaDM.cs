/*
 * Loads the full stock rows for the stock codes listed in a table passed in.
 */
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database.SQLQuery;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dorlevel.DM.Core.Inventory
{
    public class STOKANADM : STOKANABASEDM<STOKANADAL>
    {
        /// <summary>
        /// Collects STOK_KODU from every row of dt, duplicates included, and fills the rows whose
        /// STOK_KODU is in that list with an IN condition. The builder is disposed once Fill
        /// returns.
        /// </summary>
        public DataTable GetItemDetails(DataTable dt)
        {
            List<string> lstItems = new List<string>(); 

            for(int i=0; i<dt.Rows.Count; i++)
            {
                lstItems.Add(dt.Rows[i]["STOK_KODU"].ToString());
            }            

            using (SelectQueryBuilder qb = base.GetNewSelectQueryBuilder(false))
            {
                qb.AddFilter(new SQLInCondition("STOK_KODU", lstItems.ToArray()));
                return base.Fill(qb);
            }
        }
    }
}
