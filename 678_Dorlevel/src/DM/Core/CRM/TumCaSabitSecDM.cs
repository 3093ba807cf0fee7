/*
 * Lists distinct CARI_KOD values from CRMCASABITSEC for a type and status and joins them into one
 * comma-separated string.
 */
using System.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.Customer;

namespace Dorlevel.DM.Core.CRM
{
    public class TumCaSabitSecDM : TblCaSabitDMBase<TumCaSabitSecDAL>
    {
        /// <summary>
        /// Status rsOpen keeps only DURUM='O' rows and rsClosed keeps the rest. Any other status adds
        /// no status filter. Type 2 drops the type filter.
        /// </summary>
        private DataTable getVisibleCustomerCodesDT(byte type, byte status)
        {
            string sql = "";

            string rowStatus = "";
            switch ((RecordState)status)
            {
                case RecordState.rsOpen:
                    rowStatus = " DURUM='O' ";
                    break;
                case RecordState.rsClosed:
                    rowStatus = " DURUM<>'O' ";
                    break;
            }

            // For open status and type 1 the text is " DURUM='O'  AND TIP=1"; for another status
            // and type 1 it is " TIP=1", and when type 2 is also given the WHERE clause is left
            // out.
            string typeCond = type == 2 ? "" : (rowStatus.Length > 0 ? " AND" : "") + " TIP=" + type;

            sql += "SELECT DISTINCT CARI_KOD ";
            sql += "FROM CRMCASABITSEC ";
            if (!string.IsNullOrEmpty(rowStatus + typeCond))
                sql += "WHERE " + rowStatus + typeCond;

            return Fill(sql.ToString());
        }

        public string GetVisibleCustomerCodes(byte type, byte status)
        {
            DataTable dt = getVisibleCustomerCodesDT(type, status);
            string result = "";
            foreach (DataRow row in dt.Rows)
            {
                // Codes are joined without quotes or trimming; an empty result gives an empty
                // string, and the trailing comma is removed.
                result += row[0] + ",";
            }

            if (result.Length > 0)
                result = result.Substring(0, result.Length - 1);
            return result;
        }
    }
}
