/*
 * Builds the complaint activity sub-report: it declares the columns and one complaint-code
 * parameter, then loads the activities of one complaint into a DataTable. DoGetDataTable opens a
 * client database session and hands the parameters to the nested CRMComplaintActivityDM. That
 * class loads localized captions into fvalues, queries CRMSKYAKTOTR, then adds computed status and
 * validity text columns and a DURATION column. The field names declared in DoFillRCFieldsList must
 * match the column names GetDataSet returns, including the computed COMPLAINTACTSTATUS and
 * ACTVALIDITY columns and the MUSTERITEMSILCIISIM alias.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Text;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Packages;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using Dorlevel.Database;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.RCReporting.Common;

namespace Dorlevel.RCReporting.Core.CRM
{
	public class ComplaintActivityReport : RCStandardReport, ISubReport
	{
		protected override void DoFillRCFieldsList(RCReportFields RFields)
		{
			RCReportTextField field;

			// The second argument is the column position, so the nine fields appear in order 0 to
			// 8, and each name must be a column of the table GetDataSet returns.
			RFields.AddRCReportTextField("AKTIVITEKODU", 0, 42, 150);
			RFields.AddRCReportDateField("AKTIVITETARIHI", 1, 42, 165);
			RFields.AddRCReportTextField("AKTIVITETIPIACIKLAMA", 2, 42, 364);
			RFields.AddRCReportTextField("AKTIVITEKONUSU", 3, 42, 1184);
			field = RFields.AddRCReportTextField("AKTIVITEACIKLAMA", 4, 42, 30);
			field.ColumnWidth = 300;
			// COMPLAINTACTSTATUS and ACTVALIDITY are not read from the query; they are expression
			// columns added by arrangeDataTableRTMColumns.
			RFields.AddRCReportTextField("COMPLAINTACTSTATUS", 5, 42, 365);
			RFields.AddRCReportFloatPointField("SURE", 6, NDSType.Quantity, 42, 1037);
			RFields.AddRCReportTextField("ACTVALIDITY", 7, 42, 1038);
			// MUSTERITEMSILCIISIM is the query alias that holds the representative code and name
			// joined with a dash, not the raw name column.
			RFields.AddRCReportTextField("MUSTERITEMSILCIISIM", 8, 42, 951);
		}

        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            // SIKAYET_KODU is the name the representative complaint list uses when it passes each
            // row's complaint code, so renaming it here breaks that link.
            RCReportParameterDef parameterCompCode = new RCReportParameterDef("SIKAYET_KODU", RCReportParameters.DataType.String, true);
			reportParamterList.Add(parameterCompCode);
        }

		protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
		{
			footerRowDim.TableFooterRowCount = 2;
			footerRowDim.TableHeaderRowCount = 0;
		}
		protected override DataTable DoGetDataTable(RCDataParameterCollection dataParameters)
		{
			// The session stays open until DM.GetDataSet has returned the filled table, and both
			// objects are disposed in reverse order afterwards.
			using (ClientDBSession session = new ClientDBSession(GetReportData.LogonDetail, true))
			{
				using (CRMComplaintActivityDM DM = new CRMComplaintActivityDM())
				{
					return DM.GetDataSet(dataParameters);
				}
			}
		}

		public ComplaintActivityReport(Reporting.ReportData reportData, int reportId)
			: base(reportData, reportId)
		{
		}

		#region CRMComplaintActivityDM

		private class CRMComplaintActivityDM : NNReportDM
		{
			/// <summary>
			/// Localized captions indexed 0 active, 1 passive, 2 minutes, 3 hours and 4 days,
			/// filled by beginSetColumnRTMExpression. The expression builders index into it, so it
			/// must be loaded before they run.
			/// </summary>
			string[] fvalues;

			/// <summary>
			/// Adds DURATION and fills it row by row from SURETIPI and SURE, so it must run after
			/// the query has produced those columns; a DBNull in either column throws on
			/// conversion.
			/// </summary>
			private DataTable setDuration(DataTable dtComplaintActivity)
			{
				DataColumn dColumn = new DataColumn("DURATION", typeof(float));
				dtComplaintActivity.Columns.Add(dColumn);

				foreach (DataRow drActivity in dtComplaintActivity.Rows)
				{
					drActivity["DURATION"] = getDuration(Convert.ToByte(drActivity["SURETIPI"]), Convert.ToInt16(drActivity["SURE"]));
				}

				return dtComplaintActivity;
			}
			/// <summary>
			/// Converts a stored length to days by its unit. Type 1 is minutes, so 720 / 1440 =
			/// 0.5. Type 2 is hours, so 36 / 24 = 1.5. Type 3 is already days. Any other type
			/// yields 1. The f suffix forces float division, so 30 minutes gives about 0.0208
			/// rather than 0.
			/// </summary>
			private float getDuration(byte durationType, int duration)
			{
				switch (durationType)
				{
					case 1:
						return Convert.ToSingle(duration / 1440f);
					case 2:
						return Convert.ToSingle(duration / 24f);
					case 3:
						return Convert.ToSingle(duration);
					default:
						return 1;
				}
			}
            /// <summary>
            /// Both new columns are DataTable expressions, so their text is computed from
            /// AKTIVITEDURUMU and SURETIPI whenever it is read. Those source columns must exist
            /// before Add, or Add throws.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dtComplaintActivity)
            {
                var dcComplaintStatus = new DataColumn("COMPLAINTACTSTATUS", typeof(string));
                dcComplaintStatus.Expression = setColumnRTMExpression(dtComplaintActivity.Columns["AKTIVITEDURUMU"]);

                var dcComplaintActValidity = new DataColumn("ACTVALIDITY", typeof(string));
                dcComplaintActValidity.Expression = setColumnRTMExpression(dtComplaintActivity.Columns["SURETIPI"]);

                dtComplaintActivity.Columns.Add(dcComplaintStatus);
                dtComplaintActivity.Columns.Add(dcComplaintActValidity);

                return dtComplaintActivity;
            }

            /// <summary>
            /// Status 'A' or 'K' maps to fvalues[0] or fvalues[1], and duration types 1, 2 and 3
            /// map to the minutes, hours and days captions. An unmatched key falls back to the
            /// first caption of its set. Any other column yields an empty expression.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("AKTIVITEDURUMU", StringComparison.InvariantCultureIgnoreCase))
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("AKTIVITEDURUMU", new char[] { 'A', 'K' }, new string[] { fvalues[0], fvalues[1] }, fvalues[0]);
                if(dc.ColumnName.Equals("SURETIPI", StringComparison.InvariantCultureIgnoreCase))
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("SURETIPI", new byte[] { 1, 2, 3 }, new string[] { fvalues[2], fvalues[3], fvalues[4] }, fvalues[2]);
            
                return string.Empty;
            }

            private void beginSetColumnRTMExpression()
            {
                var languageIDList = new List<LanguageResource>();

                languageIDList.Add(new LanguageResource(42, 184)); //active
                languageIDList.Add(new LanguageResource(42, 185)); //passive
                languageIDList.Add(new LanguageResource(42, 1083)); // minutes
                languageIDList.Add(new LanguageResource(42, 1084)); //hours
                languageIDList.Add(new LanguageResource(42, 1085)); //days

                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, languageIDList);
            }
            /// <summary>
            /// Order matters: captions first, then the query, then the expression columns that
            /// reference queried columns, then the duration column that reads the filled rows.
            /// </summary>
            public DataTable GetDataSet(RCDataParameterCollection dataParameters)
			{
                beginSetColumnRTMExpression();
				StringBuilder sbSQL = new StringBuilder("");
				DataTable dtComplaintActivity = new DataTable();
				List<BasicDBParameter> paramList = new List<BasicDBParameter>();
                // The representative code is cast to text and joined to the name through the
                // database-specific concatenation operator, giving one column in the form
                // code-name.
                sbSQL.Append("SELECT AKTIVITEKODU,AKTIVITETARIHI,AKTIVITEKONUSU,AKTIVITEACIKLAMA,AKTIVITETIPIACIKLAMA,AKTIVITEDURUMU,SURETIPI,SURE,(CAST(MUSTERITEMSILCISI AS VARCHAR)" + RCDBCoreLib.DBConcat() + "'-'" + RCDBCoreLib.DBConcat() + "MUSTERITEMSILCIISIM) MUSTERITEMSILCIISIM FROM CRMSKYAKTOTR ");

				// Without a complaint code no condition is added and every activity row is
				// returned. With a code, the value is bound as a named parameter rather than
				// written into the SQL text.
				if (RCCoreLib.Assigned(dataParameters["SIKAYET_KODU"].Value))
				{
					sbSQL = createWhereSQL(sbSQL, "CRMSKYAKTOTR.SIKAYETKODU = " + RCDBCoreLib.GetParam("COMPLAINTCODE"));
					paramList.Add(new BasicDBParameter() { Name = "COMPLAINTCODE", NativeType = typeof(string), Value = dataParameters["SIKAYET_KODU"].Value });
				}

				dtComplaintActivity = base.Fill(sbSQL.ToString(), paramList.ToArray());
                arrangeDataTableRTMColumns(dtComplaintActivity);
				setDuration(dtComplaintActivity);
				return dtComplaintActivity;
			}
		}

		#endregion
	}
}
