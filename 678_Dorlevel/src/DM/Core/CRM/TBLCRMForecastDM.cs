/*
 * Builds sales-forecast tables for CRM users. The current-user method returns one row: the latest
 * CRMFORECAST row for the exact period, plus totals from database functions, with the target
 * replaced by the CRMHedefDM total. The sub-user method finds the requested user in the hierarchy
 * and puts it under a synthetic ROOT node. It then walks the tree depth-first, writing one row per
 * user, with the name indented by dashes to the user's level. In both paths, empty numeric cells
 * are set to Double.Epsilon before return.
 */
namespace Dorlevel.DM.Core.CRM
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Text;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.BLL.Core.CRM;
    using Dorlevel.DAL.Core.CRM;

    public class TBLCRMForecastDM<gtDAL> : WFDM<gtDAL> where gtDAL : TBLCRMFORECASTDAL
    {
    }

    public class CRMForecastDM : TBLCRMForecastDM<CRMFORECASTDAL>
    {
        #region Column Names

        // Columns of the forecast table built below; the numeric ones are CRMFORECAST columns and
        // CRMKULAD holds the user name.
        public const string CN_CRMKULKOD = "CRMKULKOD";
        public const string CN_CRMKULAD = "CRMKULAD";
        public const string CN_AGIRTOPLAM = "AGIRTOPLAM";
        public const string CN_TOPLAM = "TOPLAM";
        public const string CN_GERCEKLESEN = "GERCEKLESEN";
        public const string CN_HEDEF = "HEDEF";
        public const string CN_ENKOTU = "ENKOTU";
        public const string CN_TAHMIN = "TAHMIN";
        public const string CN_ENIYI = "ENIYI";
        public const string CN_GONTARIH = "GONTARIH";

        #endregion

        #region Private Methods

        /// <summary>
        /// Shape shared by both public results. GONTARIH is the only column never defaulted, so it
        /// stays DBNull where no forecast row was found.
        /// </summary>
        private DataTable CreateSalesForecastTable()
        {
            return new DataTable("USER_FORECAST_TABLE")
            {
                Columns =
                    {
                        new DataColumn(CN_CRMKULKOD          , typeof(String )),
                        new DataColumn(CN_CRMKULAD           , typeof(String )),
                        new DataColumn(CN_AGIRTOPLAM         , typeof(Double )),
                        new DataColumn(CN_TOPLAM             , typeof(Double )),
                        new DataColumn(CN_GERCEKLESEN        , typeof(Double )),
                        new DataColumn(CN_HEDEF              , typeof(Double )),
                        new DataColumn(CN_ENKOTU             , typeof(Double )),
                        new DataColumn(CN_TAHMIN             , typeof(Double )),
                        new DataColumn(CN_ENIYI              , typeof(Double )),
                        new DataColumn(CN_GONTARIH           , typeof(DateTime)),
                    }
            };
        }

        /// <summary>
        /// Builds the SQL IN list of user codes. Single quotes are doubled and a null code becomes
        /// ''. For example, codes A and O'B give 'A','O''B'. The only caller passes a non-empty
        /// sibling list.
        /// </summary>
        private string GetSubUserCodes(System.Collections.Generic.LinkedList<CRMUserInfo> users)
        {
            string userCodes = String.Empty;

            foreach (CRMUserInfo user in users)
            {
                if (userCodes.Length > 0)
                    userCodes += ",";
                userCodes += String.Format("'{0}'", (user.ManagerUserInfo.CrmUserCode ?? String.Empty).Replace("'", "''"));
            }

            return userCodes;
        }

        /// <summary>
        /// Depth-first search that returns the first node, this one or any descendant, whose
        /// CrmUserCode equals the given code. It returns null when none matches.
        /// </summary>
        private CRMUserInfo FindRootUserByUserCode(CRMUserInfo UserInfo, string CrmUserCode)
        {
            if (UserInfo.ManagerUserInfo.CrmUserCode.Equals(CrmUserCode))
                return UserInfo;
            else
            {
                CRMUserInfo theRootUser;

                foreach (var user in UserInfo.SubUserList)
                {
                    theRootUser = FindRootUserByUserCode(user, CrmUserCode);
                    if (theRootUser != null)
                        return theRootUser;
                }
            }
            
            return null;
        }

        /// <summary>
        /// For each child of fRootUser, in order, this appends the child's row, fills its name and
        /// numbers, and then recurses into the child's own subordinates. The result is preorder: a
        /// manager's row is followed by its whole subtree. dt is passed by ref but only its rows
        /// change.
        /// </summary>
        private void PrepareHierarchcy(CRMUserInfo fRootUser, ref DataTable dt, DateTime BeginDate, DateTime EndDate)
        {
            var crmUsers = fRootUser.SubUserList;

            for (int i = 0; i < crmUsers.Count; i++)
            {
                // The argument depends on the whole sibling list and not on i, so every pass of
                // the loop runs the same query for all siblings and then keeps only the i-th
                // user's row.
                DataTable dtstTemp = GetSalesForecastForSubUsers(BeginDate, EndDate, GetSubUserCodes(crmUsers));
                // If several rows come back for one code, because they share the latest GONTARIH,
                // only the first is used.
                DataRow[] forecast = dtstTemp.Select(CN_CRMKULKOD + "='" + crmUsers.ElementAt(i).ManagerUserInfo.CrmUserCode + "'");

                // Every branch appends exactly one row for this user, either the imported forecast
                // or a row holding only the code. That is what lets the code below treat the last
                // row as this user's.
                if (RCCoreLib.Assigned(forecast))
                {
                    if(forecast.Length > 0)
                        dt.ImportRow(forecast[0]);
                    else
                    {
                        DataRow drt = dt.NewRow();
                        drt[CN_CRMKULKOD] = crmUsers.ElementAt(i).ManagerUserInfo.CrmUserCode;
                        dt.Rows.Add(drt);
                    }
                }
                else
                {
                    DataRow dr = dt.NewRow();
                    dr[CN_CRMKULKOD] = crmUsers.ElementAt(i).ManagerUserInfo.CrmUserCode;
                    dt.Rows.Add(dr);
                }

                int lastRowIndex = dt.Rows.Count - 1;

                // Level sets the indent. A user at level 2 named X gets "-- X".
                dt.Rows[lastRowIndex][CN_CRMKULAD] = new String('-', crmUsers.ElementAt(i).ManagerUserInfo.Level) + " " + crmUsers.ElementAt(i).ManagerUserInfo.UserName;
                // Missing numbers become Double.Epsilon, the smallest positive double, not zero.
                // PrepareSalesForecastForCurrentCrmUser makes the same substitution.
                dt.Rows[lastRowIndex][CN_AGIRTOPLAM] = (dt.Rows[lastRowIndex][CN_AGIRTOPLAM].Equals(DBNull.Value) ? Double.Epsilon : dt.Rows[lastRowIndex][CN_AGIRTOPLAM]);
                dt.Rows[lastRowIndex][CN_TOPLAM] = (dt.Rows[lastRowIndex][CN_TOPLAM].Equals(DBNull.Value) ? Double.Epsilon : dt.Rows[lastRowIndex][CN_TOPLAM]);
                dt.Rows[lastRowIndex][CN_GERCEKLESEN] = (dt.Rows[lastRowIndex][CN_GERCEKLESEN].Equals(DBNull.Value) ? Double.Epsilon : dt.Rows[lastRowIndex][CN_GERCEKLESEN]);
                dt.Rows[lastRowIndex][CN_HEDEF] = (dt.Rows[lastRowIndex][CN_HEDEF].Equals(DBNull.Value) ? Double.Epsilon : dt.Rows[lastRowIndex][CN_HEDEF]);
                dt.Rows[lastRowIndex][CN_ENKOTU] = (dt.Rows[lastRowIndex][CN_ENKOTU].Equals(DBNull.Value) ? Double.Epsilon : dt.Rows[lastRowIndex][CN_ENKOTU]);
                dt.Rows[lastRowIndex][CN_TAHMIN] = (dt.Rows[lastRowIndex][CN_TAHMIN].Equals(DBNull.Value) ? Double.Epsilon : dt.Rows[lastRowIndex][CN_TAHMIN]);
                dt.Rows[lastRowIndex][CN_ENIYI] = (dt.Rows[lastRowIndex][CN_ENIYI].Equals(DBNull.Value) ? Double.Epsilon : dt.Rows[lastRowIndex][CN_ENIYI]);

                // Recursing after this user's row is written places the subordinates directly
                // beneath it.
                if (crmUsers.ElementAt(i).SubUserList.Count > 0)
                {
                    PrepareHierarchcy(crmUsers.ElementAt(i), ref dt, BeginDate, EndDate);
                }
            }
        }

        /// <summary>
        /// For each listed user, this returns the full CRMFORECAST row with the latest GONTARIH
        /// among rows whose DONEMBAS and DONEMBIT equal the given dates exactly. The inner query
        /// finds that date per user, and the join fetches the row. The user list is inserted as
        /// text, while the dates go in as parameters.
        /// </summary>
        private DataTable GetSalesForecastForSubUsers(DateTime BeginningOfPeriod, DateTime EndOfPeriod, string Users)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("SELECT F.* ");
            sb.Append("FROM CRMFORECAST F, ");
            sb.Append("   (SELECT MAX(GONTARIH) AS MAXDATE, CRMKULKOD ");
            sb.AppendFormat("    FROM CRMFORECAST WHERE CRMKULKOD IN ({0}) AND DONEMBAS = " + RCDBCoreLib.GetParam("BDATE") + " AND DONEMBIT = " + RCDBCoreLib.GetParam("EDATE"), Users);
            sb.Append("    GROUP BY CRMKULKOD) MAXRESULTS ");
            sb.Append("WHERE (F.CRMKULKOD = MAXRESULTS.CRMKULKOD AND F.GONTARIH = MAXRESULTS.MAXDATE)");

            var parameters = new System.Collections.Generic.List<BasicDBParameter>
            {
                new BasicDBParameter { Name = "BDATE", NativeType = typeof(DateTime), Value = BeginningOfPeriod },
                new BasicDBParameter { Name = "EDATE", NativeType = typeof(DateTime), Value = EndOfPeriod },
            };

            return this.Fill(sb.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// Same latest-row pattern, limited to the current CRM user. GERCEKLESEN, TOPLAM and
        /// AGIRTOPLAM come from database functions over that user and period. The two
        /// NSF_CRMFIRSATDEGERGETIR calls differ only in their last argument, 0 or 1. If the user
        /// has no forecast for exactly this period, no row is returned.
        /// </summary>
        private DataTable GetSalesForecastForCurrentCrmUser(DateTime BeginningOfPeriod, DateTime EndOfPeriod)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("SELECT F.CRMKULKOD, F.HEDEF, F.ENKOTU, F.TAHMIN, F.ENIYI, ");
            sb.Append(RCDBCoreLib.GetDBFunctionName("NSF_CRMKULLANICITUTARGETIR") + "(" + RCDBCoreLib.GetParam("UCODE") + ", " + RCDBCoreLib.GetParam("BDATE") + ", " + RCDBCoreLib.GetParam("EDATE") + ", 0) AS GERCEKLESEN, ");
            sb.Append(RCDBCoreLib.GetDBFunctionName("NSF_CRMFIRSATDEGERGETIR") + "(" + RCDBCoreLib.GetParam("UCODE") + ", " + RCDBCoreLib.GetParam("BDATE") + ", " + RCDBCoreLib.GetParam("EDATE") + ", 0) AS TOPLAM, " ); 
            sb.Append(RCDBCoreLib.GetDBFunctionName("NSF_CRMFIRSATDEGERGETIR") + "(" + RCDBCoreLib.GetParam("UCODE") + ", " + RCDBCoreLib.GetParam("BDATE") + ", " + RCDBCoreLib.GetParam("EDATE") + ", 1) AS AGIRTOPLAM ");
            sb.Append("FROM CRMFORECAST F, ");
            sb.Append("   (SELECT MAX(GONTARIH) AS MAXDATE, CRMKULKOD ");
            sb.Append("    FROM CRMFORECAST WHERE CRMKULKOD = " + RCDBCoreLib.GetParam("UCODE") + " AND DONEMBAS = " + RCDBCoreLib.GetParam("BDATE") + " AND DONEMBIT = " + RCDBCoreLib.GetParam("EDATE") );
            sb.Append("    GROUP BY CRMKULKOD) MAXRESULTS ");
            sb.Append("WHERE (F.CRMKULKOD = MAXRESULTS.CRMKULKOD AND F.GONTARIH = MAXRESULTS.MAXDATE)");

            var parameters = new System.Collections.Generic.List<BasicDBParameter>
            {
                new BasicDBParameter { Name = "UCODE", NativeType = typeof(string), Value = CRMUsersBLL.GetCurrentUserCRMCode() },
                new BasicDBParameter { Name = "BDATE", NativeType = typeof(DateTime), Value = BeginningOfPeriod },
                new BasicDBParameter { Name = "EDATE", NativeType = typeof(DateTime), Value = EndOfPeriod },
            };

            return this.Fill(sb.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// Target total for the current CRM user over the period, read through a CRMHedefDM that is
        /// disposed afterwards. The group code is passed through unchanged.
        /// </summary>
        private double GetTotalTarget(DateTime BeginDate, DateTime EndDate, string GroupCode)
        {
            using (var dm = new CRMHedefDM())
            {
                var crmUserCode = CRMUsersBLL.GetCurrentUserCRMCode();
                return dm.GetTotalTarget(crmUserCode, BeginDate, EndDate, GroupCode);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the forecast table for the current user. When the query result is assigned, the
        /// table gets exactly one row, and the user code and name always come from
        /// ExecCurrentCRMUserNSP. When it is not assigned, the table comes back with no rows.
        /// </summary>
        public DataTable PrepareSalesForecastForCurrentCrmUser(DateTime BeginDate, DateTime EndDate)
        {
            DataTable theData = CreateSalesForecastTable();
            DataTable dataFromDB = GetSalesForecastForCurrentCrmUser(BeginDate, EndDate);

            if (RCCoreLib.Assigned(dataFromDB))
            {
                if (dataFromDB.Rows.Count > 0)
                {
                    theData.ImportRow(dataFromDB.Rows[0]);
                    // The HEDEF read from the forecast row is replaced by the CRMHedefDM total for
                    // all groups (empty group code).
                    theData.Rows[0][CN_HEDEF] = GetTotalTarget(BeginDate, EndDate, String.Empty);
                }
                else
                    theData.Rows.Add(theData.NewRow());

                // These overwrite any CRMKULKOD imported from the forecast row.
                CrmUserGeneralInfo crmUser = CRMUsersBLL.ExecCurrentCRMUserNSP();
                theData.Rows[0][CN_CRMKULKOD] = crmUser.CrmUserCode;
                theData.Rows[0][CN_CRMKULAD] = crmUser.NameSurname;
                theData.Rows[0][CN_AGIRTOPLAM] = (theData.Rows[0][CN_AGIRTOPLAM].Equals(DBNull.Value) ? Double.Epsilon : theData.Rows[0][CN_AGIRTOPLAM]);
                theData.Rows[0][CN_TOPLAM] = (theData.Rows[0][CN_TOPLAM].Equals(DBNull.Value) ? Double.Epsilon : theData.Rows[0][CN_TOPLAM]);
                theData.Rows[0][CN_GERCEKLESEN] = (theData.Rows[0][CN_GERCEKLESEN].Equals(DBNull.Value) ? Double.Epsilon : theData.Rows[0][CN_GERCEKLESEN]);
                theData.Rows[0][CN_HEDEF] = (theData.Rows[0][CN_HEDEF].Equals(DBNull.Value) ? Double.Epsilon : theData.Rows[0][CN_HEDEF]);
                theData.Rows[0][CN_ENKOTU] = (theData.Rows[0][CN_ENKOTU].Equals(DBNull.Value) ? Double.Epsilon : theData.Rows[0][CN_ENKOTU]);
                theData.Rows[0][CN_TAHMIN] = (theData.Rows[0][CN_TAHMIN].Equals(DBNull.Value) ? Double.Epsilon : theData.Rows[0][CN_TAHMIN]);
                theData.Rows[0][CN_ENIYI] = (theData.Rows[0][CN_ENIYI].Equals(DBNull.Value) ? Double.Epsilon : theData.Rows[0][CN_ENIYI]);
            }

            return theData;
        }

        /// <summary>
        /// Returns null when the hierarchy cannot be loaded or CrmUserCode is not in it. Otherwise
        /// it returns a row for the requested user followed by its subtree in preorder.
        /// </summary>
        public DataTable PrepareSalesForecastForSubUsers(DateTime BeginDate, DateTime EndDate, string CrmUserCode)
        {
            var hierar = CRMUsersBLL.GetHierarchicCRMUsersWithGroupParam(false);
            CRMUserInfo crmUserInfo = null;

            if (RCCoreLib.Assigned(hierar))
            {
                crmUserInfo = this.FindRootUserByUserCode(CRMUsersBLL.GetHierarchicUserList(hierar), CrmUserCode);
            }

            if (RCCoreLib.Assigned(crmUserInfo))
            {
                DataTable theData = CreateSalesForecastTable();

                // A synthetic parent whose only child is the found user. PrepareHierarchcy writes
                // rows only for children, so ROOT gets no row and the requested user's own row
                // comes first.
                CRMUserInfo fRootUser = new CRMUserInfo(new CRMUserManagerInfo("ROOT", "ROOT", "ROOT"), false);
                fRootUser.SubUserList.AddLast(crmUserInfo);

                PrepareHierarchcy(fRootUser, ref theData, BeginDate, EndDate);

                return theData;
            }

            return null;
        }

        #endregion
    }
}
