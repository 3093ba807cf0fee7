/*
 * Reads, inserts, updates and deletes the product lines of a lead in TBLCRMADAYURUN, where each
 * line is keyed by lead code, stock code and order number. Reads go through the inherited query
 * builder and return a DAL filled with the lead's lines, sorted by their Order column. Writes
 * build parameterised SQL by hand on a command from DBConnection. Insert and update stamp the
 * current user name and the current time into the creator or editor columns, and both bind the
 * project code only when the DAL has one assigned. The two non-generic classes bind this shared
 * logic to concrete DAL types.
 */
using System;
using System.Data;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Packages.Globals;

namespace Dorlevel.DM.Core.CRM
{
    public class TBLCRMAdayUrunDM : WFDM<TBLCRMAdayUrunDAL>
    {
    }

    /// <summary>
    /// Shared lead-product logic; the AdayFirsatUrunBaseDAL constraint supplies the Code,
    /// Item_Code, Order, Quantity, Price, ProjectCode, currency and unit properties that the SQL
    /// below reads.
    /// </summary>
    public class CRMAdayUrunDM<gtDAL> : WFDM<gtDAL> where gtDAL : AdayFirsatUrunBaseDAL
    {
        /// <summary>
        /// The delete matches on the lead code alone. It removes every product line of the lead.
        /// </summary>
        public void DeleteByLeadCode(string LeadCode)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Clearing the collection first leaves only the ADAYKOD parameter attached, so the
                // placeholder built by GetParam has exactly one value to bind.
                cmd.Parameters.Clear();
                cmd.CommandText = "DELETE FROM TBLCRMADAYURUN " +
                                    "WHERE ADAYKOD = " + RCDBCoreLib.GetParam("ADAYKOD");

                // The lead code is bound as a parameter rather than spliced into the command text.
                cmd.AddParameter("ADAYKOD", DbType.String, LeadCode);

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Public entry for reading a lead's products; the given code is matched against ADAYKOD by
        /// SelectByCode.
        /// </summary>
        public gtDAL GetCandidateInventoryByCode(string candCode)
        {
            return SelectByCode(candCode);
        }

        private gtDAL SelectByCode(string LeadCode)
        {
            gtDAL dal = default(gtDAL);
            using (SelectQueryBuilder qb = GetNewSelectQueryBuilder(false))
            {
                qb.AddFilter(new SQLCondition("ADAYKOD", SQLOperator.Equal, LeadCode));
                // Lines are sorted ascending by the column mapped to the Order property, which
                // InsertItem writes as SIRA, so they come back in order-number sequence.
                qb.AddColumnSort(GetColumnByProp("Order"), SQLSortType.Ascending);
                dal = FillBySelectQueryBuilder(qb);
            }

            return dal;
        }

        private void InsertItem(gtDAL dal)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // With a project code, the VALUES list gets its placeholder; without one, it gets
                // a literal NULL, so the twelve columns still line up. For example, an empty
                // ProjectCode gives "...FIYAT-param, NULL, KAYITYAPANKUL-param..." and no
                // PROJE_KODU parameter is added below.
                string proje_kodu_param = dal.ProjectCode.Assigned() ? ", " + RCDBCoreLib.GetParam("PROJE_KODU") : ", NULL";

                cmd.Parameters.Clear();
                cmd.CommandText = "INSERT INTO TBLCRMADAYURUN (" +
                                    "ADAYKOD, STOK_KODU, SIRA, MIKTAR, FIYAT, PROJE_KODU, " +
                                    "KAYITYAPANKUL, KAYITTARIHI, DOVIZTIPI, DOVFIAT, CEVRIM, OLCUBR) " +
                                    "VALUES (" +
                                    RCDBCoreLib.GetParam("ADAYKOD") + ", " +
                                    RCDBCoreLib.GetParam("STOK_KODU") + ", " +
                                    RCDBCoreLib.GetParam("SIRA") + ", " +
                                    RCDBCoreLib.GetParam("MIKTAR") + ", " +
                                    RCDBCoreLib.GetParam("FIYAT") +
                                    proje_kodu_param + ", " +
                                    RCDBCoreLib.GetParam("KAYITYAPANKUL") + ", " +
                                    RCDBCoreLib.GetParam("KAYITTARIHI") + ", " +
                                    RCDBCoreLib.GetParam("DOVIZTIPI") + ", " +
                                    RCDBCoreLib.GetParam("DOVFIAT") + ", " +
                                    RCDBCoreLib.GetParam("CEVRIM") + ", " +
                                    RCDBCoreLib.GetParam("OLCUBR") + ")";

