using System;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Common;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// Satýþ ve Pazarlama - Senkronizasyon Ýþlemleri Hareketindeki Veritabaný Ýþlem Metodlarýný
    /// Tutan bazý sýnýf.
    /// </summary>
    /// <typeparam name="gtDAL">Sýnýfýn veri alýþveriþinde kullanacaðý nesne</typeparam>
    public abstract class CRMSyncTraBaseDM<gtDAL> : NECODMRoot<gtDAL>
        where gtDAL : TBLCRMSYNCTRADAL
    {
        /// <summary>
        /// Ana kayda ait hareketleri alýr.
        /// </summary>
        /// <param name="SyncMasID">Üst kaydýn internal anahtarý.</param>
        /// <returns>Ýlgili olduðu üst kaydýn alt kayýt listesi</returns>
        public gtDAL GetRecordsByMasRecord(int SyncMasID)
        {
            // The true argument is passed through unchanged to the base class; it adds no filter
            // of its own.
            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(true))
            {
                // Returns every transaction row whose MASID is the given master key, whatever its
                // TYPE.
                builder.AddFilter(new SQLCondition("MASID", SQLOperator.Equal, SyncMasID));
                return FillBySelectQueryBuilder(builder);
            }
        }

        /// <summary>
        /// Ana kayda ait belli tipteki hareketleri getirir
        /// </summary>
        /// <param name="SyncMasID">Mas kaydýn internal anahtarý</param>
        /// <param name="type">Hareket tipi</param>
        /// <returns>Senkronizasyon nesnesi</returns>
        public gtDAL GetRecordsByType(int SyncMasID, SyncItemType type)
        {
            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(true))
            {
                // The master key and the one stored type code (DBSyncItemType) must both match.
                builder.AddFilter(new SQLCondition("MASID", SQLOperator.Equal, SyncMasID));
                builder.AddFilter(new SQLCondition("TYPE", SQLOperator.Equal, new DBSyncItemType(type).ObjectValue));
                return FillBySelectQueryBuilder(builder);
            }
        }

        /// <summary>
        /// Ýlgili mas kaydýn alýþveriþ kayýtlarýný siler
        /// </summary>
        /// <param name="masID">Mas kaydýn internal anahtarý</param>
        /// <param name="type">Hareket tipi</param>
        public void DeleteRecords(int masID, SyncItemType type)
        {
            using (IDbCommand command = DBConnection.CreateCommand())
            {
                // The key and the type go in as bound parameters, not as text, and a row is
                // deleted only when both MASID and TYPE match.
                command.CommandText = "DELETE FROM CRMEXCHANGETRA" + " WHERE MASID = " + RCDBCoreLib.GetParam("ID") +
                    " AND TYPE = " + RCDBCoreLib.GetParam("TYPEID");
                // This relies on the connection creating an IRCDBCommand. If it does not, the as
                // cast gives null and AddParameter throws a NullReferenceException.
                IRCDBCommand rcCmd = command as IRCDBCommand;
                rcCmd.AddParameter("ID", DBTypeConvert.FromType(typeof(Int32)), masID);
                // The flag is converted by DBSyncItemType to the value stored in TYPE and is bound
                // as a Char, so one call deletes one stored type.
                rcCmd.AddParameter("TYPEID", DBTypeConvert.FromType(typeof(Char)), new DBSyncItemType(type).ObjectValue);
                // The affected row count is ignored, so deleting zero rows does not raise an
                // error.
                command.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Satýþ ve Pazarlama - Senkronizasyon Ýþlemleri Hareket Nesneleri Veri Tabaný Ýþlem 
    /// Sýnýfý
    /// </summary>
    public class CRMSyncTraDM : CRMSyncTraBaseDM<CRMSYNCTRADAL>
    {
    }
}
