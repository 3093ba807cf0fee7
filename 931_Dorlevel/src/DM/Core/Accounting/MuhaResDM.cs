/*
 * Works with MUHARES, a table that holds 12 months of cumulative debit and credit, journal and
 * journal-date columns in a plain set and an IAS-prefixed set. CheckLegalRecords builds one SELECT
 * over the chosen set. When branch accounting is on, it limits the query to the logged-on branch.
 * It then reads the first row and reports whether any month's journal value is above zero. When no
 * row comes back, it inserts a new record through the DM's own Insert and reports false. This way
 * the next call finds a row.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Forerunner;

namespace Dorlevel.DM.Core.Accounting
{
    /// <summary>
    /// Business Rule Logic for MuhaResDM
    /// </summary>
    public class MuhaResDM : NECODMRoot<MuhaResDAL>
    {
        /// <summary>
        /// Supplies MuhaResValidator as the validation object for MuhaResDAL records. That
        /// validator's new-record hook sets the branch code and zeroes every monthly total.
        /// </summary>
        protected override DALBaseValidation<MuhaResDAL> GetDALValidationInstance()
        {
            return new MuhaResValidator<MuhaResDAL>();
        }

        /// <summary>
        /// Returns true as soon as one of the twelve journal columns in the first row is assigned
        /// and positive. When the query returns no row, it has the side effect of inserting a fresh
        /// MUHARES record.
        /// </summary>
        public bool CheckLegalRecords(bool PrintAdjustedValues)
        {
            bool result = false;

            // The prefix picks the column set. When PrintAdjustedValues is true, KUMULEB01 becomes
            // IASKUMULEB01 everywhere below, in both expressions and aliases. When it is false,
            // the plain names are used.
            string strIasParameter = PrintAdjustedValues ? "IAS" : string.Empty;
            using (Database.RCCommand.IRCDBCommand sqlCommand = DBConnection.CreateCommand() as Database.RCCommand.IRCDBCommand)
            {

                // The statement is built by appending to CommandText, starting from the command's
                // initial text. Each cumulative column is wrapped in RCDBCoreLib.DBCast and
                // aliased back to its own name, so the reader can find it by the original name.
                sqlCommand.CommandText = sqlCommand.CommandText + "SELECT SUBE_KODU,";
                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEB01") + " " + strIasParameter + "KUMULEB01,";
                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEA01") + " " + strIasParameter + "KUMULEA01,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVMIYE01,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVCEKTAR01,";

                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEB02") + " " + strIasParameter + "KUMULEB02,";
                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEA02") + " " + strIasParameter + "KUMULEA02,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVMIYE02,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVCEKTAR02,";

                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEB03") + " " + strIasParameter + "KUMULEB03,";
                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEA03") + " " + strIasParameter + "KUMULEA03,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVMIYE03,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVCEKTAR03,";

                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEB04") + " " + strIasParameter + "KUMULEB04,";
                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEA04") + " " + strIasParameter + "KUMULEA04,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVMIYE04,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVCEKTAR04,";

                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEB05") + " " + strIasParameter + "KUMULEB05,";
                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEA05") + " " + strIasParameter + "KUMULEA05,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVMIYE05,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVCEKTAR05,";

                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEB06") + " " + strIasParameter + "KUMULEB06,";
                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEA06") + " " + strIasParameter + "KUMULEA06,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVMIYE06,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVCEKTAR06,";

                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEB07") + " " + strIasParameter + "KUMULEB07,";
                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEA07") + " " + strIasParameter + "KUMULEA07,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVMIYE07,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVCEKTAR07,";

                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEB08") + " " + strIasParameter + "KUMULEB08,";
                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEA08") + " " + strIasParameter + "KUMULEA08,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVMIYE08,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVCEKTAR08,";

                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEB09") + " " + strIasParameter + "KUMULEB09,";
                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEA09") + " " + strIasParameter + "KUMULEA09,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVMIYE09,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVCEKTAR09,";

                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEB10") + " " + strIasParameter + "KUMULEB10,";
                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEA10") + " " + strIasParameter + "KUMULEA10,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVMIYE10,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVCEKTAR10,";

                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEB11") + " " + strIasParameter + "KUMULEB11,";
                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEA11") + " " + strIasParameter + "KUMULEA11,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVMIYE11,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVCEKTAR11,";

                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEB12") + " " + strIasParameter + "KUMULEB12,";
                sqlCommand.CommandText = sqlCommand.CommandText + RCDBCoreLib.DBCast(strIasParameter + "KUMULEA12") + " " + strIasParameter + "KUMULEA12,";
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVMIYE12,";
                // The twelfth month's last column has no trailing comma, because FROM follows
                // directly.
                sqlCommand.CommandText = sqlCommand.CommandText + strIasParameter + "YEVCEKTAR12";

                // RCDBCoreLib.GetDBFromTable supplies the table reference for MUHARES, rather than
                // using a bare table name.
                sqlCommand.CommandText = sqlCommand.CommandText + " FROM " + RCDBCoreLib.GetDBFromTable("MUHARES");
                using (FrBridgeGlobal currentFrBridgeGlobal = new FrBridgeGlobal(false))
                {
                    // Without branch accounting there is no WHERE clause, and the reader takes
                    // whichever row comes first.
                    if ((currentFrBridgeGlobal.RCBasisClass as RCFRBridge.IGV).BranchSupportAccounting)
                    {
                        sqlCommand.CommandText = sqlCommand.CommandText + " WHERE SUBE_KODU=" + RCDBCoreLib.GetParam("BRANCHCODE");
                        // The branch code is PackageSegmentValue converted to Int16. That is the
                        // same value MuhaResValidator stamps on new records, so a record inserted
                        // below matches this filter on the next call. A value outside the Int16
                        // range throws.
                        sqlCommand.AddParameter("BRANCHCODE", System.Data.DbType.Int16, System.Convert.ToInt16(Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue));
                    }
                }
                using (Database.RCReader.RCDBReader dbRdr = sqlCommand.ExecuteReader() as Database.RCReader.RCDBReader)
                {
                    // Only one row is read; any further rows are ignored.
                    if (dbRdr.Read())
                    {
                        double douYevmiye;
                        // The loop rebuilds each alias with a two-digit month: i=1 gives YEVMIYE01
                        // (or IASYEVMIYE01), and i=12 gives YEVMIYE12. These must match the
                        // aliases in the SELECT.
                        for (int i = 1; i <= 12; i++)
                        {
                            douYevmiye = dbRdr.GetDBFieldByColName(strIasParameter + "YEVMIYE" + i.ToString().PadLeft(2, '0')).AsDouble;
                            // A month counts only if RCCoreLib.Assigned accepts the value and it
                            // is strictly positive; zero or negative values leave the result
                            // false.
                            if (RCCoreLib.Assigned(douYevmiye) && (douYevmiye > 0))
                            {
                                result = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // With no row found, a new DAL is prepared and committed before Insert.
                        // The result stays false, since the new record has no journal values.
                        MuhaResDAL myMuhaResDAL = PrepareNewDAL();
                        myMuhaResDAL.CommitNewRecord();
                        this.Insert(myMuhaResDAL);
                        result = false;
                    }
                }
            }
            return result;
        }
    }
}
