/*
 * Builds a CRM monitoring summary for a set of CRM users over a date range: opportunity counts,
 * opportunity amounts, the sales target and committed sales. Each public entry point loads the CRM
 * module parameters through the page BLL service. It then hands them to an internal method that
 * creates a SummaryInfoDM, copies the dates, user codes and parameters into it, and runs
 * PrepareFXValues. A Prepare method then calls the manager's queries and copies the results into
 * the returned info object. Amounts, target and committed sales are only queried when both the
 * product-based and the amount-based target settings are No; the gauge variant works on one user
 * code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.NECO;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCReader;
using Dorlevel.Database.RCCommand;
using Dorlevel.DM.Common;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Forerunner;
using Dorlevel.Resource.Common;
using Dorlevel.Core;
using Dorlevel.DAL.Common;

namespace Dorlevel.BLL.Core.CRM
{
    public class CRMMonitoringSummaryInfoBLL : DRAVEVIA
    {
        /// <summary>
        /// Keeps the query inputs as state. Callers set StartDate, EndDate, CRMUserCodes and PrmCrm
        /// first, because PrepareFXValues and every query read those fields rather than taking
        /// arguments.
        /// </summary>
        private class SummaryInfoDM : NECOBasicDM
        {
            private DateTime fStartDate;
            private DateTime fEndDate;
            private string[] fCRMUserCodes;
            private double fFX;
            private CRMParamDal FPrmCrm;
            private bool fIsGroup;
            private string fFXName;

            /// <summary>
            /// Supplies the UCODE, STDATE and ENDDATE parameters matching the placeholders in
            /// GetRemainingOpportunities, with the user codes passed as one joined string.
            /// </summary>
            private List<BasicDBParameter> GetUserDateSql()
            {
                return new List<BasicDBParameter>() {
                    new BasicDBParameter() { Name = "UCODE", Value = CrmUserCodesParam, NativeType = typeof(String) },
                    new BasicDBParameter() { Name = "STDATE", Value = fStartDate, NativeType = typeof(DateTime) },
                    new BasicDBParameter() { Name = "ENDDATE", Value = fEndDate, NativeType = typeof(DateTime) }
                };
            }

            public string FXName
            {
                get { return fFXName; }
                set { fFXName = value; }
            }

            public bool IsGroup
            {
                get { return fIsGroup; }
                set { fIsGroup = value; }
            }

            public double FX
            {
                get { return fFX; }
                set { fFX = value; }
            }

            public CRMParamDal PrmCrm
            {
                get { return FPrmCrm; }
                set { FPrmCrm = value; }
            }

            public string[] CRMUserCodes 
            {
                get { return fCRMUserCodes; }
                set { fCRMUserCodes = value; }
            }

            public DateTime EndDate
            {
                get { return fEndDate; }
                set { fEndDate = value; }
            }

            public DateTime StartDate
            {
                get { return fStartDate; }
                set { fStartDate = value; }
            }

            /// <summary>
            /// Joins the user codes into one comma-separated string for the database functions:
            /// {"U1","U2","U3"} gives "U1, U2, U3", and one code gives just that code. An empty
            /// array gives an empty string, and an unset array throws on Length.
            /// </summary>
            public String CrmUserCodesParam
            {
                get
                {
                    var lCode = "";

                    for (int i = 0; i < CRMUserCodes.Length; i++)
                    {
                        lCode = lCode + CRMUserCodes[i];
                        if (i < CRMUserCodes.Length - 1) lCode = lCode + ", ";
                    }
                    return lCode;
                }
            }

            /// <summary>
            /// Stops with the given message when PrmCrm has no invoice additional field set, then
            /// reads one value from NSF_CRMKULLANICITUTARGETIR. The call passes the joined user
            /// list, the date range and a final argument of 1, while GetCommittedSales() passes 0
            /// to the same function.
            /// </summary>
            public int GetClosedOpportunities ()
            {
                int totalOfOpportunitiesClosed = 0;
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(FPrmCrm.AdditionalFieldForQuotationOrderInvoice), "Please select an invoice additional field in parameter Screen");
                using (IRCDBCommand lCommand = (DBConnection.CreateCommand() as IRCDBCommand))
                {
                    lCommand.CommandText = 
                        "SELECT " + RCDBCoreLib.GetDBFunctionName("NSF_CRMKULLANICITUTARGETIR") + "( " + 
                            RCDBCoreLib.GetParam("UCODE") + ", " + 
                            RCDBCoreLib.GetParam("STDATE") + ", " + 
                            RCDBCoreLib.GetParam("ENDDATE") + ",1 ) " +
                        "FROM CRMPARAM";

                    lCommand.AddParameter("UCODE", DbType.AnsiString, CrmUserCodesParam);
                    lCommand.AddParameter("STDATE", DbType.DateTime, StartDate);
                    lCommand.AddParameter("ENDDATE", DbType.DateTime, EndDate);
                    // The scalar comes back as a double, and Convert.ToInt32 rounds it to the
                    // nearest integer, with halves going to the even neighbour: 2.5 becomes 2 and
                    // 3.5 becomes 4.
                    totalOfOpportunitiesClosed = Convert.ToInt32(lCommand.ExecuteScalarByDBField().AsDouble);
                }
                return totalOfOpportunitiesClosed;
            }

            /// <summary>
            /// Counts CRMFIRSAT rows with status O whose user appears in the table that
            /// NSF_KULLIST2TABLE builds from the joined codes. Each row's D_YEDEK1 must fall inside
            /// the range or be null, and IsGroup adds the GIZLI filter.
            /// </summary>
            public int GetRemainingOpportunities ()
            {
                StringBuilder lQuery = new StringBuilder ("SELECT COUNT(CRMKULKOD) KALAN FROM CRMFIRSAT WHERE " +
                        "DURUM ='O' AND CRMKULKOD  IN (SELECT CRMKULKOD FROM " + 
                        RCDBCoreLib.GetDBFunctionCall(RCDBCoreLib.GetDBFunctionName("NSF_KULLIST2TABLE")+"(" + RCDBCoreLib.GetParam("UCODE") + ")") + 
                        ") AND ((D_YEDEK1 >= " + RCDBCoreLib.GetParam("STDATE") + " AND " +
                        "D_YEDEK1 <= " + RCDBCoreLib.GetParam("ENDDATE") + " ) OR (D_YEDEK1 IS NULL) "); 
                if (IsGroup)
                    lQuery.Append("AND GIZLI <> 'E'");
                // The closing parenthesis is appended after the optional GIZLI text because the
                // query opened its date group with a parenthesis that the base string leaves
                // unclosed.
                lQuery.Append(")");
                DataTable lRemRecords = Fill(lQuery.ToString(), GetUserDateSql().ToArray());
                return Convert.ToInt32( lRemRecords.Rows[0][0].ToString() );
            }

            /// <summary>
            /// Returns a single row holding the total and the weighted opportunity amount. Both
            /// come from NSF_CRMFIRSATDEGERGETIR over the same users and dates, called with a final
            /// argument of 0 for TOPLAMTUT and 1 for OLASILTUT.
            /// </summary>
            public DataRow GetTotalOppInfo()
            {
                using (IRCDBCommand lCommand = (DBConnection.CreateCommand() as IRCDBCommand))
                {
                    DataTable lResult = new DataTable("FIRSAT");
                    // The columns are typed string, so the doubles read below are stored as text
                    // and PrepareInputData converts them back with GetAsDouble.
                    lResult.Columns.Add("TOPLAMTUT", typeof(string));
                    lResult.Columns.Add("OLASILTUT", typeof(string));

                    lCommand.CommandText = 
                        "SELECT " + RCDBCoreLib.GetDBFunctionName("NSF_CRMFIRSATDEGERGETIR") + "( " +
                            RCDBCoreLib.GetParam("UCODET") + ", " + 
                            RCDBCoreLib.GetParam("STDATET") + ", " +
                            RCDBCoreLib.GetParam("ENDDATET") + ",0 ) " + 
                        "TOPLAMTUT," +
                        "dbo.NSF_CRMFIRSATDEGERGETIR( " +
                            RCDBCoreLib.GetParam("UCODET") + ", " + 
                            RCDBCoreLib.GetParam("STDATET") + ", " + 
                            RCDBCoreLib.GetParam("ENDDATET") + ", 1 ) " + 
                        "OLASILTUT " +
                        "FROM CRMPARAM";

                    lCommand.AddParameter("UCODET", DbType.AnsiString, CrmUserCodesParam);
                    lCommand.AddParameter("STDATET", DbType.DateTime, StartDate);
                    lCommand.AddParameter("ENDDATET", DbType.DateTime, EndDate);
                    using (RCDBReader lReader = (lCommand.ExecuteReader() as RCDBReader))
                    {
                        if (lReader.Read())
                        {
                            lResult.Rows.Add(lReader.GetDBField(0).AsDouble, lReader.GetDBField(1).AsDouble);
                        }
                        else
                        {
                            // When the reader returns no row, zeros are stored so the caller can
                            // still read Rows[0].
                            lResult.Rows.Add(0, 0);
                        }
                    }
                    return lResult.Rows[0];
                }
            }

            /// <summary>
            /// Sums the HEDEF values in CRMHEDEF for the year of StartDate and the given users. It
            /// then adds that yearly sum, scaled by the month rate from CRMParamDM, once for each
            /// month from the start month to the end month. A null SUM returns 0.
            /// </summary>
            public double GetTargetOpp()
            {
                double SalesTarget = 0;
                StringBuilder lQuery = new StringBuilder ("SELECT SUM(HEDEF) FROM CRMHEDEF WHERE YIL = " + RCDBCoreLib.GetParam("YEAR") + " " +
                                                            "AND CRMKULKOD IN (SELECT CRMKULKOD FROM " + 
                                                                "NSF_KULLIST2TABLE(" + RCDBCoreLib.GetParam("UCODE") + "))");

                List<BasicDBParameter> lParameters = new List<BasicDBParameter>();
                lParameters.Add (new BasicDBParameter () { Name = "YEAR", Value = fStartDate.Year, NativeType = typeof(int) });
                lParameters.Add (new BasicDBParameter () { Name = "UCODE", Value = CrmUserCodesParam, NativeType = typeof(String) });

                DataTable dt = Fill ( lQuery.ToString(), lParameters.ToArray() );
                if ( RCCoreLib.Assigned (dt) && dt.Rows[0][0].GetType() != typeof(DBNull))
                {

                    // When the start month is before the end month, the months are taken directly:
                    // with start 3 and end 6, rates for months 3, 4, 5 and 6 are added.
                    if (fStartDate.Month < fEndDate.Month)
                    {
                        using (CRMParamDM lPrmMng = new CRMParamDM())
                        {
                            for (int month = fStartDate.Month; month <= fEndDate.Month; month++)
                            {
                                SalesTarget = SalesTarget +
                                              (Convert.ToDouble(dt.Rows[0][0]) * lPrmMng.GetTargetMonthRate(FPrmCrm, month));
                            }
                        }
                    }
                    else
                    {
                        using (CRMParamDM lPrmMng = new CRMParamDM())
                        {
                            // Otherwise the range wraps past December, so the loop runs to
                            // EndDate.Month + 12 and maps back with % 12. Month 12 is handled on
                            // its own because 12 % 12 is 0. With start 10 and end 3, the loop
                            // visits 10 to 15, and the rates used are 10, 11, 12, 1, 2 and 3.
                            for (int month = StartDate.Month; month <= (EndDate.Month + 12); month++)
                            {
                                if (month == 12)
                                {
                                    SalesTarget = SalesTarget +
                                                (Convert.ToDouble(dt.Rows[0][0]) * lPrmMng.GetTargetMonthRate(FPrmCrm, month));
                                }
                                else
                                {
                                    SalesTarget = SalesTarget +
                                                (Convert.ToDouble(dt.Rows[0][0]) *
                                                 lPrmMng.GetTargetMonthRate(FPrmCrm, (month % 12)));
                                }
                            }
                        }
                    }
                }
                return SalesTarget;
            }

            /// <summary>
            /// Reads committed sales for one user from the table function
            /// NSF_CRMKULLANICITUTARGETIRTBL. Column 0 is the user's own figure, column 1 the
            /// sub-users' figure, and the total is their sum; with no row every figure is 0.
            /// </summary>
            public IDOfCRMCommittedSales GetCommittedSales(String crmUserCode)
            {
                using (IRCDBCommand lCommand = (DBConnection.CreateCommand() as IRCDBCommand))
                {
                    lCommand.CommandText =
                        "SELECT * FROM " +
                        RCDBCoreLib.GetDBFunctionCall(
                RCDBCoreLib.GetDBFunctionName("NSF_CRMKULLANICITUTARGETIRTBL") + 
                            "( " + 
                                        RCDBCoreLib.GetParam("UCODE") + ", " + 
                                        RCDBCoreLib.GetParam("STDATE") + ", " +
                                        RCDBCoreLib.GetParam("ENDDATE") + ", 0 )");

                    lCommand.AddParameter("UCODE", DbType.AnsiString, crmUserCode);
                    lCommand.AddParameter("STDATE", DbType.DateTime, StartDate);
                    lCommand.AddParameter("ENDDATE", DbType.DateTime, EndDate);
                    var lReader = lCommand.ExecuteReader() as RCDBReader;
                    if (lReader.Read())
                    {
                        return new IDOfCRMCommittedSales
                                    {
                                        UserCommittedSales =
                                            lReader.GetDBField(0).AsDouble,
                                        SubUsersCommittedSales =
                                            lReader.GetDBField(1).AsDouble,
                                        TotalCommittedSales =
                                            (lReader.GetDBField(0).AsDouble
                                             + lReader.GetDBField(1).AsDouble)
                                    };
                    }
                }
                return new IDOfCRMCommittedSales()
                              {
                                  UserCommittedSales = 0,
                                  SubUsersCommittedSales = 0,
                                  TotalCommittedSales = 0
                              };
            }

            /// <summary>
            /// Calls the scalar NSF_CRMKULLANICITUTARGETIR over the joined user list. The single
            /// value fills both the user figure and the total, sub-users are set to 0, and all
            /// three are 0 when no row is read.
            /// </summary>
            public IDOfCRMCommittedSales GetCommittedSales()
            {
                using (IRCDBCommand lCommand = (DBConnection.CreateCommand() as IRCDBCommand))
                {
                    lCommand.CommandText =
                        "SELECT " + RCDBCoreLib.GetDBFunctionName("NSF_CRMKULLANICITUTARGETIR") + "( " + 
                                        RCDBCoreLib.GetParam("KULLIST") + ", " +
                                        RCDBCoreLib.GetParam("STDATE") + ", " + 
                                        RCDBCoreLib.GetParam("ENDDATE") + ", 0 ) " + 
                        "FROM CRMPARAM";

                    lCommand.AddParameter("KULLIST", DbType.AnsiString, CrmUserCodesParam);
                    lCommand.AddParameter("STDATE", DbType.DateTime, StartDate);
                    lCommand.AddParameter("ENDDATE", DbType.DateTime, EndDate);
                    var lReader = lCommand.ExecuteReader() as RCDBReader;
                    if (lReader.Read())
                    {
                        return new IDOfCRMCommittedSales
                                    {
                                        UserCommittedSales =
                                            lReader.GetDBField(0).AsDouble,
                                        SubUsersCommittedSales = 0,
                                        TotalCommittedSales = 
                                            lReader.GetDBField(0).AsDouble
                                    };
                    }
                }
                return new IDOfCRMCommittedSales()
                              {
                                  UserCommittedSales = 0,
                                  SubUsersCommittedSales = 0,
                                  TotalCommittedSales = 0
                              };
            }

            /// <summary>
            /// Runs the query text returned by CRMCommonBLL.CRMMonForeCastSQL with the UCODE,
            /// BDATE, EDATE and PCODE parameters; UCODE is taken from CrmUserCodesParam.
            /// </summary>
            public DataTable GetOpportunityProductInfo(string UserCode, DateTime BeginDate, DateTime EndDate, string SalesMan)
            {
                List<BasicDBParameter> lParameters = new List<BasicDBParameter>();
                lParameters.Add ( new BasicDBParameter () { Name = "UCODE", Value = CrmUserCodesParam, NativeType = typeof(string) } );
                lParameters.Add ( new BasicDBParameter () { Name = "BDATE", Value = BeginDate, NativeType = typeof(DateTime) } );
                lParameters.Add ( new BasicDBParameter () { Name = "EDATE", Value = EndDate, NativeType = typeof(DateTime) } );
                // A null SalesMan is passed as an empty string so PCODE always has a value.
                lParameters.Add ( new BasicDBParameter () { Name = "PCODE", Value = (SalesMan != null ? SalesMan : String.Empty), NativeType = typeof(string) } );

                using (CRMCommonBLL lBll = new CRMCommonBLL ())
                {
                    return Fill (lBll.CRMMonForeCastSQL(), lParameters.ToArray());
                }
            }
            public DataTable GetProductGroupList()
            {
                // The table name is looked up in CRMConstResource.CRMProductTypeTable by the
                // ProductBaseTargetType parameter.
                StringBuilder query = new StringBuilder("SELECT GRUP_KOD,GRUP_ISIM FROM " + CRMConstResource.CRMProductTypeTable[FPrmCrm.ProductBaseTargetType]);

                // The WHERE text is taken from the second character up to just before the first
                // "--<" marker: "#A=1--<x" yields "A=1". A non-empty setting without that marker
                // makes IndexOf return -1, and Substring then throws.
                string lFilter = FPrmCrm.InventoryFilterTarget != string.Empty ?
                                        FPrmCrm.InventoryFilterTarget.Substring(1,
                                            FPrmCrm.InventoryFilterTarget.IndexOf("--<") - 1) : string.Empty;

                if (lFilter != string.Empty)
                    query.Append(" WHERE " + lFilter);

                return Fill (query.ToString());
            }
            /// <summary>
            /// Sets FX and FXName from the CRM parameters. When a currency type is set and FX
            /// following is on, today's rate and that currency's name are read from KURDM;
            /// otherwise the global currency name is used with a rate of 1.
            /// </summary>
            public void PrepareFXValues()
            {

                if (FPrmCrm.FXType > 0 && FPrmCrm.FXFollow == YesNo.Yes)
                {
                    using (KURDM lFXManager = new KURDM())
                    {
                        using (FrBridgeGlobal globalBridge = new FrBridgeGlobal(false))
                        {
                            fFX = lFXManager.GetFX(FPrmCrm.FXType, DateTime.Today.Date, ((globalBridge.RCBasisClass as RCFRBridge.IGV).FXRatio), 0);
                            fFXName = lFXManager.GetFXName(FPrmCrm.FXType);

                            // A rate of 0 from the lookup is replaced by 1, so FX is never left at
                            // 0 on this path.
                            if (this.FX == 0)
                            {
                                this.FX = 1;
                            }
                        }
                    }
                }
                else
                {
                    using (FrBridgeGlobal globalBridge = new FrBridgeGlobal(false))
                    {
                        fFXName = (globalBridge.RCBasisClass as RCFRBridge.IGV).Currency;
                        fFX = 1;
                    }
                }

                // With amount-based targets the currency name is cleared, whichever branch set it.
                if (FPrmCrm.AmountBaseTarget == YesNo.Yes)
                {
                    fFXName = String.Empty;
                }
            }
        }

        private double GetAsDouble(object value)
        {
            if (value.GetType() == typeof(DBNull)) return 0;

            return Convert.ToDouble(value);
        }

        private String GetAsString(object value)
        {
            if (value.GetType() == typeof(DBNull)) return String.Empty;

            return value.ToString();
        }

        /// <summary>
        /// Only the default target mode, with both product-based and amount-based targets set to
        /// No, fills the gauge. It reads committed sales for the first user code, which is the only
        /// code on the gauge path, and in other modes both figures keep their initial values.
        /// </summary>
        private void PrepareSummaryGaugeData (SummaryInfoDM FDm, IDOfSummaryGaugeInfo SummaryInfo)
        {
            if (FDm.PrmCrm.ProductBaseTarget == YesNo.No && FDm.PrmCrm.AmountBaseTarget == YesNo.No)
            {
                SummaryInfo.SalesTarget = FDm.GetTargetOpp();
                SummaryInfo.CommittedSales = FDm.GetCommittedSales(FDm.CRMUserCodes[0]);
            }
        }

        private void PrepareInputData(SummaryInfoDM FDm, IDOfSummaryInfo SummaryInfo)
        {
            SummaryInfo.ClosedOpportunities = FDm.GetClosedOpportunities();
            SummaryInfo.ReminingOpportunities = FDm.GetRemainingOpportunities();
            // Every mode gets the counts: total is closed plus remaining, so 4 closed and 7
            // remaining give 11.
            SummaryInfo.TotalOpportunities = (SummaryInfo.ClosedOpportunities + SummaryInfo.ReminingOpportunities);

            if (FDm.PrmCrm.ProductBaseTarget == YesNo.No && FDm.PrmCrm.AmountBaseTarget == YesNo.No)
            {
                DataRow lTotOppInfo = FDm.GetTotalOppInfo();
                // Column 0 holds the total amount and column 1 the weighted amount, as laid out by
                // GetTotalOppInfo.
                SummaryInfo.TotalOpportunityAmount = GetAsDouble(lTotOppInfo[0]);
                SummaryInfo.WeightedOpportunityAmount = GetAsDouble(lTotOppInfo[1]);
                SummaryInfo.SalesTarget = FDm.GetTargetOpp();
                SummaryInfo.CommittedSales = FDm.GetCommittedSales();
            }

            // This copy runs after the if block, so in product-based or amount-based mode it
            // copies whatever SalesTarget held when the object was created.
            SummaryInfo.TargetOpportunityAmount = SummaryInfo.SalesTarget;

        }

        /// <summary>
        /// Checks the user codes with RaiseErrByCondition before any query and returns the filled
        /// object after the manager is disposed.
        /// </summary>
        private IDOfSummaryInfo InternalGetSummaryInfo ( DateTime StartDate, DateTime EndDate, string[] CRMUserCodes, CRMParamDal CrmPrm )
        {
            IDOfSummaryInfo SummaryInfo = new IDOfSummaryInfo();

            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(CRMUserCodes), TextResource.CantBeNull("CRM User Code"));
            using (SummaryInfoDM lDm = new SummaryInfoDM()) {
                lDm.StartDate = StartDate;
                lDm.EndDate = EndDate;
                lDm.CRMUserCodes = CRMUserCodes;
                lDm.PrmCrm = CrmPrm;
                // PrepareFXValues must follow the PrmCrm assignment because it reads the currency
                // settings from those parameters.
                lDm.PrepareFXValues();
                PrepareInputData(lDm, SummaryInfo);
            }
            return SummaryInfo;
        }

        private IDOfSummaryGaugeInfo InternalGetSummaryGaugeInfo(DateTime StartDate, DateTime EndDate, String CRMUserCode, CRMParamDal CrmPrm)
        {
            IDOfSummaryGaugeInfo SummaryInfo = new IDOfSummaryGaugeInfo();

            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(CRMUserCode), TextResource.CantBeNull("CRM User Code"));
            using (SummaryInfoDM lDm = new SummaryInfoDM())
            {
                lDm.StartDate = StartDate;
                lDm.EndDate = EndDate;
                // The single code is wrapped in a one-element array, which is why
                // PrepareSummaryGaugeData can read index 0.
                lDm.CRMUserCodes = new string[] { CRMUserCode } ;
                lDm.PrmCrm = CrmPrm;
                lDm.PrepareFXValues();
                PrepareSummaryGaugeData(lDm, SummaryInfo);
            }
            return SummaryInfo;
        }
        
        /// <summary>
        /// The service factory is disposed before the work starts; only the CRMParamDal it returned
        /// is kept and passed on.
        /// </summary>
        public IDOfSummaryInfo FillSummaryInfo (DateTime StartDate, DateTime EndDate, string[] CRMUserCodes)
        {
            CRMParamDal lPrmCrm = null;
            using (RCServiceFactory<IPageBLLManager> lBllMng = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                lPrmCrm = (lBllMng.Channel.GetModuleParameter(
                                        LogonDetail.currentLogonDetail,
                                        Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal);
            }
            RCCoreLib.Assert(!RCCoreLib.Assigned(lPrmCrm), TextResource.CantBeEmpty("CRM parameters"));
            return InternalGetSummaryInfo(StartDate, EndDate, CRMUserCodes, lPrmCrm);
        }

        public IDOfSummaryGaugeInfo FillSummaryGaugeInfo(DateTime StartDate, DateTime EndDate, String CRMUserCode)
        {
            CRMParamDal lPrmCrm = null;
            using (RCServiceFactory<IPageBLLManager> lBllMng = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                lPrmCrm = (lBllMng.Channel.GetModuleParameter(
                                        LogonDetail.currentLogonDetail,
                                        Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal);
            }
            RCCoreLib.Assert(!RCCoreLib.Assigned(lPrmCrm), TextResource.CantBeEmpty("CRM parameters"));
            return InternalGetSummaryGaugeInfo(StartDate, EndDate, CRMUserCode, lPrmCrm);
        }

        public IDOfSummaryInfo GetDefaultSummaryInfo ()
        {
            String lCrmUserCode = String.Empty;
            CRMParamDal lPrmCrm = null;
            using (RCServiceFactory<IPageBLLManager> lBllMng = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                lPrmCrm = (lBllMng.Channel.GetModuleParameter(
                                        LogonDetail.currentLogonDetail,
                                        Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal);
            }
            RCCoreLib.Assert(!RCCoreLib.Assigned(lPrmCrm), TextResource.CantBeEmpty("CRM parameters"));
            // The summary covers just the current user's CRM code, passed as a one-element array.
            lCrmUserCode = CRMUsersBLL.GetCurrentUserCRMCode();

            // The range starts on 1 January of the fiscal-start year and ends on the last day of
            // the month three months after the fiscal start month. A start month of 4 ends on the
            // last day of month 6. For start months 10 to 12, AddMonths carries the month into
            // the following year.
            return InternalGetSummaryInfo(new DateTime(lPrmCrm.FiscalYearStart.Year, 1, 1),
                                            new DateTime(
                                                    lPrmCrm.FiscalYearStart.Year,
                                                    lPrmCrm.FiscalYearStart.Month,
                                                    1).AddMonths(3).AddDays(-1),
                                            new string[] {lCrmUserCode}, lPrmCrm);
        }

    }
}
