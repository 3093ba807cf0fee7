/*
 * Builds a one-row summary of lead and opportunity counts and amounts for one marketing activity
 * code. The public method opens a private DM, which composes a single SELECT of twelve scalar
 * subqueries over CRMADAY and CRMFIRSAT, each filtered by the activity code and one status, and
 * runs it with named parameters. The row is read back through column aliases that the query
 * builder derives from the aggregate, table and status names, so builder and reader must stay in
 * step. Amounts are also divided by a currency rate that is looked up from CRM module parameters
 * just before the row is read.
 */
using System;
using System.Data;
using System.Text;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.NECO;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WCF;
using WFDMService = Dorlevel.WCF.WFDMService;
using Dorlevel.DM.Common;

namespace Dorlevel.BLL.Core.CRM
{
    public class CRMMarketingActivitySummaryBLL : DRAVEVIA
    {
        /// <summary>
        /// The DM is disposed once the summary is built; the activity code goes straight into the
        /// PAZAKTKOD parameter, so every subquery filters on it.
        /// </summary>
        public CRMMarketingActivitySummaryID GetMarketingActivtySummaryValues(string MarketingActivityCode)
        {
            using (CRMMarketingActivitySummaryDM CMASDM = new CRMMarketingActivitySummaryDM())
            {
                 return CMASDM.GetMarkActSummaryValues(MarketingActivityCode);
            }
        }

        private class CRMMarketingActivitySummaryDM : NECOBasicDM
        {
            private const string COMMA = ",";
            private const string COUNT = "COUNT";
            private const string SUM = "SUM";
            private const string CRMADAY = "CRMADAY";
            private const string CRMFIRSAT = "CRMFIRSAT";
            /// <summary>
            /// Each status letter has three roles: the SQL parameter name, its bound value and the
            /// suffix of a column alias, e.g. COUNT + CRMADAY + O gives COUNTCRMADAYO.
            /// </summary>
            private const string OPEN = "O";
            private const string SOLD = "S";
            private const string LOST = "L";
            private const string QUALIFIED = "Q";

            /// <summary>
            /// Rate and currency name set by PrepareFXValues; the rate is the divisor for every FX
            /// amount.
            /// </summary>
            private double fFX;
            private string fFXName;
            public string FXName
            {
                get
                {
                    return fFXName;
                }
                set
                {
                    fFXName = value;
                }
            }
            public double FXValue
            {
                get
                {
                    return fFX;
                }
                set
                {
                    fFX = value;
                }
            }

