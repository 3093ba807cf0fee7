/*
 * Builds a requisition inquiry summary report whose columns and data both depend on the document
 * type in the input. DoBeforeReportSetup stores the typed input that DoFillRCFieldsList later
 * reads. DoGetDataTable opens a client database session and asks the nested data module for the
 * rows. The data module builds its SQL by concatenating filters, with quotes doubled in text
 * values, and for type "C" it adds a TALEPEDEN column that matches the field list shown for that
 * type.
 */
using System;
using System.Data;
using System.Text;

using Dorlevel.DAL.Core.RQ;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.ReportingService;
using Dorlevel.RCReporting.Common;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Forerunner;
using RCFRBridge;
using Dorlevel.Core;

namespace Dorlevel.RCReporting.Core.RQ
{
    public class RequisitionInquirySummaryReport : RCStandardReport
    {
        /// <summary>
        /// Typed input set in DoBeforeReportSetup with a direct cast, so input of another type
        /// throws there; DoFillRCFieldsList reads DocumentType from it.
        /// </summary>
        private IFDOfRequisitionInquirySummary fID;

        private IGV fG_V;

        /// <summary>
        /// The bridge object is disposed once the IGV reference is stored; the `as` cast leaves
        /// fG_V null if it does not implement IGV.
        /// </summary>
        protected override void DoBeforeReportSetup()
		{
			base.DoBeforeReportSetup();
			this.fID = (IFDOfRequisitionInquirySummary)base.GetReportData.InputData;
			using (Dorlevel.Forerunner.FrBridgeGlobal frBridgeGlobal = new Dorlevel.Forerunner.FrBridgeGlobal())
			{
				IGV gV = frBridgeGlobal.RCBasisClass as RCFRBridge.IGV;
                this.fG_V = gV;
			}
		}

		/// <summary>
		/// Adds no sub-reports.
		/// </summary>
		protected override void DoFillSubReportList(RCSubReports subReportList)
		{
		}

		/// <summary>
		/// Fields are numbered by i++ in call order. For DocumentType "C" one TALEPEDEN column is
		/// shown, otherwise CARI_KODU and CARI_ISIM, so SIPARIS_TEST ends at position 3 or 4.
		/// </summary>
		protected override void DoFillRCFieldsList(RCReportFields RFields)
		{
			int i = 0;
			RFields.AddRCReportTextField("FATIRS_NO", i++, 40, 97);
			RFields.AddRCReportDateField("TARIH", i++, 40, 172);
			if (this.fID.DocumentType.Equals("C"))
			{
				RFields.AddRCReportTextField("TALEPEDEN", i++, 40, 300);
			}
			else
			{
				RFields.AddRCReportTextField("CARI_KODU", i++, 40, 173);
				RFields.AddRCReportTextField("CARI_ISIM", i++, 40, 174);
			}
			RFields.AddRCReportDateField("SIPARIS_TEST", i++, 40, 233);
		}

		/// <summary>
		/// The result is taken inside both using blocks and returned after the data module and
		/// session are disposed.
		/// </summary>
		protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
		{
			DataTable result;
			using (ClientDBSession clientDBSession = new ClientDBSession(base.GetReportData.LogonDetail, true))
			{
                using (RequisitionInquirySummaryDM requisitionInquirySummaryDM = new RequisitionInquirySummaryDM())
				{
					result = requisitionInquirySummaryDM.GetDataSet(base.GetReportData);
				}
			}
			return result;
		}

        /// <summary>
        /// Data module that builds and runs the summary query and post-processes rows for type "C".
        /// </summary>
        class RequisitionInquirySummaryDM : NNReportDM
        {
            private string[] fvalues;

