/*
 * Reads customer summary data for CRM customer views. Two methods call stored procedures and keep
 * the first column of the first row as XML text in a CRMMyCustomerDAL. The risk method builds SQL
 * per database type so that both SQL Server and Oracle return the risk figures as a single XML
 * string. Each method creates and disposes its own command on DBConnection.
 */
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using System;
using System.Data;
using System.Text;


namespace Dorlevel.DM.Core.CRM
{
    public class CRMMyCustomerDM : Dorlevel.Database.DAL.NECOBasicDM
    {
        public CRMMyCustomerDAL GetMyCustomerInfo(string CustomerCode, bool ControlReturns)
        {
            CRMMyCustomerDAL result = new CRMMyCustomerDAL();
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "NSP_MUSTERIMBILGISIGETIR";

                cmd.AddParameter("CARI_KOD", DbType.String, CustomerCode);
                // The activity date is always today, so the returned figures reflect the current
                // day.
                cmd.AddParameter("AKTTARIH", DbType.DateTime, DateTime.Today);
                cmd.AddParameter("IADEKONTROL", DbType.Boolean, ControlReturns);

                using (IDataReader reader = cmd.ExecuteStoredProcedureReader())
                {
                    // Only the first row is read; if there are no rows, XMLData keeps its default.
                    if (reader.Read())
                    {
                        result.XMLData = (reader as IRCDBReader).GetString(0);
                    }
                }
            }

            return result;
        }

        public string GetMyCustomerRiskInfoAsXml(string CustomerCode)
        {
            string result = string.Empty;
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandType = CommandType.Text;
                StringBuilder strSQL = new StringBuilder();

                // The two engines build XML differently. SQL Server selects plain columns and
                // appends FOR XML AUTO later. Oracle wraps each row in a RISKBILGI element with
                // XMLATTRIBUTES, aggregates the elements and returns a CLOB as text.
                if (RCGlobals.Current.CurrentDB.DType == DataBaseType.MSSQL)
                {
                    strSQL.AppendLine("SELECT TEM, CHB, CHA, CHK, CAR, CCR, SAR, SCR, IRS, SIP, YUK, SVK");
                }
                else if (RCGlobals.Current.CurrentDB.DType == DataBaseType.Oracle)
                {
                    strSQL.AppendLine("SELECT XmlAgg(XMLELEMENT(\"RISKBILGI\", XMLATTRIBUTES(TEM, CHB, CHA, CHK, CAR, CCR, SAR, SCR, IRS, SIP, YUK, SVK))).GetClobVal()");
                }

                // The risk function is called with the fixed arguments 'H' and 'ALL', the customer
                // code and date parameters, and two NULLs. Its rows are aliased RISKBILGI and
                // combined with CASABIT, then filtered by customer code.
                strSQL.AppendLine("FROM " + RCDBCoreLib.GetDBFunctionCall(RCDBCoreLib.GetDBFunctionName("INTERNALCARISKBUL") + "('H', 'ALL', " + RCDBCoreLib.GetParam("CARI_KOD") + ", " + RCDBCoreLib.GetParam("AKTTARIH") + ", NULL, NULL )") + " RISKBILGI, CASABIT RISKCARIBILGI ");
                if (RCGlobals.Current.CurrentDB.DType == DataBaseType.MSSQL)
                {
                    // NOLOCK is a SQL Server table hint applied to CASABIT, the table just before
                    // it; Oracle would reject this hint.
                    strSQL.Append("WITH(NOLOCK) ");
                }

                strSQL.AppendLine("WHERE CARI_KOD = " + RCDBCoreLib.GetParam("CARI_KOD"));
                if (RCGlobals.Current.CurrentDB.DType == DataBaseType.MSSQL)
                {
                    // FOR XML AUTO makes SQL Server return the result as one XML value named after
                    // the RISKBILGI alias, matching the Oracle element name.
                    strSQL.Append("FOR XML AUTO");
                }

                cmd.CommandText = strSQL.ToString();

                cmd.AddParameter("CARI_KOD", DbType.String, CustomerCode);
                cmd.AddParameter("AKTTARIH", DbType.DateTime, DateTime.Today);

                // The as cast turns a non-string scalar into null instead of throwing.
                result = cmd.ExecuteScalar() as string;
            }

            return result;
        }

        public CRMMyCustomerDAL GetMyCustomerExtraInfo(string CustomerCode, int RecordId)
        {
            CRMMyCustomerDAL result = new CRMMyCustomerDAL();
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "NSP_MUSTERIMEKBILGISIGETIR";

                cmd.AddParameter("CARI_KOD", DbType.String, CustomerCode);
                cmd.AddParameter("RECORDID", DbType.Int32, RecordId);

                using (IDataReader reader = cmd.ExecuteStoredProcedureReader())
                {
                    if (reader.Read())
                    {
                        // As in GetMyCustomerInfo, only the first column of the first row is kept.
                        result.XMLData = (reader as IRCDBReader).GetString(0);
                    }
                }
            }

            return result;
        }
    }
}
