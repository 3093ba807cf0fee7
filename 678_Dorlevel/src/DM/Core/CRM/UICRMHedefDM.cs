/*
 * Builds target tables for the current CRM user's subordinates, or for the user alone, and saves
 * their yearly totals. SubUsersList loads the subordinates once, according to the single-level
 * setting, and getCrmUserCodes turns them into a quoted IN list. A summing query then totals HEDEF
 * per user for the fiscal start year, keeping either the rows with a product group or the rows
 * without one, depending on ProductBaseTarget. MergeUsersAndTargets returns one row per user with
 * a display name, even for users who have no target rows. Month columns get expressions that
 * spread HEDEF by the configured rates, and saving happens only in non-product-based mode.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.DAL.Common;
using Dorlevel.Catalog;
using Dorlevel.Database;
using Dorlevel.Packages.Globals;
using System.Data;
using System.Collections;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.Database.SQLQuery;
using static Dorlevel.Database.RCDBCoreLib;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.DM.Core.CRM
{
    public class UICRMHedefDM : CRMHedefBaseDM<UICRMHedefDAL>
    {
        #region properties
        CrmUserGeneralInfo currentCRMUser = null;
        public CrmUserGeneralInfo CurrentCRMUser
        {
            get
            {
                // Loaded on first access and kept for the life of this instance.
                if (currentCRMUser == null)
                    currentCRMUser = CRMUsersBLL.GetCurrentCrmUserInfo();
                return currentCRMUser;
            }
        }
        DALArrayList subUsersList = null;
        public DALArrayList SubUsersList
        {
            get
            {
                // Cached per instance; a null result is fetched again on the next access.
                if (subUsersList==null)
                    subUsersList = getCrmUserList();
                return subUsersList;
            }
        }
        #endregion
        #region public methods
        public DALArrayList getCrmUserList()
        {
            CRMUsersBLL cu = new CRMUsersBLL();
            DALArrayList dl=null;
            // With "E", only level-1 subordinates are taken. Otherwise the full sub-user list is
            // used and its element 0 is removed before returning.
            if (CRMTargetParamReader.SingleLevelTarget.Equals("E", StringComparison.InvariantCultureIgnoreCase))
            {
                dl = cu.GetLeveledSubUserInfos(1, CurrentCRMUser.CrmUserCode, "");
            }
            else
            {
                dl = cu.GetSubUsersInfoList(CurrentCRMUser.CrmUserCode);
                if (RCCoreLib.Assigned(dl) && dl.Count > 0)
                    dl.RemoveAt(0);
            }

            return dl;
        }

        protected string getCrmUserCodes()
        {
            DALArrayList dl = SubUsersList;
            if (RCCoreLib.NotAssigned(dl)) return string.Empty;
            string codes = "";
            // Produces a comma-separated list of quoted codes. For example, A and O'B give
            // 'A','O''B', which is pasted into an IN clause.
            for (int i = 0; i < dl.Count; i++)
            {
                CrmUserGeneralInfo rootDAL = dl[i] as CrmUserGeneralInfo;
                if (RCCoreLib.Assigned(rootDAL))
                    codes += (i != dl.Count - 1) ? String.Concat(QuoteSqlValue(rootDAL.CrmUserCode), ",") : QuoteSqlValue(rootDAL.CrmUserCode);           
            }
            return codes;
        }

        public CrmUserGeneralInfo[] getCrmUsers()
        {
            // This reads the field, not the property, so it returns null unless SubUsersList or
            // getCrmUserCodes has already run. GetTotalTargets calls getCrmUserCodes first.
            // Entries that are not CrmUserGeneralInfo become null slots.
            DALArrayList dl = subUsersList;
            if (RCCoreLib.NotAssigned(dl)) return null;
            CrmUserGeneralInfo[] users = new CrmUserGeneralInfo[dl.Count];
            for (int i = 0; i < dl.Count; i++)
            {
                CrmUserGeneralInfo rootDAL = dl[i] as CrmUserGeneralInfo;
                users[i] = rootDAL;
            }
            return users;
        }

        public DataTable GetTotalTargets()
        {
            string userCodes = getCrmUserCodes();
            // With no subordinates, the method returns null instead of an empty table.
            if (String.IsNullOrEmpty(userCodes)) return null;
            // Only YesNo.Yes selects the rows with a product group; every other value sums the
            // rows without one.
            if (CRMTargetParamReader.ProductBaseTarget== YesNo.Yes)
                return getTotalTargetProductBasedDT(userCodes);
            else
                return getTotalTargetNotProductBasedDT(userCodes);
        }
        public DataTable GetOwnTarget()
        {

            string userCode = CurrentCRMUser.CrmUserCode;
            string userCodes = QuoteSqlValue(userCode);
            string userName = CurrentCRMUser.UserName;
            // A single-element user array is built from the current user, copying the fields
            // MergeUsersAndTargets reads for the code and display name.
            CrmUserGeneralInfo info = new CrmUserGeneralInfo{
                CrmUserCode = CurrentCRMUser.CrmUserCode,
                UserName = CurrentCRMUser.UserName,
                UserNo = CurrentCRMUser.UserNo,
                CompanyName = CurrentCRMUser.CompanyName,
                IsExternal = CurrentCRMUser.IsExternal,
                NameSurname = CurrentCRMUser.NameSurname
            };

            // An empty user code returns null before any query runs.
            if (String.IsNullOrEmpty(userCode)) return null;
            if (CRMTargetParamReader.ProductBaseTarget == YesNo.Yes)
            {
                UICRMHedefDAL uicrmhDAL = getTotalTargetProductBased(userCodes);
                CrmUserGeneralInfo[] users = new CrmUserGeneralInfo[] { info };
                return MergeUsersAndTargets(users, uicrmhDAL.GetInternalDataTable());
            }
            else
            {
                UICRMHedefDAL uicrmhDAL = getTotalTargetNotProductBased(userCodes);
                CrmUserGeneralInfo[] users = new CrmUserGeneralInfo[] { info };
                return MergeUsersAndTargets(users, uicrmhDAL.GetInternalDataTable());
            }
        }
        public void SaveTotalTargets(Hashtable ht)
        {
            // For product-based targets nothing is saved here.
            YesNo prdBased = CRMTargetParamReader.ProductBaseTarget;
            if (prdBased!=YesNo.Yes)
                SaveTargetNotProductBased(ht);
        }
        #endregion
        #region private methods
        private static string QuoteSqlValue(string value)
        {
            // Single quotes are doubled and the value is wrapped in quotes, and null becomes ''.
            // For example, O'Neil becomes 'O''Neil'.
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }
        UICRMHedefDAL getTotalTargetNotProductBased(string userCodes)
        {
            UICRMHedefDAL hedefDAL;
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // User codes are inlined already quoted, and only the year is a parameter.
                // URUNGRUP IS NULL keeps totals entered without a product group, summed per user,
                // so rows of 100 and 50 give 150.
                cmd.CommandText = "SELECT CRMKULKOD,SUM(HEDEF) HEDEF FROM CRMHEDEF WHERE CRMKULKOD IN (" + userCodes + ") AND YIL = " + GetParam("YEAR") + " AND URUNGRUP IS NULL GROUP BY CRMKULKOD";
                cmd.AddParameter("YEAR", DbType.Int32, CRMTargetParamReader.YearOf_FiscalYearStart);
                hedefDAL = fillByCommand(cmd);
            }
            return hedefDAL;
        }
        protected DataTable getTotalTargetNotProductBasedDT(string userCodes)
        {
            UICRMHedefDAL hedefDAL = getTotalTargetNotProductBased(userCodes);
            CrmUserGeneralInfo[] users = getCrmUsers();
            return MergeUsersAndTargets(users, hedefDAL.GetInternalDataTable());
        }
        private DataTable MergeUsersAndTargets(CrmUserGeneralInfo[] users,DataTable dtFromDB )
        {           
            // The result has the query's columns plus CRMKULAD, with rows in the order of the
            // users array.
            DataTable dt = new DataTable("CRMHEDEF");
            DataColumn[] dColumns = new DataColumn[dtFromDB.Columns.Count];
            string usrName = "";
            dtFromDB.Columns.CopyTo(dColumns, 0);
            dt.Columns.Clear();
            for (int c = 0; c < dColumns.Length; c++)
            {                                                                                     
                // Copying each Expression keeps computed columns computed in the new table.
                dt.Columns.Add(new DataColumn(dColumns[c].ColumnName,dColumns[c].DataType,dColumns[c].Expression));
            }           
            dt.Columns.Add("CRMKULAD", typeof(string));

            for (int i = 0; i < users.Length; i++)
            {
                // External users show "UserName - CompanyName" and internal users show "UserName -
                // NameSurname". When the second part is empty, UserName is shown alone.
                if (users[i].IsExternal)
                    usrName = string.IsNullOrEmpty(users[i].CompanyName) ? users[i].UserName : users[i].UserName + " - " + users[i].CompanyName;
                else
                    usrName = string.IsNullOrEmpty(users[i].NameSurname) ? users[i].UserName : users[i].UserName + " - " + users[i].NameSurname;

                // The query groups by CRMKULKOD, so at most one row matches each user, and the
                // first match is imported.
                DataRow[] rows = dtFromDB.Select("CRMKULKOD='" + users[i].CrmUserCode + "'");
                if (!Object.Equals(rows, null) && rows.Length != 0)
                {
                    dt.ImportRow(rows[0]);
                    // Each user adds exactly one row, so row index i is the row just added for
                    // users[i].
                    dt.Rows[i]["CRMKULAD"] = usrName;
                }
                else
                {
                    // A user without target rows still gets a row with code and name only, and
                    // HEDEF stays DBNull.
                    DataRow dr = dt.NewRow();
                    dr["CRMKULKOD"] = users[i].CrmUserCode;
                    dr["CRMKULAD"] = usrName;
                    dt.Rows.Add(dr);
                }

            }
            return dt;
        }
        UICRMHedefDAL getTotalTargetProductBased(string userCodes)
        {
            UICRMHedefDAL hedefDAL;
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Same as the non-product query, but URUNGRUP IS NOT NULL sums all of the user's
                // product-group rows into one total.
                cmd.CommandText = "SELECT CRMKULKOD,SUM(HEDEF) HEDEF FROM CRMHEDEF WHERE CRMKULKOD IN (" + userCodes + ") AND YIL = " + GetParam("YEAR") + " AND URUNGRUP IS NOT NULL GROUP BY CRMKULKOD";
                cmd.AddParameter("YEAR", DbType.Int32,CRMTargetParamReader.YearOf_FiscalYearStart);
                hedefDAL = fillByCommand(cmd);
            }
            return hedefDAL;
        }
        protected DataTable getTotalTargetProductBasedDT(string userCodes)
        {
            UICRMHedefDAL hedefDAL = getTotalTargetProductBased(userCodes);
            CrmUserGeneralInfo[] users = getCrmUsers();
            return MergeUsersAndTargets(users, hedefDAL.GetInternalDataTable());
        }
        #endregion
        #region Override Sektoru
        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // Month columns become DataColumn expressions. A rate of 8.5 gives HEDEF*8.5/100, so
            // HEDEF 1200 shows 102.
            switch (dc.ColumnName)
            {
                case "JANUARY":
                    return "HEDEF*" + ReplaceCommasForTargetRates(CRMTargetParamReader.TargetRateJan.ToString()) + "/100";
                case "FEBRUARY":
                    return "HEDEF*" + ReplaceCommasForTargetRates(CRMTargetParamReader.TargetRateFeb.ToString()) + "/100";
                case "MARCH":
                    return "HEDEF*" + ReplaceCommasForTargetRates(CRMTargetParamReader.TargetRateMar.ToString()) + "/100";
                case "APRIL":
                    return "HEDEF*" + ReplaceCommasForTargetRates(CRMTargetParamReader.TargetRateApr.ToString()) + "/100";
                case "MAY":
                    return "HEDEF*" + ReplaceCommasForTargetRates(CRMTargetParamReader.TargetRateMay.ToString()) + "/100";
                case "JUNE":
                    return "HEDEF*" + ReplaceCommasForTargetRates(CRMTargetParamReader.TargetRateJune.ToString()) + "/100";
                case "JULY":
                    return "HEDEF*" + ReplaceCommasForTargetRates(CRMTargetParamReader.TargetRateJuly.ToString()) + "/100";
                case "AUGUST":
                    return "HEDEF*" + ReplaceCommasForTargetRates(CRMTargetParamReader.TargetRateAug.ToString()) + "/100";
                case "SEPTEMBER":
                    return "HEDEF*" + ReplaceCommasForTargetRates(CRMTargetParamReader.TargetRateSep.ToString()) + "/100";
                case "OCTOBER":
                    return "HEDEF*" + ReplaceCommasForTargetRates(CRMTargetParamReader.TargetRateOct.ToString()) + "/100";
                case "NOVEMBER":
                    return "HEDEF*" + ReplaceCommasForTargetRates(CRMTargetParamReader.TargetRateNov.ToString()) + "/100";
                case "DECEMBER":
                    return "HEDEF*" + ReplaceCommasForTargetRates(CRMTargetParamReader.TargetRateDec.ToString()) + "/100";
                default:
                    return base.DoSetColumnRTMExpression(dc); 
            }
        }
        private string ReplaceCommasForTargetRates(string targetRate)
        {
            // ToString follows the current culture and may write 8,5. Expressions need a dot, so
            // commas are turned into 8.5.
            return targetRate.Replace(",", ".");
        }
        #endregion

        public void SaveTargetNotProductBased(Hashtable ht)
        {
            string crmUsrCode;
            Double totalTarget;

            // Keys are CRM user codes, and values must be convertible to double.
            foreach (DictionaryEntry item in ht)
            {
                crmUsrCode = item.Key.ToString();
                totalTarget = Convert.ToDouble(item.Value);

                // Each entry replaces the rows without a product group for the fiscal year, or
                // inserts a row when there are none.
                if (TargetExists(crmUsrCode))
                    UpdateTargetNotProductBased(crmUsrCode, totalTarget, CRMTargetParamReader.YearOf_FiscalYearStart);
                else
                    InsertTargetNotProductBased(crmUsrCode, totalTarget, CRMTargetParamReader.YearOf_FiscalYearStart);
            }
        }

        /// <summary>
        /// Any row for the user and year counts, with or without a product group. A user who has
        /// only product-group rows therefore takes the update path, where the delete removes
        /// nothing and an insert follows.
        /// </summary>
        protected bool TargetExists(string usrCode)
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup andGrp = new SQLAndGroup();
                andGrp.Filters.Add(new SQLCondition("CRMKULKOD", SQLOperator.Equal, usrCode));
                andGrp.Filters.Add(new SQLCondition("YIL", SQLOperator.Equal, CRMTargetParamReader.YearOf_FiscalYearStart));
                sqb.AddFilter(andGrp);
                UICRMHedefDAL dal = FillBySelectQueryBuilder(sqb);

                return !dal.IsEmpty;
            }
        }

        protected void InsertTargetNotProductBased(string crmUsrCode, Double totalTarget, Int32 year)
        {
            // URUNGRUP is not supplied, and the code is sent as AnsiString.
            string queryInsertTarget = "INSERT INTO CRMHEDEF(CRMKULKOD,HEDEF,YIL) VALUES (" + GetParam("CrmUsrCode") + ", " + GetParam("Target") + "," + GetParam("Year") + ")";
            using (var cmd = DBConnection.CreateCommand())
            {
                IRCDBCommand ircCmd = cmd as IRCDBCommand;
                ircCmd.CommandText = queryInsertTarget;
                ircCmd.AddParameter("CrmUsrCode", DbType.AnsiString, crmUsrCode);
                ircCmd.AddParameter("Target", DbType.Double, totalTarget);
                ircCmd.AddParameter("Year", DbType.Int32, year);                            
                // The insert runs through fillByCommand, and its result is discarded.
                fillByCommand(ircCmd);
            }
        }
        protected void UpdateTargetNotProductBased(string crmUsrCode, Double totalTarget, Int32 year)
        {
            // Rows without a product group for the user and year are replaced by a single row
            // holding the new HEDEF. Product group rows are left as they are.
            string queryUpdateTarget = "DELETE FROM CRMHEDEF WHERE CRMKULKOD = " + GetParam("CrmUsrCode") + " AND YIL = " + GetParam("Year") + " AND URUNGRUP IS NULL";
            using (var cmd = DBConnection.CreateCommand())
            {
                IRCDBCommand ircCmd = cmd as IRCDBCommand;
                ircCmd.CommandText = queryUpdateTarget;
                ircCmd.AddParameter("CrmUsrCode", DbType.AnsiString, crmUsrCode);
                ircCmd.AddParameter("Year", DbType.Int32, year);            
                fillByCommand(ircCmd);
            }
            // The replacement row is inserted with the same user and year that the delete used.
            InsertTargetNotProductBased(crmUsrCode, totalTarget, year);
        }
    }
}
