/*
 * Thin data access class whose methods pass a table and filter, or raw SQL text, to its base
 * class's Fill methods and return the resulting DataTable.
 */
using System.Data;

using Dorlevel.DAL.Common;
using Dorlevel.DM;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
namespace Dorlevel.DM.Common
{
    public class CommonDM : NECOBasicDM
    {
        public DataTable GetFilteredData(DataTable table, SQLFilter sqlFilter)
        {
            // Passes -1 as the maxRecord value.
            return GetFilteredData(table, sqlFilter, -1);
        }
        public DataTable GetFilteredData(DataTable table, SQLFilter sqlFilter, int maxRecord)
        {
            return base.Fill(table, sqlFilter, maxRecord);
        }
        public DataTable GetQueryResult(string sql) { return base.Fill(sql); }
    }

    
}
