/*
 * Works on CAHAR customer transactions. TblCaharDM makes every derived DM validate through
 * CaharCRUDValidator, and CaharBaseWFDM adds direct database operations on top. These cover a
 * procedure-based delete after a check by the nested IntegrityValidatorDM, a currency type lookup,
 * a bulk delete of qualifying customers' rows, a point sum and a balance through the CARIBAKIYEBUL
 * procedure. Each operation creates and disposes its own command from DBConnection. SQL
 * placeholders come from RCDBCoreLib.GetParam and are formatted into the text, while values travel
 * as bound parameters of the same name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Security.Permissions;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.RCReader;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Database.RCCommand;
using Dorlevel.Data;
using Dorlevel.Packages;
using System.Data.SqlTypes;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.Customer
{
    public abstract class TblCaharDM<T> : WFDM<T> where T : TblCaharDAL
    {
        public TblCaharDM()
            : base()
        {

        }
        /// <summary>
        /// Every DM on this base validates through CaharCRUDValidator.
        /// </summary>
        protected override DALBaseValidation<T> GetDALValidationInstance()
        {
            return new CaharCRUDValidator<T>();
        }
    }
    public class CaharBaseWFDM<T> : TblCaharDM<T> where T : CaharDAL
    {
        #region CrossModuleRuleEnvironment Support
        /// <summary>
        /// Copies the first row of dt onto the NSP_CAHAR_DBOP parameters of the same names. Other
        /// rows are ignored, and an empty table throws on Rows[0].
        /// </summary>
        private void FillDBCommandByDataTable(IRCDBCommand cmd, DataTable dt)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "NSP_CAHAR_DBOP";
            cmd.AddParameter("CARI_KOD", DbType.String, dt.Rows[0]["CARI_KOD"]);
            cmd.AddParameter("TARIH", DbType.DateTime, dt.Rows[0]["TARIH"]);
            cmd.AddParameter("VADE_TARIHI", DbType.DateTime, dt.Rows[0]["VADE_TARIHI"]);
            cmd.AddParameter("BELGE_NO", DbType.String, dt.Rows[0]["BELGE_NO"]);
            cmd.AddParameter("ACIKLAMA", DbType.String, dt.Rows[0]["ACIKLAMA"]);
            cmd.AddParameter("HKA", DbType.String, dt.Rows[0]["HKA"]);
            cmd.AddParameter("BORC", DbType.Double, dt.Rows[0]["BORC"]);
            cmd.AddParameter("ALACAK", DbType.Double, dt.Rows[0]["ALACAK"]);
            cmd.AddParameter("DOVIZ_TURU", DbType.Byte, dt.Rows[0]["DOVIZ_TURU"]);
            cmd.AddParameter("DOVIZ_TUTAR", DbType.Double, dt.Rows[0]["DOVIZ_TUTAR"]);
            cmd.AddParameter("RAPOR_KODU", DbType.String, dt.Rows[0]["RAPOR_KODU"]);
            cmd.AddParameter("F9SC", DbType.String, dt.Rows[0]["F9SC"]);
            cmd.AddParameter("HAREKET_TURU", DbType.String, dt.Rows[0]["HAREKET_TURU"]);
            cmd.AddParameter("SUBE_KODU", DbType.Int16, dt.Rows[0]["SUBE_KODU"]);
            cmd.AddParameter("MIKTAR", DbType.Double, dt.Rows[0]["MIKTAR"]);
            cmd.AddParameter("KAPATILMIS_TUTAR", DbType.Double, dt.Rows[0]["KAPATILMIS_TUTAR"]);
            cmd.AddParameter("ODEME_GUNU", DbType.Int16, dt.Rows[0]["ODEME_GUNU"]);
            cmd.AddParameter("PLASIYER_KODU", DbType.String, dt.Rows[0]["PLASIYER_KODU"]);
            cmd.AddParameter("ENT_REF_KEY", DbType.String, dt.Rows[0]["ENT_REF_KEY"]);
            cmd.AddParameter("RAPOR_KODU2", DbType.String, dt.Rows[0]["RAPOR_KODU2"]);
            cmd.AddParameter("PROJE_KODU", DbType.String, dt.Rows[0]["PROJE_KODU"]);
        }
        #endregion CrossModuleRuleEnvironment Support
        /// <summary>
        /// Runs the integrity check in its own DM, which is disposed before the delete command is
        /// built, then calls NSP_CAHAR_DBOP with OP_CODE "D".
        /// </summary>
        public void DeleteTransaction(int TransactionID)
        {
            using (IntegrityValidatorDM dm = new IntegrityValidatorDM())
            {
                RCCoreLib.Assert(dm.IsIntegratedTransaction(TransactionID), "Customer Transaction Record that inserted by Integration Module can't be deleted.");
            }
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "NSP_CAHAR_DBOP";
                // Every data parameter is sent as an empty string, zero or SqlDateTime.MinValue;
                // only INC_KEY_NUMBER, OP_CODE, ONAYTIPI and ONAYNUM are given specific values.
                cmd.AddParameter("SUBE_KODU", DbType.Int16, 0);
                cmd.AddParameter("CARI_KOD", DbType.String, "");
                cmd.AddParameter("TARIH", DbType.DateTime, SqlDateTime.MinValue);
                cmd.AddParameter("HKA", DbType.String, "");
                cmd.AddParameter("HAREKET_TURU", DbType.String, "");
                cmd.AddParameter("BELGE_NO", DbType.String, "");
                cmd.AddParameter("ACIKLAMA", DbType.String, "");
                cmd.AddParameter("VADE_TARIHI", DbType.DateTime, SqlDateTime.MinValue);
                cmd.AddParameter("BORC", DbType.Double, 0);
                cmd.AddParameter("ALACAK", DbType.Double, 0);
                cmd.AddParameter("DOVIZ_TURU", DbType.Byte, 0);
                cmd.AddParameter("DOVIZ_TUTAR", DbType.Double, 0);
                cmd.AddParameter("RAPOR_KODU", DbType.String, "");
                cmd.AddParameter("PLASIYER_KODU", DbType.String, "");
                cmd.AddParameter("PROJE_KODU", DbType.String, "");
                cmd.AddParameter("RAPOR_KODU2", DbType.String, "");
                cmd.AddParameter("MIKTAR", DbType.Double, 0);
                cmd.AddParameter("F9SC", DbType.String, "");
                cmd.AddParameter("KAPATILMIS_TUTAR", DbType.Double, 0);
                cmd.AddParameter("ODEME_GUNU", DbType.Int16, 0);
                cmd.AddParameter("ENT_REF_KEY", DbType.String, "");
                cmd.AddParameter("INC_KEY_NUMBER",DbType.Int32,TransactionID);
                cmd.AddParameter("OP_CODE", DbType.String, "D");
                cmd.AddParameter("ONAYTIPI", DbType.String, "A");
                cmd.AddParameter("ONAYNUM", DbType.Int32, 0);

                // The reader is opened only to execute the procedure and is disposed unread, so
                // any result rows are ignored.
                using (IRCDBReader reader = cmd.ExecuteStoredProcedureReader() as IRCDBReader)
                {
                }
            }
        }
        /// <summary>
        /// Returns the first distinct FIRMA_DOVIZ_TIPI read from the customer's rows with a nonzero
        /// FIRMA_DOVIZ_TUTARI, or 99 when no row matches. The query has no ORDER BY, so when there
        /// are several types this code does not fix which one comes first.
        /// </summary>
        public byte GetFirmFXType(string customerCode)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "SELECT DISTINCT(FIRMA_DOVIZ_TIPI) FROM CAHAR WHERE CARI_KOD={0} AND FIRMA_DOVIZ_TUTARI<>0";
                // The placeholder from RCDBCoreLib.GetParam goes into the text, while the code
                // itself is bound as the CUSTOMERCODE parameter.
                cmd.CommandText = String.Format(cmd.CommandText, RCDBCoreLib.GetParam("CUSTOMERCODE"));
                cmd.AddParameter("CUSTOMERCODE", DbType.String, customerCode);
                using (IRCDBReader reader = cmd.ExecuteReader() as IRCDBReader)
                {
                    return reader.Read() ? reader.GetDBField(0).AsByte : (byte)99;
                }
            }
        }

        /// <summary>
        /// Demands the Delete right for program 11 of module 5 in the TEMELSET package before the
        /// method runs.
        /// </summary>
        [DorlevelPackSecurity(SecurityAction.Demand, Package = PackageType.TEMELSET, ModuleId = 5, ProgramId = 11, SecurityItems = DorlevelPackSecurityItem.Delete)]
        public void CancelTransactions(string CustomerCode)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                StringBuilder sb = new StringBuilder();
                // Deletes CAHAR rows whose CARI_KOD has a matching CASABIT row with C_YEDEK1 'A'
                // or NULL. The subquery is correlated on CARI_KOD, so each CAHAR row is checked
                // against its own customer.
                sb.Append("DELETE FROM CAHAR WHERE CARI_KOD = (");
                sb.Append("SELECT CARI_KOD FROM CASABIT WHERE CAHAR.CARI_KOD = CASABIT.CARI_KOD");
                // With an unassigned CustomerCode no code filter is added, and the rows of every
                // qualifying customer are deleted. The parameter is added only together with its
                // placeholder, so the text and the parameters match.
                if (RCCoreLib.Assigned(CustomerCode))
                {
                    sb.Append(string.Format(" AND CARI_KOD={0}", RCDBCoreLib.GetParam("CUSTCODE")));
                    cmd.AddParameter("CUSTCODE", DbType.String, CustomerCode);
                }
                sb.Append(" AND (C_YEDEK1='A' OR C_YEDEK1 IS NULL)");
                sb.Append(")");
                cmd.CommandText = sb.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        public double GetCustomerPoint(string customerCode)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = String.Format("SELECT SUM(F_YEDEK1) FROM CAHAR WHERE CARI_KOD={0}", RCDBCoreLib.GetParam("CUSTOMERCODE"));
                // Only this query trims the code, and a null customerCode throws here at Trim.
                cmd.AddParameter("CUSTOMERCODE", DbType.String, customerCode.Trim());
                return cmd.ExecuteScalarByDBField().AsDouble;
            }
        }

        public double GetCustomerRemainder(string customerCode, DateTime date, int IncKeyNo, bool OnlyBranch)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // CARIBAKIYEBUL gets SADECESUBE "E" when OnlyBranch is true and "H" otherwise.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "CARIBAKIYEBUL";
                cmd.AddParameter("CARIKOD", DbType.String, customerCode);
                cmd.AddParameter("TARIH", DbType.DateTime, date);
                cmd.AddParameter("INCKEYNO", DbType.Int32, IncKeyNo);
                cmd.AddParameter("SADECESUBE", DbType.String, OnlyBranch ? "E" : "H");
                // Starts as a boxed 0d because the final (double) cast unboxes it. A boxed int 0
                // would throw InvalidCastException when the reader returns no row.
                object retVal = 0d;
                using (IRCDBReader reader = cmd.ExecuteStoredProcedureReader() as IRCDBReader)
                {
                    if (reader.Read())
                    {
                        retVal = reader.GetDBField(0).AsDouble;
                    }
                }
                return (double)retVal;
            }
        }
        public class IntegrityValidatorDM : NECOBasicDM
        {
            public bool IsIntegratedTransaction(int TransactionID)
            {
                // Is true when a CAHAR row with this INC_KEY_NUMBER has an ENT_REF_KEY that is
                // neither NULL nor equal to the empty string bound as ENTREFKEY.
                string selectText = string.Format("SELECT INC_KEY_NUMBER FROM CAHAR WHERE INC_KEY_NUMBER={0} AND (ENT_REF_KEY IS NOT NULL AND ENT_REF_KEY<>{1})", RCDBCoreLib.GetParam("INCKEYNO"), RCDBCoreLib.GetParam("ENTREFKEY"));
                List<BasicDBParameter> parlist = new List<BasicDBParameter>();
                parlist.Add(new BasicDBParameter() { Name = "INCKEYNO", NativeType = typeof(int), Value = TransactionID });
                parlist.Add(new BasicDBParameter() { Name = "ENTREFKEY", NativeType = typeof(string), Value = string.Empty });
                DataTable dt = Fill(selectText, parlist.ToArray());
                return (dt.Rows.Count > 0);
            }
        }
    }
    /// <summary>
    /// Closes the generic base over the plain CaharDAL.
    /// </summary>
    public class CaharWFDM : CaharBaseWFDM<CaharDAL>
    {
        public CaharWFDM()
            : base()
        {
        }
    }
}
