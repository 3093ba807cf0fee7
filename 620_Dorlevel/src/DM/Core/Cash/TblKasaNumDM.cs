/*
 * Base data manager for the cash voucher numbering rows in KASANUM, generic over the record type.
 */
using System.Text;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.DM.Core.Cash
{
    public abstract class TblKasaNumDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblKasaNumDAL
    {
        /// <summary>
        /// Writes the voucher number of a cash movement record back to the KASANUM row with the
        /// same IO, type and desk code. The value is stored exactly as given, with no increment
        /// applied here. If no row matches, nothing is updated and no row is inserted.
        /// </summary>
        public void UpdateNum(TblKasaDAL DalObject)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                StringBuilder sqlStr = new StringBuilder();
                sqlStr.AppendLine("UPDATE KASANUM");
                sqlStr.AppendLine("SET");
                sqlStr.AppendLine("FISNO = " + RCDBCoreLib.GetParam("FISNO"));
                sqlStr.AppendLine("WHERE");
                sqlStr.AppendLine("IO = " + RCDBCoreLib.GetParam("IO"));
                sqlStr.AppendLine("AND TIP = " + RCDBCoreLib.GetParam("TIP"));
                sqlStr.AppendLine("AND KSMAS_KOD = " + RCDBCoreLib.GetParam("KSMAS_KOD"));

                cmd.CommandText = sqlStr.ToString();
                cmd.AddParameter("FISNO", DbType.String, DalObject.VoucherNo);
                cmd.AddParameter("IO", DbType.String, DalObject.IO);
                cmd.AddParameter("TIP", DbType.String, DalObject.Type);
                cmd.AddParameter("KSMAS_KOD", DbType.String, DalObject.CashMasterCode);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
