/*
 * Provides data managers for opportunity records in the CRMFIRSAT table family. The generic base
 * is bound to any CrmAdayFirsatBaseDAL. It builds SQL text with named placeholders from
 * RCDBCoreLib.GetParam and fills matching BasicDBParameter lists, so each placeholder name must
 * equal its parameter name. It also reads single records by code through fillByPKValues. The
 * derived classes fix the DAL type and add validators, display expressions for coded columns, a
 * status update run after an order is saved, and grouped sums per customer.
 */
using System;
using System.Text;
using System.Linq;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Common;
using Dorlevel.Packages.Globals;
using Dorlevel.Database.RCCommand;
using System.Collections.Generic;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// Generic base shared by several derived managers; gtDAL decides which table or view the
    /// inherited Fill and fillByPKValues calls read.
    /// </summary>
    public class CRMFirsatBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : CrmAdayFirsatBaseDAL
    {
        /// <summary>
        /// Returns rows from CRMFIRSATEKR whose DURUM is "O", whose CRMKULKOD is one of Users, and
        /// whose KAPANISTARIHI is between BasTar and BitTar inclusive or is NULL, so rows with no
        /// KAPANISTARIHI pass whatever the range.
        /// </summary>
        public DataTable GetFirsatList(string[] Users, DateTime BasTar, DateTime BitTar)
        {
            string Durum = "O";
            int i = 0;
            StringBuilder SQl = new StringBuilder("");
            SQl.AppendLine("SELECT * ");
            SQl.AppendLine("FROM CRMFIRSATEKR ");
            SQl.AppendLine("WHERE ");
            SQl.AppendLine("( ");
            SQl.AppendLine(" ( ");
            SQl.AppendLine("     KAPANISTARIHI >= " + RCDBCoreLib.GetParam("BASTAR"));
            SQl.AppendLine("     AND ");
            SQl.AppendLine("     KAPANISTARIHI <= " + RCDBCoreLib.GetParam("BITTAR"));
            SQl.AppendLine(" ) ");
            SQl.AppendLine(" OR ");
            SQl.AppendLine(" ( ");
            SQl.AppendLine("     KAPANISTARIHI IS NULL ");
            SQl.AppendLine(" ) ");
            SQl.AppendLine(") ");
            SQl.AppendLine("AND ");
            SQl.AppendLine("DURUM = " + RCDBCoreLib.GetParam("DURUM"));
            SQl.AppendLine("AND ");
            SQl.AppendLine("CRMKULKOD IN ");
            SQl.AppendLine("( ");
            // Writes one placeholder per user, and a comma after each one except the last. For
            // Users = {"A","B"} this gives the USER placeholder followed by 0, a comma, then the
            // USER placeholder followed by 1. Users is expected to hold at least one code; with
            // zero codes nothing is written between the parentheses.
            for (i = 0; i < Users.Length; i++)
            {
                SQl.AppendLine(RCDBCoreLib.GetParam("USER") + i.ToString() + " ");
                if (i < Users.Length - 1)
                    SQl.AppendLine(", ");
            }
            SQl.AppendLine(") ");

            List<BasicDBParameter> parameters = new List<BasicDBParameter>();
            parameters.Add(new BasicDBParameter() { Name = "BASTAR", Value = BasTar, NativeType = typeof(DateTime) });
            parameters.Add(new BasicDBParameter() { Name = "BITTAR", Value = BitTar, NativeType = typeof(DateTime) });
            parameters.Add(new BasicDBParameter() { Name = "DURUM", Value = Durum, NativeType = typeof(string) });
            // Adds parameters named USER0, USER1 and so on, in the same order as the placeholders
            // above, so each code binds to its own slot.
            for (i = 0; i < Users.Length; i++)
            {
                parameters.Add(new BasicDBParameter() { Name = "USER" + i.ToString(), Value = Users[i], NativeType = typeof(string) });
            }

            return this.Fill(SQl.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// Returns one row per SA.ACIKLAMA with the sum of SATISDEGER, the probability-weighted sum
        /// and the row count for open records of the given users. Returns null when filter is null
        /// or its CrmUserCodes fail ValidArray.
        /// </summary>
        public DataTable GetPipelineOpportunityValues(PipelineFilter filter)
        {
            if (!Dorlevel.Core.RCCoreLib.NotAssigned(filter))
            {
                if (!filter.CrmUserCodes.ValidArray())
                    return null;
            }
            else
                return null;

            StringBuilder SQL = new StringBuilder("");
            SQL.AppendLine("SELECT ");
            SQL.AppendLine("     SA.ACIKLAMA AS SALESLEVEL, ");
            SQL.AppendLine("     SUM(F.SATISDEGER) AS TOTAL, ");
            // OLASILIK is a percentage, so the weighted sum is divided by 100. Two rows of 1000 at
            // 50 and 2000 at 25 give TOTAL 3000, WTOTAL (50000 + 50000) / 100 = 1000 and OPPCOUNT
            // 2.
            SQL.AppendLine("     SUM(F.SATISDEGER*F.OLASILIK)/100 AS WTOTAL, ");
            SQL.AppendLine("     COUNT(*) AS OPPCOUNT ");
            SQL.AppendLine("FROM CRMFIRSATSEC F INNER JOIN CRMSATASAMASI SA ON F.SATASAMAKOD = SA.SATASAMAKOD");
            SQL.AppendLine("WHERE ");
            SQL.AppendLine("     F.CRMKULKOD IN (");
            for (int i = 0; i < filter.CrmUserCodes.Length; i++)
            {
                SQL.AppendLine(RCDBCoreLib.GetParam("USER") + i.ToString() + " ");
                if (i < filter.CrmUserCodes.Length - 1)
                    SQL.AppendLine(",");
            }
            SQL.AppendLine("     ) AND ");
            // Rows with a NULL SATISDEGER or OLASILIK are left out of every total and of the
            // count.
            SQL.AppendLine("     F.SATISDEGER IS NOT NULL AND ");
            SQL.AppendLine("     F.OLASILIK IS NOT NULL AND ");
            SQL.AppendLine("     F.DURUM = " + RCDBCoreLib.GetParam("DURUM"));

            // When CurrentOpportunities is false, a row passes if its KAYITTARIHI is on or before
            // EndDate and its KAPANISTARIHI is either on or after BeginDate or NULL. When it is
            // true, dates are not filtered.
            if (!filter.CurrentOpportunities)
            {
                SQL.AppendLine(" AND ");
                SQL.AppendLine(" ( ");
                SQL.AppendLine("     ( ");
                SQL.AppendLine("         F.KAPANISTARIHI >= " + RCDBCoreLib.GetParam("BASTAR") + " AND ");
                SQL.AppendLine("         F.KAYITTARIHI <= " + RCDBCoreLib.GetParam("BITTAR"));
                SQL.AppendLine("     ) OR ");
                SQL.AppendLine("     ( ");
                SQL.AppendLine("         F.KAYITTARIHI <= " + RCDBCoreLib.GetParam("BITTAR") + " AND ");
                SQL.AppendLine("         F.KAPANISTARIHI IS NULL ");
                SQL.AppendLine("     ) ");
                SQL.AppendLine(" ) ");
            }


            SQL.AppendLine("GROUP BY SA.ACIKLAMA");
            System.Collections.Generic.List<BasicDBParameter> parameters = new System.Collections.Generic.List<BasicDBParameter>();

            // BASTAR and BITTAR are added only under the same condition that writes their
            // placeholders, so the parameter list always matches the SQL text.
            if (!filter.CurrentOpportunities)
            {
                parameters.Add(new BasicDBParameter() { Name = "BASTAR", Value = filter.BeginDate, NativeType = typeof(DateTime) });
                parameters.Add(new BasicDBParameter() { Name = "BITTAR", Value = filter.EndDate, NativeType = typeof(DateTime) });
            }
            parameters.Add(new BasicDBParameter() { Name = "DURUM", Value = "O", NativeType = typeof(string) });
            for (int i = 0; i < filter.CrmUserCodes.Length; i++)
            {
                parameters.Add(new BasicDBParameter() { Name = "USER" + i.ToString(), Value = filter.CrmUserCodes[i], NativeType = typeof(string) });
            }

            return this.Fill(SQL.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// True when an opportunity with this code is found.
        /// </summary>
        public bool IsOpportunityExists(string opportunityCode)
        {
            // fillByPKValues returns a DAL whose IsEmpty is set when no row has this code.
            return !fillByPKValues(opportunityCode).IsEmpty;
        }

        public int GetAuthorizedPerson(string opportunityCode)
        {
            // Reads ContactNumber from the record found by code.
            return this.fillByPKValues(opportunityCode).ContactNumber;
        }

        /// <summary>
        /// An opportunity is private only when its flag is Yes, and read-only only when its record
        /// value type is Read.
        /// </summary>
        public PrivacyInfo GetPrivacyInfoByOppCode(string opportunityCode)
        {
            gtDAL opportunity = this.fillByPKValues(opportunityCode);

            PrivacyInfo privacyInfo = new PrivacyInfo();
            privacyInfo.Private = opportunity.Private == YesNo.Yes;
            privacyInfo.ReadOnly = opportunity.RecordValueType == CRMAdayFirsatRecValType.Read;

            return privacyInfo;
        }

        /// <summary> 
        /// Fıraat kodu verilen firsatın aciklaması döner.
        /// </summary> 
        /// <param name="oppCode">FirsatKod</param>
        /// <returns>Açıklaması</returns> 
        public string GetOpportunityDescription(string oppCode)
        {
            return fillByPKValues(oppCode).Description;
        }
    }

    /// <summary>
    /// Has no members of its own; it only binds the base queries to TBLCRMFIRSATDAL.
    /// </summary>
    public class TBLCRMFirsatDM : CRMFirsatBaseDM<TBLCRMFIRSATDAL> { }

    public class CRMFirsatDM : CRMFirsatBaseDM<CRMFIRSATDAL>
    {
        /// <summary>
        /// Marks a record in TBLCRMFIRSAT as sold. SATASAMAKOD is set to the highest SATASAMAKOD in
        /// CRMSATASAMASI, OLASILIK to 100, and the user and date columns to the current user and
        /// the local time. The update runs through fillByCommand.
        /// </summary>
        public void UpdateOppAfterOrderSave(string oppCode)
        {
            string sqlCommand = "UPDATE TBLCRMFIRSAT ";
            sqlCommand = sqlCommand + "SET SATASAMAKOD= ";
            sqlCommand = sqlCommand + "(SELECT MAX(SATASAMAKOD) MAXSATASAMA FROM CRMSATASAMASI), ";
            sqlCommand = sqlCommand + "DURUM = " + RCDBCoreLib.GetParam("status") + ", ";
            sqlCommand = sqlCommand + "OLASILIK = " + RCDBCoreLib.GetParam("probability") + ", ";
            sqlCommand = sqlCommand + "DUZELTMEYAPANKUL = " + RCDBCoreLib.GetParam("updUser") + ", ";
            sqlCommand = sqlCommand + "DUZELTMETARIHI = " + RCDBCoreLib.GetParam("updDate");
            sqlCommand = sqlCommand + " WHERE FIRSATKOD = " + RCDBCoreLib.GetParam("OppCode");

            using (IDbCommand command = this.DBConnection.CreateCommand())
            {
                IRCDBCommand dbCommand = command as IRCDBCommand;
                dbCommand.CommandText = sqlCommand;
                dbCommand.AddParameter("OppCode", System.Data.DbType.AnsiString, oppCode);
                // The status value comes from the DB wrapper of the Sold enum member, not from a
                // literal code.
                dbCommand.AddParameter("status", System.Data.DbType.String, (new DBCRMAdayFirsatStatus(CRMAdayFirsatStatus.Sold)).ObjectValue);
                dbCommand.AddParameter("probability", System.Data.DbType.Double, 100);
                dbCommand.AddParameter("updDate", System.Data.DbType.DateTime, DateTime.Now);
                dbCommand.AddParameter("updUser", System.Data.DbType.AnsiString, RCGlobals.Current.CurrentUser.UName);
                this.fillByCommand(dbCommand);
            }
        }

        protected override Database.DAL.DALBaseValidation<CRMFIRSATDAL> GetDALValidationInstance()
        {
            return new CRMOpportunityValidator();
        }

        protected override bool GetTransactionScopeRequired()
        {
            return false;
        }
    }

    /// <summary>
    /// Binds the base to CrmFirsatSecDAL and adds a filtered, size-limited read.
    /// </summary>
    public class CRMFirsatSecDM : CRMFirsatBaseDM<CrmFirsatSecDAL>
    {
        /// <summary>
        /// At most maxRecord opportunity rows that pass the filter; a null filter passes every row.
        /// </summary>
        public DataTable GetDataTableByFilter(SQLFilter filter, int maxRecord)
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                sqb.MaxRecord = maxRecord;
                if (RCCoreLib.Assigned(filter))
                    sqb.AddFilter(filter);
                // The filled DAL is unwrapped so callers get a plain DataTable.
                return FillBySelectQueryBuilder(sqb).GetInternalDataTable();
            }
        }
    }

    public class UICRMFirsatDM : CRMFirsatBaseDM<UICrmFirsatDAL>
    {
        protected override DALBaseValidation<UICrmFirsatDAL> GetDALValidationInstance()
        {
            return new UICRMOpportunityValidator();
        }

        #region RTM methods 
        /// <summary>
        /// Localized strings for coded columns, filled by DoBeginSetColumnRTMExpression.
        /// DoSetColumnRTMExpression indexes into it, so for its three handled columns it must run
        /// after that method. Otherwise the indexing throws on a null array.
        /// </summary>
        private string[] values;

        protected override void DoBeginSetColumnRTMExpression()
        {
            // Positions in this list are the indexes used below. Positions 0 to 3 are used for
            // DURUM, 4 and 5 for KAYITDEGTIP, and 6 and 7 for GIZLI. Positions 3 and 7 request the
            // same resource.
            List<LanguageResource> resNos = new List<LanguageResource>();
            resNos.Add(new LanguageResource(42, 1252));
            resNos.Add(new LanguageResource(42, 1253));
            resNos.Add(new LanguageResource(42, 1254));
            resNos.Add(new LanguageResource(42, 184));
            resNos.Add(new LanguageResource(42, 1313));
            resNos.Add(new LanguageResource(42, 1314));
            resNos.Add(new LanguageResource(42, 267));
            resNos.Add(new LanguageResource(42, 184));

            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resNos);
         }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // Column names are matched ignoring case. Any column other than the three handled here
            // falls through to the base expression.
            if (dc.ColumnName.Equals("PRIVATEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                string key = "GIZLI";
                char[] dalValues = { 'E', 'H' };
                // Passes the GIZLI codes 'E' and 'H' with the strings at positions 6 and 7; the
                // last argument is position 7 again.
                return RTMColumnExpressionAttribute.GetKeyValueExpression(key, dalValues, new string[] { values[6], values[7] }, values[7]);
            }
            else if (dc.ColumnName.Equals("RECORDVALUETYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                string key = "KAYITDEGTIP";
                char[] dalValues = { 'W', 'R' };
                return RTMColumnExpressionAttribute.GetKeyValueExpression(key, dalValues, new string[] { values[4], values[5] }, values[5]);
            }
            else if (dc.ColumnName.Equals("STATUSASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // Passes the DURUM codes S, L, Q and O with positions 0 to 3, in that order; the
                // last argument is position 0.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("DURUM", new char[] { 'S', 'L', 'Q', 'O' }, new string[] { values[0], values[1], values[2], values[3] }, values[0]);
            }

            return base.DoSetColumnRTMExpression(dc);
        }
        #endregion

        /// <summary>
        /// Fills the records of one CRM user and one customer whose DURUM is 'O'. All three
        /// conditions are combined with AND.
        /// </summary>
        public UICrmFirsatDAL GetSyncronizationRecords(string CrmUserCode, string CustomerCode)
        {
            using (SelectQueryBuilder sqb = this.GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup sqlAndGroup = new SQLAndGroup();
                sqlAndGroup.Filters.Add(new SQLCondition("CRMKULKOD", SQLOperator.Equal, CrmUserCode));
                sqlAndGroup.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.Equal, CustomerCode));
                sqlAndGroup.Filters.Add(new SQLCondition("DURUM", SQLOperator.Equal, 'O'));
                sqb.AddFilter(sqlAndGroup);

                return this.FillBySelectQueryBuilder(sqb);
            }
        }
    }

    public class CRMFirsatForOrientationDM : NECODMRoot<CRMFIRSATDAL> { }

    public class CRMFirsatForCTSDM : NECODMRoot<CRMFIRSATDAL>
    {
        protected override DALBaseValidation<CRMFIRSATDAL> GetDALValidationInstance()
        {
            return new CRMOpportunityValidator();
        }
    }

    /// <summary>
    /// Master-detail manager whose relation links parent and item rows.
    /// </summary>
    public class CRMFirsatEDM : WFDM<CRMFirsatEDAL>
    {
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            // Links the FIRSATKOD column of the main table to the FIRSATKOD column of the Items
            // table; this is the only relation yielded.
            DataColumn[] pCol = new DataColumn[] { this.DALMetaData.GetInternalDataTable().Columns["FIRSATKOD"] };
            DataColumn[] cCol = new DataColumn[] { this.DALMetaData.Items.GetInternalDataTable().Columns["FIRSATKOD"] };

            yield return new RCDataRelation(pCol, cCol);
        }
    }

    public class CRMFIRSATSALESUMDM : NECODMRoot<CRMFIRSATSALESUMDAL>
    {
        /// <summary>
        /// Sums SATISDEGER per DURUM for one customer, counting only rows whose DURUM is "L" or
        /// "O". The result therefore has at most two rows.
        /// </summary>
        public CRMFIRSATSALESUMDAL GetCrmOpSaleSum(string customerCode)
        {
            string Durum1 = "L";
            string Durum2 = "O";
            string sql = "";
            sql = sql + "Select DURUM,SUM(SATISDEGER) SATDEGER ";
            sql = sql + " FROM CRMFIRSAT ";
            sql = sql + " Where (DURUM = " + RCDBCoreLib.GetParam("DurumK");
            sql = sql + " OR DURUM = " + RCDBCoreLib.GetParam("DurumA") + ")";
            sql = sql + " AND CARI_KOD = " + RCDBCoreLib.GetParam("CariKod");
            sql = sql + " GROUP BY DURUM ";

            using (System.Data.IDbCommand command = this.DBConnection.CreateCommand())
            {
                IRCDBCommand dbCommand = command as IRCDBCommand;
                dbCommand.CommandText = sql;
                dbCommand.AddParameter("DurumK", System.Data.DbType.AnsiString, Durum1);
                dbCommand.AddParameter("DurumA", System.Data.DbType.AnsiString, Durum2);
                dbCommand.AddParameter("CariKod", System.Data.DbType.AnsiString, customerCode);
                return this.fillByCommand(dbCommand);
            }
        }
    }
}