            public DataTable GetDataSet(Dorlevel.Reporting.ReportData rdReqInqSum)
			{
				IFDOfRequisitionInquirySummary iFDOfRequisitionInquirySummary = (IFDOfRequisitionInquirySummary)rdReqInqSum.InputData;
				StringBuilder stringBuilder = new StringBuilder();
				DataTable dataTable = new DataTable();
				// TALEPKULISIM is produced by the database function whose name RCDBCoreLib returns
				// for "NETSIFRELE", applied to KULISIM.
				stringBuilder.Append("SELECT T.*, R.GRUP_ISIM TALEPKULGRUPISIM, " + RCDBCoreLib.GetDBFunctionName("NETSIFRELE") + "( KULISIM,'H' ) TALEPKULISIM FROM TALTEKANA T");
				// Left outer join, so a requisition with no matching group on both group code and
				// branch code still appears, with TALEPKULGRUPISIM null.
				stringBuilder.Append(" LEFT OUTER JOIN REHKULGRUP R ON (T.TALEPKULGRUP = R.GRUP_KODU AND T.SUBE_KODU = R.SUBE_KODU) ");
				// Text values are placed inside single quotes after escapeSqlValue; if a value is
				// null, concatenation yields '' in the SQL.
				stringBuilder.Append(" WHERE FTIRSIP = '" + escapeSqlValue(iFDOfRequisitionInquirySummary.DocumentType) + "'");
				// Adds nothing for an unknown or null type, so no TIPI filter applies then.
				stringBuilder.Append(createTypeSql(iFDOfRequisitionInquirySummary.Type));
				if (RCCoreLib.Assigned(iFDOfRequisitionInquirySummary.DocumentNoLowerBound))
				{
					stringBuilder.Append(" AND FATIRS_NO >= '" + escapeSqlValue(iFDOfRequisitionInquirySummary.DocumentNoLowerBound) + "' ");
				}
				if (RCCoreLib.Assigned(iFDOfRequisitionInquirySummary.DocumentNoUpperBound))
				{
					stringBuilder.Append(" AND FATIRS_NO <= '" + escapeSqlValue(iFDOfRequisitionInquirySummary.DocumentNoUpperBound) + "' ");
				}
				if (RCCoreLib.Assigned(iFDOfRequisitionInquirySummary.DocumentNoUpperBound))
				{
					stringBuilder.Append(" AND FATIRS_NO <= '" + escapeSqlValue(iFDOfRequisitionInquirySummary.DocumentNoUpperBound) + "' ");
				}
				if (RCCoreLib.Assigned(iFDOfRequisitionInquirySummary.DateLowerBound))
				{
					stringBuilder.Append(" AND TARIH >= '" + iFDOfRequisitionInquirySummary.DateLowerBound.ToShortDateString() + "' ");
				}
				if (RCCoreLib.Assigned(iFDOfRequisitionInquirySummary.DateUpperBound))
				{
					stringBuilder.Append(" AND TARIH <= '" + iFDOfRequisitionInquirySummary.DateUpperBound.ToShortDateString() + "' ");
				}
				if (RCCoreLib.Assigned(iFDOfRequisitionInquirySummary.CurrentAccountCodeLowerBound))
				{
					stringBuilder.Append(" AND CARI_KODU >= '" + escapeSqlValue(iFDOfRequisitionInquirySummary.CurrentAccountCodeLowerBound) + "' ");
				}
				if (RCCoreLib.Assigned(iFDOfRequisitionInquirySummary.CurrentAccountCodeUpperBound))
				{
					stringBuilder.Append(" AND CARI_KODU <= '" + escapeSqlValue(iFDOfRequisitionInquirySummary.CurrentAccountCodeUpperBound) + "' ");
				}
				// Appends the user filter chosen by UserSelection; see createUserSelectionSql for
				// each case.
				stringBuilder.Append(createUserSelectionSql(iFDOfRequisitionInquirySummary.UserSelection, iFDOfRequisitionInquirySummary.UserNo, iFDOfRequisitionInquirySummary.UserGroupCode));
				if (RCCoreLib.Assigned(iFDOfRequisitionInquirySummary.ProjectCodeLowerBound))
				{
					stringBuilder.Append(" AND PROJE_KODU >= '" + escapeSqlValue(iFDOfRequisitionInquirySummary.ProjectCodeLowerBound) + "' ");
				}
				if (RCCoreLib.Assigned(iFDOfRequisitionInquirySummary.ProjectCodeUpperBound))
				{
					stringBuilder.Append(" AND PROJE_KODU <= '" + escapeSqlValue(iFDOfRequisitionInquirySummary.ProjectCodeUpperBound) + "' ");
				}
				dataTable = base.Fill(stringBuilder.ToString());
				// Only type "C" gets TALEPEDEN, matching the branch in DoFillRCFieldsList.
				if (iFDOfRequisitionInquirySummary.DocumentType.Equals("C"))
				{
					dataTable = this.arrangeDataTableColumns(dataTable);
				}
				return dataTable;
			}

