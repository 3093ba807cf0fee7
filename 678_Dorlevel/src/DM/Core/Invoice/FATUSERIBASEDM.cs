/*
 * Reads invoice-series rows for a DAL type D. GetRecord fetches one row by branch code and type
 * through the primary-key helper. GetRecords and GetRecordsByTypes take the table name from the
 * first NECODALClassAttribute on D, searching inherited attributes too. Both return null when the
 * attribute list is not assigned.
 */
namespace Dorlevel.DM.Core.Invoice
{
    using System;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Invoice;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.Core;

    public abstract class FATUSERIBASEDM<D> : NECODMRoot<D>
        where D : TBLFATUSERI
    {
        public D GetRecord(Int16 BranchCode, Int16 Type)
        {
            return fillByPKValues(BranchCode, Type);
        }

        public D GetRecords()
        {
            Type type = typeof(D);
            object[] matchDALAtbList = type.GetCustomAttributes(typeof(NECODALClassAttribute), true);

            if (RCCoreLib.NotAssigned(matchDALAtbList))
                return null;

            string pTableName = (matchDALAtbList[0] as NECODALClassAttribute).PTableName;
            string sql = "SELECT * FROM " + pTableName;

            return FillBySql(sql);
        }

        public D GetRecordsByTypes(string[] Types)
        {
            Type type = typeof(D);
            object[] matchDALAtbList = type.GetCustomAttributes(typeof(NECODALClassAttribute), true);

            if (RCCoreLib.NotAssigned(matchDALAtbList))
                return null;

            string pTableName = (matchDALAtbList[0] as NECODALClassAttribute).PTableName;
            string sql = "SELECT * FROM " + pTableName + " WHERE ";

            // Each type string is parsed as Int16, and one that does not parse becomes NULL, which
            // no IN test matches. Only numbers or NULL reach the SQL text. For example,
            // {"1","x","3"} gives TYPE IN ( 1,NULL,3 ).
            sql += "TYPE IN ( ";
            for (int i = 0; i < Types.Length; i++)
            {
                Int16 typeValue;
                sql += Int16.TryParse(Types[i], out typeValue) ? typeValue.ToString() : "NULL";
                if (i < Types.Length - 1)
                    sql += ",";
            }

            sql += " )";

            return FillBySql(sql);
        }
    }
}
