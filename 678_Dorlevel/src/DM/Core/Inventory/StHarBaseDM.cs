/*
 * Serves stock movement rows from the STHAR table, typed by the gtDAL row class. Reads either send
 * SQL text and fill rows through fillByCommand, or call stored procedures. Writes hand off to the
 * base Insert, Update and DeleteByPKValues. An update reloads the stored row and copies onto it
 * only the mapped properties the caller has set, then saves that merged row.
 */
using System;
using System.Linq;
using System.Text;

using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database.DAL;

using RCFRBridge;
using RCGlobalBridge;

using Dorlevel.Core.ObjectsRelationMapping;
using System.Data;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;
using Dorlevel.BLL.Core.Inventory;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.DAL.Core;
using Dorlevel.Database;
using System.Reflection;
using System.Security.Permissions;

namespace Dorlevel.DM.Core.Inventory
{
    /// <typeparam name="gtDAL">Database access layer</typeparam> 
    public class StHarBaseDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : TBLStHarBaseDAL
    {
        /// <summary>
        /// Gets inventory codes from stock movements by the given filter
        /// </summary>
        /// <returns></returns>
        public gtDAL GetTopSellingInventory(string sqlFilter, int topN)
        {
            StringBuilder sqlStmt = new StringBuilder();
            // The filter text is appended right after the table name, so the caller must supply a
            // leading space and any WHERE clause.
            sqlStmt.Append(" SELECT  STOK_KODU FROM STHAR");
            sqlStmt.Append(sqlFilter);

            using (IRCDBCommand dbCmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                dbCmd.CommandText = sqlStmt.ToString();
                return fillByCommand(dbCmd);
            }
        }
        /// <summary>
        /// gets sthar rows from fisno
        /// </summary>
        /// <param name="fisNo"></param>
        /// <returns></returns>
        public gtDAL GetStHarFromFisNo(string fisNo)
        {
            StringBuilder strSQL = new StringBuilder();

            // GetParam builds the provider-specific placeholder for "FisNo", so it matches the
            // parameter added below by the same name.
            strSQL.Append("SELECT * FROM STHAR WHERE FISNO=" + RCDBCoreLib.GetParam("FisNo"));

            using (IRCDBCommand dbCmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                dbCmd.CommandText = strSQL.ToString();
                dbCmd.AddParameter("FisNo", DbType.String, fisNo);
                return fillByCommand(dbCmd);
            }
        }

        #region Methods
        /// <summary>
        /// İşlemleri iptal eder.
        /// </summary>
        /// <returns></returns>
        [DorlevelPackSecurity(SecurityAction.Demand, Package = PackageType.TEMELSET, ModuleId = 4, ProgramId = 94, SecurityItems = DorlevelPackSecurityItem.Delete)]
        public bool CancelItemTransactions()
        {
            bool retVal = false;

            try
            {
                using (IRCDBCommand dbCmd = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // Only admin users run the cancel procedure; every other user takes the error
                    // branch, and the method returns false.
                    if (RCGlobals.Current.CurrentUser.Admin)
                    {
                        dbCmd.CommandType = CommandType.StoredProcedure;
                        dbCmd.CommandText = "NSP_STHAR_IPTAL";
                        // PackageSegmentValue is converted to a 16-bit branch code. A value that
                        // does not convert throws, and the catch below handles it.
                        dbCmd.AddParameter("SUBE_KODU", DbType.Int16, Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue));

                        dbCmd.ExecuteNonQuery();

                        retVal = true;
                    }
                    else
                    {
                        RCCoreLib.RaiseErrByCondition(!RCGlobals.Current.CurrentUser.Admin, this, typeof(RCException<StHarDM>), "Admin olmayan kullanıcı işlem yapamaz!");
                        retVal = false;
                    }
                }
            }
            catch (Exception _exp)
            {
                // Any failure in the block is reported through RaiseErr as an
                // RCException<StHarDM>, with the original exception attached.
                RCCoreLib.RaiseErr(this, typeof(RCException<StHarDM>), _exp.Message, _exp);
                retVal = false;
            }

            return retVal;
        }

        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            // Validation for this manager uses the STHAR base rules, typed to the same gtDAL.
            return new TblStHarBaseDALValidation<gtDAL>();
        }

        /// <summary>
        /// Seçilen stoğun belirtilen tarihe kadarki miktarını bulur.
        /// </summary>
        /// <param name="itemCode">Stok Kodu.</param>
        /// <param name="date">Tarih.</param>
        /// <param name="IncKeyNo">Fiş-satır tablosu ile birleştirme.</param>
        /// <returns></returns>
        public double GetItemBalance(string itemCode, DateTime date, int IncKeyNo, short branchCode, bool allBranch)
        {
            using (IRCDBCommand sqlCmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.CommandText = "STOKBAKIYEBUL";
                sqlCmd.AddParameter("STOKKOD", DbType.String, itemCode);
                sqlCmd.AddParameter("TARIH", DbType.DateTime, date);
                sqlCmd.AddParameter("INCKEYNO", DbType.Int32, IncKeyNo);
                // The short branch code is sent to the procedure as a string parameter.
                sqlCmd.AddParameter("SUBEKODU", DbType.String, branchCode);
                // The flag is inverted: allBranch true sends "H" and false sends "E".
                sqlCmd.AddParameter("SADECESUBE", DbType.String, allBranch ? "H" : "E");
                // Starts as a boxed double zero, so the cast below returns 0 when the procedure
                // gives no row.
                object sonuc = 0d;

                using (IRCDBReader dataReader = sqlCmd.ExecuteStoredProcedureReader() as IRCDBReader)
                {
                    if (dataReader.Read())
                    {
                        sonuc = dataReader.GetDBField(0).AsDouble;
                    }
                }

                return (double)sonuc;
            }
        }

        /// <summary>
        /// Kaydı ekler.
        /// </summary>
        /// <param name="dalObject">Eklenecek nesne.</param>
        public void InsertTransaction(gtDAL dalObject)
        {
            Insert(dalObject);
        }

        /// <summary>
        /// Kaydı günceller.
        /// </summary>
        /// <param name="dalObject">Güncellenecek nesne.</param>
        public void UpdateTransaction(gtDAL dalObject)
        {
            // Reloads the stored row by its RecordId, which becomes the base for the merge.
            gtDAL dalObjectOrg = fillByPKValues(dalObject.RecordId);

            PropertyInfo[] propInfo = dalObjectOrg.GetType().GetProperties();

            foreach (PropertyInfo pI in propInfo)
            {
                NECOBaseDALPropertyAttribute pA = NECODALRoot.GetPIAttribute(pI);


                // A property is copied only if it has a DB mapping attribute, a setter and an
                // assigned value on the incoming object. For example, if only a quantity is set on
                // dalObject, just that quantity changes and every other column keeps its stored
                // value. So this method cannot clear a column to null.
                if (pA.Assigned() && pA is NECODBDALPropertyAttribute && pI.GetSetMethod().Assigned() && pI.GetValue(dalObject, null).Assigned())
                    ObjectPropertyHelper.SetValueByPropertyName(dalObjectOrg, pI.Name, pI.GetValue(dalObject, null));
            }

            // The merged original is saved, not the caller's object, so the caller's instance is
            // left as it was.
            Update(dalObjectOrg);
        }

        /// <summary>
        /// Kaydı siler.
        /// </summary>
        /// <param name="recordId">Silinecek nesnenin Id sü</param>
        public void DeleteTransaction(int recordId)
        {
            // Deletes by the primary key value alone, without loading the row first.
            DeleteByPKValues(recordId);
        }
        #endregion Methods
    }
}
