/*
 * Reads and writes the product lines of a sales opportunity in TBLCRMFIRSATURUN. The generic
 * CRMFirsatUrunDM works with any DAL derived from AdayFirsatUrunBaseDAL, and two concrete classes
 * bind it to specific DAL types. Reading goes through the base class's query builder, filtered by
 * opportunity code and sorted by the Order property. Deleting, inserting and updating use
 * hand-written SQL with named parameters. Insert and update handle the project code only when one
 * is assigned, and they stamp the current user and local time as author or editor.
 */
using System;
using System.Data;
using System.Linq;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Common;
using Dorlevel.NECO;
using Dorlevel.Database.RCCommand;
using Dorlevel.Packages.Globals;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// Binds WFDM to TBLCRMFirsatUrunDAL and adds no members of its own.
    /// </summary>
    public class TBLCRMFirsatUrunDM : WFDM<TBLCRMFirsatUrunDAL>
    {
    }

    /// <summary>
    /// The hand-written statements below always name TBLCRMFIRSATURUN, whichever gtDAL is used,
    /// while SelectByCode relies on the base class's select builder for its table.
    /// </summary>
    public class CRMFirsatUrunDM<gtDAL> : WFDM<gtDAL> where gtDAL : AdayFirsatUrunBaseDAL
    {
        /// <summary>
        /// Firsat koduna gore okunan urun kaydini siler.
        /// </summary>
        /// <param name="OpportunityCode"></param>
        public void DeleteByOpportunityCode(string OpportunityCode)
        {
            // Every product line of the opportunity is deleted.
            using (IRCDBCommand commandIrc = this.DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Clearing first leaves FIRSATKOD as the only parameter; its placeholder from
                // GetParam is formatted into the SQL text and its value is added under the same
                // name.
                commandIrc.Parameters.Clear();
                commandIrc.CommandText = string.Format("DELETE FROM TBLCRMFIRSATURUN WHERE FIRSATKOD = {0}",
                    RCDBCoreLib.GetParam("FIRSATKOD"));
                commandIrc.AddParameter("FIRSATKOD", DbType.String, OpportunityCode);
                // An opportunity with no product lines simply affects zero rows; no error is
                // raised here.
                commandIrc.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Firsat a bagli urun listesini dondurur.
        /// </summary>
        /// <param name="oppCode"></param>
        /// <returns></returns>
        public gtDAL GetOpportunityInventoryByCode(string oppCode)
        {
            // Returns whatever SelectByCode fills, so every line of the opportunity comes back in
            // one DAL.
            return SelectByCode(oppCode);
        }

        private gtDAL SelectByCode(string OpportunityCode)
        {
            // Starts as null, because the constraint makes gtDAL a class type, and is replaced by
            // the builder's result before it is returned.
            gtDAL dal = default(gtDAL);
            using (var select = GetNewSelectQueryBuilder(false))
            {
                select.AddFilter(new SQLCondition("FIRSATKOD", SQLOperator.Equal, OpportunityCode));
                // Sorts by the column mapped to the Order property, which InsertItem writes as
                // SIRA, so lines come back in their stored sequence, e.g. SIRA 1, 2, 3.
                select.AddColumnSort(GetColumnByProp("Order"), SQLSortType.Ascending);
                dal = this.FillBySelectQueryBuilder(select);
            }

            return dal;
        }

        /// <summary>
        /// Inserts one product line; the key values FIRSATKOD, STOK_KODU and SIRA come straight
        /// from the DAL.
        /// </summary>
        private void InsertItem(gtDAL dal)
        {
            using (IRCDBCommand commandIrc = this.DBConnection.CreateCommand() as IRCDBCommand)
            {
                // This fills the {5} slot right after FIYAT's placeholder: with a project code it
                // becomes ", " plus the PROJE_KODU placeholder, and without one it becomes ",
                // NULL", so the column is stored as NULL and no parameter is needed.
                string projectParam = RCCoreLib.Assigned(dal.ProjectCode) ? ", " + RCDBCoreLib.GetParam("PROJE_KODU") : ", NULL";
                commandIrc.Parameters.Clear();
                commandIrc.CommandText = string.Format("INSERT INTO TBLCRMFIRSATURUN (FIRSATKOD, STOK_KODU, SIRA, MIKTAR, FIYAT, PROJE_KODU, KAYITYAPANKUL, KAYITTARIHI, DOVIZTIPI, DOVFIAT, CEVRIM, OLCUBR) " +
                                                         "VALUES ({0}, {1}, {2}, {3}, {4}{5}, {6}, {7}, {8}, {9}, {10}, {11})",
                                                            RCDBCoreLib.GetParam("FIRSATKOD"),
                                                            RCDBCoreLib.GetParam("STOK_KODU"),
                                                            RCDBCoreLib.GetParam("SIRA"),
                                                            RCDBCoreLib.GetParam("MIKTAR"),
                                                            RCDBCoreLib.GetParam("FIYAT"),
                                                            projectParam,
                                                            RCDBCoreLib.GetParam("KAYITYAPANKUL"),
                                                            RCDBCoreLib.GetParam("KAYITTARIHI"),
                                                            RCDBCoreLib.GetParam("DOVIZTIPI"),
                                                            RCDBCoreLib.GetParam("DOVFIAT"),
                                                            RCDBCoreLib.GetParam("CEVRIM"),
                                                            RCDBCoreLib.GetParam("OLCUBR"));

                commandIrc.AddParameter("FIRSATKOD", DbType.String, dal.Code);
                commandIrc.AddParameter("STOK_KODU", DbType.String, dal.Item_Code);
                commandIrc.AddParameter("SIRA", DbType.Int32, dal.Order);
                commandIrc.AddParameter("MIKTAR", DbType.Double, dal.Quantity);
                commandIrc.AddParameter("FIYAT", DbType.Double, dal.Price);
                // This must agree with the check that built projectParam, so that a PROJE_KODU
                // value is added exactly when its placeholder is in the SQL text.
                if (RCCoreLib.Assigned(dal.ProjectCode))
                {
                    commandIrc.AddParameter("PROJE_KODU", DbType.String, dal.ProjectCode);
                }

                // The author and creation time come from the logged-in user and the local clock,
                // not from the DAL.
                commandIrc.AddParameter("KAYITYAPANKUL", DbType.String, RCGlobals.Current.CurrentUser.UName);
                commandIrc.AddParameter("KAYITTARIHI", DbType.DateTime, DateTime.Now);

                // The currency type and the unit of measure are sent as single bytes, while the
                // prices and the conversion factor are sent as doubles.
                commandIrc.AddParameter("DOVIZTIPI", DbType.Byte, dal.FxType); 
                commandIrc.AddParameter("DOVFIAT", DbType.Double, dal.FxPrice);
                commandIrc.AddParameter("CEVRIM", DbType.Double, dal.Conversion);
                commandIrc.AddParameter("OLCUBR", DbType.Byte, dal.UnitOfMeasure);

                commandIrc.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Updates the one line matched by opportunity code, stock code and order together; the key
        /// columns and the KAYIT creation stamps are not touched.
        /// </summary>
        private void UpdateItem(gtDAL dal)
        {
            using (IRCDBCommand commandIrc = this.DBConnection.CreateCommand() as IRCDBCommand)
            {                
                // Unlike the insert, an unassigned ProjectCode leaves PROJE_KODU out of the SET
                // list, so the stored project code is kept rather than cleared.
                string projectParam = RCCoreLib.Assigned(dal.ProjectCode) ? ", PROJE_KODU = " + RCDBCoreLib.GetParam("PROJE_KODU") : string.Empty;
                commandIrc.Parameters.Clear();
                commandIrc.CommandText = string.Format("UPDATE TBLCRMFIRSATURUN SET MIKTAR = {0}, FIYAT = {1}{2}, DUZELTMEYAPANKUL = {3}, DUZELTMETARIHI = {4}, DOVIZTIPI = {5}, DOVFIAT = {6}, " +
                "CEVRIM = {7}, OLCUBR = {8} WHERE FIRSATKOD = {9} AND STOK_KODU = {10} AND SIRA = {11}",
                                                           RCDBCoreLib.GetParam("MIKTAR"),
                                                           RCDBCoreLib.GetParam("FIYAT"),
                                                           projectParam,
                                                           RCDBCoreLib.GetParam("DUZELTMEYAPANKUL"),
                                                           RCDBCoreLib.GetParam("DUZELTMETARIHI"),
                                                           RCDBCoreLib.GetParam("DOVIZTIPI"),
                                                           RCDBCoreLib.GetParam("DOVFIAT"),
                                                           RCDBCoreLib.GetParam("CEVRIM"),
                                                           RCDBCoreLib.GetParam("OLCUBR"),
                                                           RCDBCoreLib.GetParam("FIRSATKOD"),
                                                           RCDBCoreLib.GetParam("STOK_KODU"),
                                                           RCDBCoreLib.GetParam("SIRA"));

                // These three values feed only the WHERE clause; if no row matches all three,
                // nothing is changed.
                commandIrc.AddParameter("FIRSATKOD", DbType.String, dal.Code);
                commandIrc.AddParameter("STOK_KODU", DbType.String, dal.Item_Code);
                commandIrc.AddParameter("SIRA", DbType.Int32, dal.Order);
                commandIrc.AddParameter("MIKTAR", DbType.Double, dal.Quantity);
                commandIrc.AddParameter("FIYAT", DbType.Double, dal.Price);
                if (RCCoreLib.Assigned(dal.ProjectCode))
                {
                    commandIrc.AddParameter("PROJE_KODU", DbType.String, dal.ProjectCode);
                }

                // The editor stamps record the current user and the local time at the moment of
                // the update.
                commandIrc.AddParameter("DUZELTMEYAPANKUL", DbType.String, RCGlobals.Current.CurrentUser.UName);
                commandIrc.AddParameter("DUZELTMETARIHI", DbType.DateTime, DateTime.Now);
                commandIrc.AddParameter("DOVIZTIPI", DbType.Byte, dal.FxType);
                commandIrc.AddParameter("DOVFIAT", DbType.Double, dal.FxPrice);
                commandIrc.AddParameter("CEVRIM", DbType.Double, dal.Conversion);
                commandIrc.AddParameter("OLCUBR", DbType.Byte, dal.UnitOfMeasure);
                commandIrc.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Binds the generic product-line manager to UICRMFirsatUrunDAL; all of its behaviour comes
    /// from CRMFirsatUrunDM.
    /// </summary>
    public class UICRMFirsatUrunDM : CRMFirsatUrunDM<Dorlevel.DAL.Core.CRM.UICRMFirsatUrunDAL>
    { 
    }
}