            /// <summary>
            /// Loads the CRM module parameters through the page service and disposes the client
            /// before using them. If the parameters are present, the FX type is positive and FX
            /// following is on, the rate comes from KURDM for today's date with the global FX ratio
            /// setting, and the name comes from that FX type. Otherwise the local currency name is
            /// used with a rate of 1, so the FX amounts equal the plain amounts.
            /// </summary>
            private void PrepareFXValues()
            {
                CRMParamDal ParamDALCRM;
                using (RCServiceFactory<WFDMService.IPageBLLManager> clientM = WFDMService.BllServiceFactory.CreateInstance<WFDMService.IPageBLLManager>()){
                    ParamDALCRM = clientM.Channel.GetModuleParameter(Dorlevel.Database.LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
                }
                if (RCCoreLib.Assigned(ParamDALCRM) && (ParamDALCRM.FXType > 0) && ParamDALCRM.FXFollow == YesNo.Yes)
                {
                    using (KURDM kurDM = new KURDM())
                    {
                        using (Dorlevel.Forerunner.FrBridgeGlobal cmp = new Dorlevel.Forerunner.FrBridgeGlobal(false))
                        {
                            this.FXValue = kurDM.GetFX(ParamDALCRM.FXType, DateTime.Today.Date, ((RCFRBridge.IGV)cmp.RCBasisClass).FXRatio, 0);
                            this.FXName = kurDM.GetFXName(ParamDALCRM.FXType);
                        }
                    }
                }
                else
                {
                    using (Dorlevel.Forerunner.FrBridgeGlobal cmp = new Dorlevel.Forerunner.FrBridgeGlobal(false))
                    {
                        this.FXName = ((RCFRBridge.IGV)cmp.RCBasisClass).Currency;
                        this.FXValue = 1;
                    }
                }

                /* Marketing report bring based on parameter of CRM, Whatever FX parameters set up on CRM moduel */
                if (RCCoreLib.Assigned(ParamDALCRM) && ParamDALCRM.AmountBaseTarget == YesNo.Yes)//there is no FX rate sign. eventhouge FX parameteers configured
                {
                    // Only the name is cleared here; FXValue keeps the rate set above, so FX
                    // amounts are still divided by it.
                    this.fFXName = string.Empty;
                }
            }

            /// <summary>
            /// Any value other than COUNT, not only SUM, yields the SATISDEGER sum.
            /// </summary>
            private string GetSelectItemName(string SelectWhat)
            {
                if (SelectWhat == COUNT)
                {
                    return "COUNT(*)";
                }
                else
                {
                    return "SUM(SATISDEGER)";
                }
            }

            /// <summary>
            /// Returns one aliased scalar subquery for the select list. For (COUNT, CRMADAY, OPEN,
            /// true) it yields ( SELECT COUNT(*) FROM CRMADAY WHERE PAZAKTKOD = &lt;PAZAKTKOD
            /// placeholder&gt; AND DURUM = &lt;O placeholder&gt;) AS COUNTCRMADAYO with a trailing
            /// comma. Because the status code is also the parameter name, a parameter with that
            /// name must be bound.
            /// </summary>
            private string GetFieldValueAsSelectSQL(string SelectWhat, string SelectSource, string StatusCode, bool UseComma)
            {
                string TempSQL = "( SELECT " + GetSelectItemName(SelectWhat) + " FROM " + SelectSource;
                TempSQL = TempSQL + " WHERE PAZAKTKOD = " + RCDBCoreLib.GetParam("PAZAKTKOD");
                TempSQL = TempSQL + " AND DURUM = " + RCDBCoreLib.GetParam(StatusCode);
                // This alias is the exact column name GetValuesFromDataTable reads, so changing
                // any constant renames the column.
                TempSQL = TempSQL + ") AS " + SelectWhat + SelectSource + StatusCode;
                // Only the last item is built without a comma, so the select list does not end
                // with one.
                if (UseComma)
                {
                    TempSQL = TempSQL + COMMA;
                }
                return TempSQL;
            }

            private CRMMarketingActivitySummaryID GetValuesFromDataTable(DataTable DTable)
            {
                // This must run before the FX divisions below, because a fresh DM holds 0 in
                // FXValue until then. Under double arithmetic, a rate of 0 would turn every FX
                // amount into infinity or NaN.
                PrepareFXValues();
                CRMMarketingActivitySummaryID MarkActSummaryObj = new CRMMarketingActivitySummaryID();
                // The select list holds only scalar subqueries, so the statement returns a single
                // row.
                DataRow Row = DTable.Rows[0];

                // COUNT never yields NULL, so counts convert directly. SUM over no matching rows
                // yields NULL, and the amount lines below map that to 0.
                MarkActSummaryObj.OpenLeadCount = Convert.ToInt32(Row["COUNTCRMADAYO"]);
                MarkActSummaryObj.LostLeadCount = Convert.ToInt32(Row["COUNTCRMADAYL"]);
                MarkActSummaryObj.QualifiedLeadCount = Convert.ToInt32(Row["COUNTCRMADAYQ"]);
                // Totals cover only the three statuses fetched. Leads use open, lost and
                // qualified, so rows with any other DURUM value are not counted.
                MarkActSummaryObj.TotalLeadCount = MarkActSummaryObj.OpenLeadCount + MarkActSummaryObj.LostLeadCount + MarkActSummaryObj.QualifiedLeadCount;
                MarkActSummaryObj.OpenLeadAmount = (Row["SUMCRMADAYO"].GetType() == typeof(DBNull)) ? 0 : Convert.ToDouble(Row["SUMCRMADAYO"]);
                MarkActSummaryObj.LostLeadAmount = (Row["SUMCRMADAYL"].GetType() == typeof(DBNull)) ? 0 : Convert.ToDouble(Row["SUMCRMADAYL"]);
                MarkActSummaryObj.QualifiedLeadAmount = (Row["SUMCRMADAYQ"].GetType() == typeof(DBNull)) ? 0 : Convert.ToDouble(Row["SUMCRMADAYQ"]);
                MarkActSummaryObj.TotalLeadAmount = MarkActSummaryObj.OpenLeadAmount + MarkActSummaryObj.LostLeadAmount + MarkActSummaryObj.QualifiedLeadAmount;
                // Worked example: an open amount of 500 with FXValue 25 gives 20; with the
                // fallback rate of 1 it stays 500.
                MarkActSummaryObj.FXOpenLeadAmount = MarkActSummaryObj.OpenLeadAmount / FXValue;
                MarkActSummaryObj.FXLostLeadAmount = MarkActSummaryObj.LostLeadAmount / FXValue;
                MarkActSummaryObj.FXQualifiedLeadAmount = MarkActSummaryObj.QualifiedLeadAmount / FXValue;
                MarkActSummaryObj.FXTotalLeadAmount = MarkActSummaryObj.FXOpenLeadAmount + MarkActSummaryObj.FXLostLeadAmount + MarkActSummaryObj.FXQualifiedLeadAmount;

                // Opportunities use open, sold and lost instead of qualified, and the same
                // DBNull-to-0 rule applies to their sums.
                MarkActSummaryObj.OpenOpportunityCount = Convert.ToInt32(Row["COUNTCRMFIRSATO"]);
                MarkActSummaryObj.SoldOpportunityCount = Convert.ToInt32(Row["COUNTCRMFIRSATS"]);
                MarkActSummaryObj.LostOpportunityCount = Convert.ToInt32(Row["COUNTCRMFIRSATL"]);
                MarkActSummaryObj.TotalOpportunityCount = MarkActSummaryObj.OpenOpportunityCount + MarkActSummaryObj.SoldOpportunityCount + MarkActSummaryObj.LostOpportunityCount;
                MarkActSummaryObj.OpenOpportunityAmount = (Row["SUMCRMFIRSATO"].GetType() == typeof(DBNull)) ? 0 : Convert.ToDouble(Row["SUMCRMFIRSATO"]);
                MarkActSummaryObj.SoldOpportunityAmount = (Row["SUMCRMFIRSATS"].GetType() == typeof(DBNull)) ? 0 : Convert.ToDouble(Row["SUMCRMFIRSATS"]);
                MarkActSummaryObj.LostOpportunityAmount = (Row["SUMCRMFIRSATL"].GetType() == typeof(DBNull)) ? 0 : Convert.ToDouble(Row["SUMCRMFIRSATL"]);
                MarkActSummaryObj.TotalOpportunityAmount = MarkActSummaryObj.OpenOpportunityAmount + MarkActSummaryObj.SoldOpportunityAmount + MarkActSummaryObj.LostOpportunityAmount;
                MarkActSummaryObj.FXOpenOpportunityAmount = MarkActSummaryObj.OpenOpportunityAmount / FXValue;
                MarkActSummaryObj.FXSoldOpportunityAmount = MarkActSummaryObj.SoldOpportunityAmount / FXValue;
                MarkActSummaryObj.FXLostOpportunityAmount = MarkActSummaryObj.LostOpportunityAmount / FXValue;
                MarkActSummaryObj.FXTotalOpportunityAmount = MarkActSummaryObj.FXOpenOpportunityAmount + MarkActSummaryObj.FXSoldOpportunityAmount + MarkActSummaryObj.FXLostOpportunityAmount;

                return MarkActSummaryObj;
            }

            /// <summary>
            /// Appends twelve subqueries: counts and then sums for CRMADAY with O, L and Q, then
            /// the same for CRMFIRSAT with O, S and L. Five parameters are bound: the activity
            /// code, plus each status letter under its own name. Every subquery that uses a status
            /// placeholder shares it, e.g. O appears in four of them.
            /// </summary>
            public CRMMarketingActivitySummaryID GetMarkActSummaryValues(string MarkActCode)
            {
                StringBuilder TempSQL = new StringBuilder("SELECT");
                TempSQL.AppendLine(GetFieldValueAsSelectSQL(COUNT, CRMADAY, OPEN, true));
                TempSQL.AppendLine(GetFieldValueAsSelectSQL(COUNT, CRMADAY, LOST, true));
                TempSQL.AppendLine(GetFieldValueAsSelectSQL(COUNT, CRMADAY, QUALIFIED, true));

                TempSQL.AppendLine(GetFieldValueAsSelectSQL(SUM, CRMADAY, OPEN, true));
                TempSQL.AppendLine(GetFieldValueAsSelectSQL(SUM, CRMADAY, LOST, true));
                TempSQL.AppendLine(GetFieldValueAsSelectSQL(SUM, CRMADAY, QUALIFIED, true));

                TempSQL.AppendLine(GetFieldValueAsSelectSQL(COUNT, CRMFIRSAT, OPEN, true));
                TempSQL.AppendLine(GetFieldValueAsSelectSQL(COUNT, CRMFIRSAT, SOLD, true));
                TempSQL.AppendLine(GetFieldValueAsSelectSQL(COUNT, CRMFIRSAT, LOST, true));
                TempSQL.AppendLine(GetFieldValueAsSelectSQL(SUM, CRMFIRSAT, OPEN, true));
                TempSQL.AppendLine(GetFieldValueAsSelectSQL(SUM, CRMFIRSAT, SOLD, true));
                // The last entry passes false, so it carries no comma.
                TempSQL.AppendLine(GetFieldValueAsSelectSQL(SUM, CRMFIRSAT, LOST, false));

                System.Collections.Generic.List<BasicDBParameter> parameters = new System.Collections.Generic.List<BasicDBParameter>();
                // These names must match the names passed to RCDBCoreLib.GetParam in
                // GetFieldValueAsSelectSQL.
                parameters.Add(new BasicDBParameter() { Name = "PAZAKTKOD", Value = MarkActCode, NativeType = typeof(string) });
                parameters.Add(new BasicDBParameter() { Name = OPEN, Value = OPEN, NativeType = typeof(string) });
                parameters.Add(new BasicDBParameter() { Name = SOLD, Value = SOLD, NativeType = typeof(string) });
                parameters.Add(new BasicDBParameter() { Name = QUALIFIED, Value = QUALIFIED, NativeType = typeof(string) });
                parameters.Add(new BasicDBParameter() { Name = LOST, Value = LOST, NativeType = typeof(string) });

                return GetValuesFromDataTable(this.Fill(TempSQL.ToString(), parameters.ToArray()));
            }
        }
    }
}