                cmd.AddParameter("ADAYKOD", DbType.String, dal.Code);
                cmd.AddParameter("STOK_KODU", DbType.String, dal.Item_Code);
                cmd.AddParameter("SIRA", DbType.Int32, dal.Order);
                cmd.AddParameter("MIKTAR", DbType.Double, dal.Quantity);
                cmd.AddParameter("FIYAT", DbType.Double, dal.Price);
                // Mirrors the placeholder choice above; adding this parameter without the
                // placeholder, or the reverse, would put the text and the parameters out of step.
                if (dal.ProjectCode.Assigned())
                    cmd.AddParameter("PROJE_KODU", DbType.String, dal.ProjectCode);
                // The creator and creation time come from the logged-in user and the local clock,
                // not from the DAL.
                cmd.AddParameter("KAYITYAPANKUL", DbType.String, RCGlobals.Current.CurrentUser.UName);
                cmd.AddParameter("KAYITTARIHI", DbType.DateTime, DateTime.Now);
                // Currency type and unit of measure are bound as single bytes.
                cmd.AddParameter("DOVIZTIPI", DbType.Byte, dal.FxType);
                cmd.AddParameter("DOVFIAT", DbType.Double, dal.FxPrice);
                cmd.AddParameter("CEVRIM", DbType.Double, dal.Conversion);
                cmd.AddParameter("OLCUBR", DbType.Byte, dal.UnitOfMeasure);

                cmd.ExecuteNonQuery();
            }
        }

        private void UpdateItem(gtDAL dal)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Unlike the insert, an unassigned project code leaves PROJE_KODU out of the SET
                // list, so the stored project code stays as it was instead of becoming NULL.
                string proje_kodu_param = dal.ProjectCode.Assigned() ? ", PROJE_KODU = " + RCDBCoreLib.GetParam("PROJE_KODU") : string.Empty;

                cmd.Parameters.Clear();
                // The WHERE clause matches lead code, stock code and order number together, so the
                // row is found by that combination; those three columns are themselves never
                // changed here.
                cmd.CommandText = @"UPDATE TBLCRMADAYURUN SET MIKTAR = " + RCDBCoreLib.GetParam("MIKTAR") +
                                    ", FIYAT = " + RCDBCoreLib.GetParam("FIYAT") +
                                    proje_kodu_param +
                                    ", DUZELTMEYAPANKUL = " + RCDBCoreLib.GetParam("DUZELTMEYAPANKUL") +
                                    ", DUZELTMETARIHI = " + RCDBCoreLib.GetParam("DUZELTMETARIHI") +
                                    ", DOVIZTIPI = " + RCDBCoreLib.GetParam("DOVIZTIPI") +
                                    ", DOVFIAT = " + RCDBCoreLib.GetParam("DOVFIAT") +
                                    ", CEVRIM = " + RCDBCoreLib.GetParam("CEVRIM") +
                                    ", OLCUBR = " + RCDBCoreLib.GetParam("OLCUBR") +
                                    " WHERE ADAYKOD = " + RCDBCoreLib.GetParam("ADAYKOD") +
                                    " AND STOK_KODU = " + RCDBCoreLib.GetParam("STOK_KODU") +
                                    " AND SIRA = " + RCDBCoreLib.GetParam("SIRA");

                cmd.AddParameter("ADAYKOD", DbType.String, dal.Code);
                cmd.AddParameter("STOK_KODU", DbType.String, dal.Item_Code);
                cmd.AddParameter("SIRA", DbType.Int32, dal.Order);
                cmd.AddParameter("MIKTAR", DbType.Double, dal.Quantity);
                cmd.AddParameter("FIYAT", DbType.Double, dal.Price);
                if (dal.ProjectCode.Assigned())
                    cmd.AddParameter("PROJE_KODU", DbType.String, dal.ProjectCode);
                // Only the editor columns are stamped; the creator columns written by InsertItem
                // stay untouched.
                cmd.AddParameter("DUZELTMEYAPANKUL", DbType.String, RCGlobals.Current.CurrentUser.UName);
                cmd.AddParameter("DUZELTMETARIHI", DbType.DateTime, DateTime.Now);
                cmd.AddParameter("DOVIZTIPI", DbType.Byte, dal.FxType);
                cmd.AddParameter("DOVFIAT", DbType.Double, dal.FxPrice);
                cmd.AddParameter("CEVRIM", DbType.Double, dal.Conversion);
                cmd.AddParameter("OLCUBR", DbType.Byte, dal.UnitOfMeasure);

                cmd.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Closes the generic over UICRMAdayUrunDAL so the lead-product operations above work with that
    /// DAL type.
    /// </summary>
    public class UICRMAdayUrunDM : CRMAdayUrunDM<UICRMAdayUrunDAL> { }
}