            /// <summary>
            /// Doubles each single quote so the value stays inside its quoted SQL literal, for
            /// example a'b becomes a''b; null is returned unchanged.
            /// </summary>
            private string escapeSqlValue(string value)
            {
                if (value == null)
                {
                    return null;
                }
                return value.Replace("'", "''");
            }

            private string createItemDetailSql(string sql)
            {
                return string.Empty;
            }

            /// <summary>
            /// Maps the type name to a TIPI condition: "Closed" gives 1, "Open" gives 2 or 6,
            /// "Unapproved" gives 3. Any other value, including null, adds no condition.
            /// </summary>
            private string createTypeSql(string type)
            {
                switch (type)
                {
                    case "Closed":
                        return " AND TIPI = 1 ";
                    case "Open":
                        return " AND (TIPI = 2 OR TIPI = 6) ";
                    case "Unapproved":
                        return " AND TIPI = 3 ";
                    default:
                        return string.Empty;
                }
            }

            /// <summary>
            /// "AllUsers" keeps rows whose TALEPKULNO is -1. "Group" and "User" filter by group
            /// code or user number only when RCCoreLib.Assigned accepts the value. Any other
            /// selection adds no condition.
            /// </summary>
            private string createUserSelectionSql(string userSel, short userNo, string userGroup)
            {
                switch (userSel)
                {
                    case "AllUsers":
                        return " AND TALEPKULNO = -1 ";
                    case "Group":
                        if (RCCoreLib.Assigned(userGroup))
                        {
                            return " AND TALEPKULGRUP = '" + escapeSqlValue(userGroup) + "' ";
                        }
                        return string.Empty;
                    case "User":
                        if (RCCoreLib.Assigned(userNo))
                        {
                            return " AND TALEPKULNO = " + userNo.ToString() + " ";
                        }
                        return string.Empty;
                    default:
                        return string.Empty;
                }
            }

            /// <summary>
            /// Fills TALEPEDEN per row in priority order: group name when a group code is present,
            /// the localized resource when the user number is -1, and the user name when it is
            /// above 0. Other rows keep DBNull.
            /// </summary>
            private DataTable arrangeDataTableColumns(DataTable dtReqInq)
			{
				DataColumn dataColumn = new DataColumn("TALEPEDEN", typeof(string));
				dtReqInq.Columns.Add(dataColumn);
				foreach (DataRow dataRow in dtReqInq.Rows)
				{
					// A DBNull group code gives an empty string from ToString, so such rows go on
					// to the user number checks.
					if (dataRow["TALEPKULGRUP"].ToString().CompareTo(string.Empty) > 0)
					{
						dataRow["TALEPEDEN"] = dataRow["TALEPKULGRUPISIM"].ToString();
					}
					else if (Convert.ToInt16(dataRow["TALEPKULNO"]) == -1)
					{
						// -1 is the same value the "AllUsers" selection filters on, so those rows
						// show one shared localized label instead of a user name.
						dataRow["TALEPEDEN"] = LanguageContext.GetResource(new LanguageResource(40, 379));
					}
					else if (Convert.ToInt16(dataRow["TALEPKULNO"]) > 0)
					{
						// TALEPKULISIM comes from the database function in the query, not from a
						// stored column.
						dataRow["TALEPEDEN"] = dataRow["TALEPKULISIM"].ToString();
					}
				}
				return dtReqInq;
			}
        }
 
        /// <summary>
        /// Only passes through to the base constructor; fID is assigned later, in
        /// DoBeforeReportSetup.
        /// </summary>
        public RequisitionInquirySummaryReport(Dorlevel.Reporting.ReportData reportData, int reportId) : base(reportData, reportId)
        {
        }
    }
}
