/*
 * Data managers for customer records in TBLCASABIT, each binding TblCaSabitDMBase to a different
 * DAL type. CaSabitDM adds a debtor query and a synchronisation query. The synchronisation query
 * builds, from the flag bits of CRMItemTypes, a UNION of customer-code subqueries over the
 * candidate, opportunity, activity and complaint tables, then joins the result back to TBLCASABIT.
 * TumCasabitDM turns a customer code into a name for input checks, and CASABITEDM links its main
 * table to its supplemental table on CARI_KOD.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.Packages.Globals;
using Dorlevel.DAL.Core.Customer;
using System.Data;
using Dorlevel.Core.CRM.ExchangeIntegration;

namespace Dorlevel.DM.Core.Customer
{
    public class TblCaSabitDM : TblCaSabitDMBase<TblCaSabitDAL>
    {
        #region Constructor...
        public TblCaSabitDM() : base()
        {
        }
        #endregion
    }

    public class TblCaSabitDMExtra : TblCaSabitDMBase<TblCaSabitDALExtra>
    {
    }

    public class UICaSabitDM : TblCaSabitDMBase<UICaSabitDAL>
    {
    }
    public class CaSabitDM : TblCaSabitDMBase<CaSabitDAL>
    {
        public CaSabitDAL GetDebtorList()
        {
            using (var qb = this.GetNewSelectQueryBuilder(true))
            {
                // Keeps only customers whose CustomerDebitTotal compares as greater than zero
                // through SQLOperator.Great, so a customer at exactly 0 is left out.
                qb.AddFilter(new SQLCondition(DALMetaData.GetColumnByProp("CustomerDebitTotal"), SQLOperator.Great, 0));
                return this.FillBySelectQueryBuilder(qb);
            }
        }

        /// <summary>
        /// Returns full customer rows tied to the CRM records of one user that were recorded or
        /// edited after lastSyncDate, or null when no handled item type is requested.
        /// </summary>
        public CaSabitDAL GetSynchronizationCustomers(short NetUserID, string CRMUserCode, DateTime lastSyncDate, CRMItemTypes itemType)
        {
            CaSabitDAL result = null;

            // CRMItemTypes.None returns null at once, without creating a command.
            if (itemType != CRMItemTypes.None)
            {
                using (var command = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    if ((itemType & CRMItemTypes.Candidate) == CRMItemTypes.Candidate)
                    {
                        // The first selected subquery starts the text and each later one is
                        // prefixed with UNION. For example, Candidate | Activity yields "SELECT
                        // ... CRMADAY ... UNION SELECT ... CRMSATAKT ...". Plain UNION also drops
                        // a CARI_KOD repeated across subqueries, so that customer is joined once.
                        if (command.CommandText.Assigned())
                            command.CommandText += " UNION ";
                        // Candidates and opportunities count only with status 'O' and the given
                        // CRM user code. A row qualifies if it was recorded after the sync date,
                        // or edited after it.
                        command.CommandText += "SELECT CARI_KOD from CRMADAY WHERE " +
                            "CRMKULKOD = " + RCDBCoreLib.GetParam("CRMKULKOD") + " " +
                            "AND DURUM='O' " +
                            "AND (KAYITTARIHI > " + RCDBCoreLib.GetParam("SYNC_DATE") +
                            " OR (DUZELTMETARIHI IS NOT NULL AND DUZELTMETARIHI > " + RCDBCoreLib.GetParam("SYNC_DATE") + ")) " +
                            "GROUP BY CARI_KOD";
                    }
                    if ((itemType & CRMItemTypes.Opportunity) == CRMItemTypes.Opportunity)
                    {
                        if (command.CommandText.Assigned())
                            command.CommandText += " UNION ";
                        command.CommandText += "SELECT CARI_KOD from CRMFIRSAT WHERE " +
                            "CRMKULKOD = " + RCDBCoreLib.GetParam("CRMKULKOD") + " " +
                            "AND DURUM='O' " +
                            "AND (KAYITTARIHI > " + RCDBCoreLib.GetParam("SYNC_DATE") +
                            " OR (DUZELTMETARIHI IS NOT NULL AND DUZELTMETARIHI > " + RCDBCoreLib.GetParam("SYNC_DATE") + ")) " +
                            "GROUP BY CARI_KOD";
                    }
                    if ((itemType & CRMItemTypes.Activity) == CRMItemTypes.Activity)
                    {
                        if (command.CommandText.Assigned())
                            command.CommandText += " UNION ";
                        // Activities use status 'A' instead of 'O'.
                        command.CommandText += "SELECT CARI_KOD from CRMSATAKT WHERE " +
                            "CRMKULKOD = " + RCDBCoreLib.GetParam("CRMKULKOD") + " " +
                            "AND DURUM='A' " +
                            "AND (KAYITTARIHI > " + RCDBCoreLib.GetParam("SYNC_DATE") +
                            " OR (DUZELTMETARIHI IS NOT NULL AND DUZELTMETARIHI > " + RCDBCoreLib.GetParam("SYNC_DATE") + ")) " +
                            "GROUP BY CARI_KOD";
                    }
                    if ((itemType & CRMItemTypes.Complaint) == CRMItemTypes.Complaint)
                    {
                        if (command.CommandText.Assigned())
                            command.CommandText += " UNION ";
                        // Complaints are matched on the complaint owner against the numeric
                        // NetUserID, not the CRM user code, and on DURUMU 'A'.
                        command.CommandText += "SELECT CARI_KOD FROM CRMSKYSABIT WHERE " +
                            "SIKAYET_SAHIBI = " + RCDBCoreLib.GetParam("NETUSERCODE") + " " +
                            "AND DURUMU='A' " +
                            "AND (KAYITTARIHI > " + RCDBCoreLib.GetParam("SYNC_DATE") +
                            " OR (DUZELTMETARIHI IS NOT NULL AND DUZELTMETARIHI > " + RCDBCoreLib.GetParam("SYNC_DATE") + ")) " +
                            "GROUP BY CARI_KOD";
                    }

                    // Reached when itemType holds only bits outside the four handled flags; the
                    // result then stays null.
                    if (command.CommandText.NotAssigned())
                        return result;

                    // The union becomes the derived table SYNC_CUS, and the inner join returns the
                    // full TBLCASABIT rows for its customer codes.
                    command.CommandText = "SELECT CASABIT.* FROM TBLCASABIT CASABIT " +
                        "INNER JOIN (" + command.CommandText + " ) SYNC_CUS ON CASABIT.CARI_KOD=SYNC_CUS.CARI_KOD";

                    // Each parameter is added only if its "@"-prefixed name appears in the final
                    // text. A complaint-only request therefore binds NETUSERCODE and SYNC_DATE but
                    // not CRMKULKOD.
                    if (command.CommandText.Contains("@CRMKULKOD"))
                        command.AddParameter("CRMKULKOD", DbType.AnsiString, CRMUserCode);

                    if (command.CommandText.Contains("@NETUSERCODE"))
                        command.AddParameter("NETUSERCODE", DbType.Int16, NetUserID);

                    if (command.CommandText.Contains("@SYNC_DATE"))
                        command.AddParameter("SYNC_DATE", DbType.DateTime, lastSyncDate);

                    result = this.fillByCommand(command);
                }
            }

            return result;
        }
    }

    public class TumCasabitDM : TblCaSabitDMBase<TumCasabitDAL>
    {
        /// <summary>
        /// Returns the customer name when the code is found. Otherwise it returns null if a
        /// customer is obligatory, or an empty string if not. For example, an unknown code gives ""
        /// when isObligated is false and null when it is true; an empty code skips the lookup.
        /// </summary>
        public string ControlCustomerCode(bool isObligated, string customerCode)
        {
            string result = null;
            if (!isObligated)
                result = string.Empty;

            if (!customerCode.Equals(string.Empty))
            {
                var customer = this.fillByPKValues(customerCode);
                if (!customer.IsEmpty)
                    result = customer.CustomerName;
            }

            return result;
        }
    }

    public class CASABITEDM : TblCaSabitDMBase<CaSabitEDAL>
    {
        public CASABITEDM() : base() { }

        /// <summary>
        /// Yields one parent-child relation from CARI_KOD of the main table to CARI_KOD of the
        /// supplemental table in the DAL metadata.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<RCDataRelation> DoGetRelationList()
        {
            DataColumn[] pCol = new[] { DALMetaData.GetInternalDataTable().Columns["CARI_KOD"] };
            DataColumn[] cCol = new[] { DALMetaData.Supplemental.GetInternalDataTable().Columns["CARI_KOD"] };

            yield return new RCDataRelation(pCol, cCol);
        }
    }
}
