/*
 * Lists the ALTAKTKOD, BASTARIH, BITTARIH and ACIKLAMA columns of CRMPAZALTAKT for the PAZAKTKOD
 * given as report parameter. DoGetDataTable opens a client database session and lets the nested DM
 * class run the SELECT, adding an equality condition only when that parameter has a value. The
 * table layout uses two footer rows and no header row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database;
using System.Data;
using Dorlevel.Data;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.RCReporting.Common;
using Dorlevel.ReportingService;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class MarketingActNotesReport : RCStandardReport, ISubReport
    {

        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            // The name must match the dataParameters lookup in GetDataSet.
            RCReportParameterDef parICODE = new RCReportParameterDef("PAZAKTKOD", RCReportParameters.DataType.String, true);
            reportParamterList.Add(parICODE);
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {

            // Positions 0 to 3 follow the order of the columns in the SELECT.
            int index = 0;
            RFields.AddRCReportTextField("ALTAKTKOD", index++, 42, 1276);
            RFields.AddRCReportDateField("BASTARIH", index++, 42, 1277);
            RFields.AddRCReportDateField("BITTARIH", index++, 42, 153);
            RFields.AddRCReportTextField("ACIKLAMA", index++, 42, 30);
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CRMMarketingActNotesDM GetData = new CRMMarketingActNotesDM())
                {
                    return GetData.GetDataSet(dataParams);
                }
            }
        }

        protected override void DoFillHeaderFooterRowCounts(Dorlevel.ReportingService.FootersRowDimentions footerRowDim)
        {
            // The base method is not called, so these two counts are the only ones this report
            // sets.
            footerRowDim.TableFooterRowCount = 2;
            footerRowDim.TableHeaderRowCount = 0;   
        }

        public MarketingActNotesReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        #region "DM Class"

        private class CRMMarketingActNotesDM : NNReportDM
        {
            public DataTable GetDataSet(RCDataParameterCollection dataParameters)
            {
                //WHERE Alani'ni hazirliyoruz.
                StringBuilder WhereSQL = new StringBuilder("");
                DataTable dataTable = new DataTable();
                List<BasicDBParameter> queryParameters = new List<BasicDBParameter>();

                WhereSQL.Append("SELECT ALTAKTKOD,BASTARIH,BITTARIH,ACIKLAMA FROM CRMPAZALTAKT ");
                // When PAZAKTKOD is not Assigned, no condition is added and every row of
                // CRMPAZALTAKT is returned.
                if (Dorlevel.Core.RCCoreLib.Assigned(dataParameters["PAZAKTKOD"].Value))
                {
                    // The SQL carries only the MARKACTCODE placeholder; the value goes in as a
                    // parameter of the same name.
                    WhereSQL = createWhereSQL(WhereSQL, "PAZAKTKOD = " + RCDBCoreLib.GetParam("MARKACTCODE"));
                    queryParameters.Add(new BasicDBParameter { Name = "MARKACTCODE", NativeType = typeof(string), Value = dataParameters["PAZAKTKOD"].Value });
                }

                dataTable = Fill(WhereSQL.ToString(), queryParameters.ToArray());
                return dataTable;
            }
        }
        #endregion
    }
}
