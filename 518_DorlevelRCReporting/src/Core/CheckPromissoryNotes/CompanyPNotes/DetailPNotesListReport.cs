/*
 * Builds the company promissory-note detail list report: the field list, footers and optional
 * project and month groups, plus a nested data module that queries the notes and turns each one
 * into a report row. DoBeforeReportSetup loads the input filter, the global settings object and
 * the module's Only_TL flag into fields, and the other overrides read them. The field-list
 * override records the column positions of the amount and FX columns, and the footer builders
 * place their totals at those positions. The data module reads BSEN with the issuer and project
 * names joined in. It copies each note into a fixed-schema table, keeping a running
 * amount-weighted average of days until due that restarts for each project. It then adds a
 * localized state-name column computed from the state code.
 */
using System;
using System.Data;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.Forerunner;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using RCFRBridge;
using RCReporting.Common.CheckPromissoryNotes.PromissoryNotes;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CompanyPNotes
{
	public class DetailPNotesListReport : RCStandardReport
	{
		#region TBLSICIL ALANLARI

		/// <summary>
		/// Report input filter, set in DoBeforeReportSetup by an `as` cast. It is null if InputData
		/// has another type, and the overrides that read GroupingOnProjectCode or Order would then
		/// throw.
		/// </summary>
		private IFDOfDetailPNotesList fId;

		/// <summary>
		/// Global settings read from FrBridgeGlobal. FXSystem and ProjectSupport decide which
		/// optional columns, footers and values appear.
		/// </summary>
		private IGV fG_V;

		#endregion

		#region CALCULATED ALANLAR

		/// <summary>
		/// True when the module parameter Only_TL equals 'E'. Together with the Lite package check
		/// and FXSystem it suppresses every FX column and FX footer total.
		/// </summary>
		private bool fOnlyTL;

		/// <summary>
		/// Column positions written by DoFillRCFieldsList and used by the footer builders. They
		/// hold meaningful values only after that method has run. The two FX indices are set only
		/// when the FX columns are added.
		/// </summary>
		private int fColIndexAmount;
		private int fColIndexCumulAmount;
		private int fColIndexFXAmount;
		private int fColIndexFXDiff;

		#endregion

		#region Overrides

		#region Private Functions

		/// <summary>
		/// Footer for one month group: a caption in the column just left of AMOUNT, then the AMOUNT
		/// sum. With the default fields AMOUNT is column 5, so the caption goes in column 4.
		/// </summary>
		private FooterFieldDatas CreateMonthFooterDataList()
		{
			var result = new FooterFieldDatas();
			result.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(8, 734));
			result.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

			// This is the same condition that decides whether DoFillRCFieldsList adds the FX
			// columns, so fColIndexFXAmount and fColIndexFXDiff are only used after they have been
			// assigned.
			if (!(PackageLib.IsPrgNetLite || fOnlyTL || !fG_V.FXSystem))
			{
				result.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
				result.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
			}

			return result;
		}

		/// <summary>
		/// One header row for a project group: the PROJECT_CODE caption styled as a group header,
		/// then the code and the description in columns 1 and 2.
		/// </summary>
		private FooterFieldDatas CreateProjectHeaderDataList()
		{
			RCReportCellStyle cellStyle = new RCReportCellStyle();
			var result = new FooterFieldDatas();
			result.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PROJECT_CODE"]), cellStyle.GetGroupHeaderCellStyle());
			result.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_CODE"]));
			result.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_DESC"]));
			return result;
		}

		/// <summary>
		/// Three footer rows for a project group: amount totals on row 0, the average due day on
		/// row 1 and the average due date on row 2.
		/// </summary>
		private FooterFieldDatas CreateProjectFooterDataList()
		{
			var result = new FooterFieldDatas();

			result.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(8, 738));//Total
			result.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
			if (!(PackageLib.IsPrgNetLite || fOnlyTL || !fG_V.FXSystem))
			{
				result.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
				result.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
			}
			// Last is used because GetDataSet stores a running average on every row. The last row
			// of a project therefore holds the average for the whole project, since the running
			// totals restart at each project change.
			result.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
			result.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
			result.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
			result.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));

			return result;
		}

		#endregion

		/// <summary>
		/// Columns are numbered by fldOrd in the order they are added, so optional FX and project
		/// columns shift every later column. Without FX, AMOUNT is 5 and PROJECT_CODE is 6. With
		/// FX, FX_TYPE, FX_AMOUNT and FX_DIFF take 6 to 8 and PROJECT_CODE moves to 9.
		/// </summary>
		protected override void DoFillRCFieldsList(RCReportFields RFields)
		{
			var fldOrd = 0;

			var cpnp = new CompanyPNotePOPS();
			// Sets the code ID on the pop definition before it is used to build the note-number
			// field.
			cpnp["CheckPromissoryNoteNumber"].CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_PNOTE_NO;

			// Senet no
			RFields.AddRCReportFieldWithPop("PNOTES_NO", fldOrd++, cpnp["CheckPromissoryNoteNumber"]).ColumnWidth = 70; // SC_NO

			// Vade tarihi
			RFields.AddRCReportDateField("DUE_DATE", fldOrd++, 8, 538); // VADETRH

			// Verilen / Teslim
			RFields.AddRCReportTextField("ISSUED_TO", fldOrd++, 8, 690); // CVERILENISIM, MVERILENISIM, SC_VERILENK

			// State
			RFields.AddRCReportTextField("STATEASNAME", fldOrd++, 8, 691); // SC_SONDUR

			// Cikis / Odeme tarihi
			RFields.AddRCReportDateField("PAY_DATE", fldOrd++, 8, 541); // SC_ODETRH

			// Tutar
			fColIndexAmount = fldOrd;
			// AMOUNT must stay directly after PAY_DATE, because the footers put their caption at
			// fColIndexAmount - 1.
			RFields.AddRCReportFloatPointField("AMOUNT", fldOrd++, NDSType.Amount, 8, 544); // TUTAR

			// FX_ ile baslayan alanlar
			if (!(PackageLib.IsPrgNetLite || fOnlyTL || !fG_V.FXSystem))
			{
				RFields.AddRCReportIntegerField("FX_TYPE", fldOrd++, 8, 560); // DOVTIP

				fColIndexFXAmount = fldOrd;
				RFields.AddRCReportFloatPointField("FX_AMOUNT", fldOrd++, NDSType.Amount, 8, 561); // DOVTUT

				fColIndexFXDiff = fldOrd;
				RFields.AddRCReportFloatPointField("FX_DIFF", fldOrd++, NDSType.Amount, 8, 562); // KURFARKI
			}

			// PROJECT alanlari
			if (!PackageLib.IsPrgNetLite && fG_V.ProjectSupport)
			{
				// The column-order arithmetic is the same in both branches; only the overload
				// differs.
				if (fId.GroupingOnProjectCode)
				{
					RFields.AddRCReportTextField("PROJECT_CODE", fldOrd++, true, 1851); // PROJE_KODU
					RFields.AddRCReportTextField("PROJECT_DESC", fldOrd++, true, 1852); // PROJE_ACIKLAMA
				}
				else
				{
					RFields.AddRCReportTextField("PROJECT_CODE", fldOrd++, 1851); // PROJE_KODU
					RFields.AddRCReportTextField("PROJECT_DESC", fldOrd++, 1852); // PROJE_ACIKLAMA
				}
			}

			// Lokal degiskenler
			RFields.AddRCReportIntegerField("AVG_DUEDAY", fldOrd++, true, 8, 692); // vade_suresi...
			// These three columns come from values computed in GetDataSet rather than from a
			// database column. MONTH_CODE is the key for the due-date month grouping.
			RFields.AddRCReportDateField("AVG_DUEDATE", fldOrd++, true, 8, 693); // ort_vade...
			RFields.AddRCReportIntegerField("MONTH_CODE", fldOrd++, true, "");
		}

		/// <summary>
		/// Opens a client database session for the report's logon only for the duration of the
		/// query, and disposes the data module once the table is built.
		/// </summary>
		protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
		{
			using (new ClientDBSession(GetReportData.LogonDetail, true))
			using (var dm = new DetailPNotesListReportDM(this))
			{
				return dm.GetDataSet(GetReportData);
			}
		}

		protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
		{
			base.DoFillPageFooterDataList(footerFields);

			// Without project grouping, the report-level footer carries the totals and averages.
			// With project grouping, each project footer shows them instead. This layout uses rows
			// 0 to 2, matching the three table-footer rows set in DoFillHeaderFooterRowCounts.
			if (!fId.GroupingOnProjectCode)
			{
				footerFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(8, 738));//Total
				footerFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
				if (!(PackageLib.IsPrgNetLite || fOnlyTL || !fG_V.FXSystem))
				{
					footerFields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
					footerFields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
				}

				footerFields.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
				footerFields.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
				footerFields.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
				footerFields.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));
			}
		}

		/// <summary>
		/// tGrouping counts the levels added so far. When project grouping is on, the month group
		/// becomes level 1, nested inside each project. Otherwise the month group is level 0.
		/// </summary>
		protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
		{
			base.DoFillGroupingInformation(GInfo);

			var tGrouping = 0;

			if (fId.GroupingOnProjectCode)
			{
				// The 1 and the 3 match the single header row from CreateProjectHeaderDataList and
				// the three footer rows of CreateProjectFooterDataList.
				RCTableGroup tableGroup = GInfo.AddNewTableGroup(tGrouping, 1, 3);
				tableGroup.EnableToggling = true;
				tableGroup.GroupHeaderDataList = CreateProjectHeaderDataList();
				tableGroup.GroupFooterDataList = CreateProjectFooterDataList();
				tableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["PROJECT_CODE"]);

				tGrouping++;
			}

			// Month groups are added only for due-date order. In that order the query sorts by due
			// date (after the project code, if any), so rows with the same MONTH_CODE are
			// contiguous.
			if (fId.Order == OrderType.DueDate)
			{
				RCTableGroup tableGroup = GInfo.AddNewTableGroup(tGrouping, 0, 1);
				tableGroup.EnableToggling = true;
				tableGroup.GroupFooterDataList = CreateMonthFooterDataList();
				tableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
			}
		}

		protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
		{
			base.DoFillHeaderFooterRowCounts(footerRowDim);

			// Three rows match the page footer layout in DoFillPageFooterDataList. With project
			// grouping that footer adds nothing of its own.
			if (fId.GroupingOnProjectCode)
			{
				footerRowDim.TableFooterRowCount = -1;
			}
			else
				footerRowDim.TableFooterRowCount = 3;
		}

		/// <summary>
		/// Must run before the other overrides, which all read fId, fG_V or fOnlyTL. fOnlyTL is
		/// never reset to false here.
		/// </summary>
		protected override void DoBeforeReportSetup()
		{
			base.DoBeforeReportSetup();

			fId = GetReportData.InputData as IFDOfDetailPNotesList;

			// Only the RCBasisClass reference is kept. The bridge object itself is disposed
			// straight after it is read.
			using (var fFrBridgeGlobal = new FrBridgeGlobal())
			{
				fG_V = fFrBridgeGlobal.RCBasisClass as IGV;
			}

			using (var Service = BllServiceFactory.CreateInstance<IPageBLLManager>())
			{
				BSenParDAL bSenPar = Service.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompPNotesParDM) as BSenParDAL;
				if (Equals(bSenPar.Only_TL, 'E'))
				{
					fOnlyTL = true;
				}
			}
		}

		#endregion

		public DetailPNotesListReport(ReportData reportData, int reportId) : base(reportData, reportId)
		{ }

		/// <summary>
		/// Data module that runs the note query and shapes its rows into the table that the report
		/// fields expect.
		/// </summary>
		private class DetailPNotesListReportDM : PNotesCommonDM
		{
			private IGV G_V;

			private RCBaseReport parentReport;

			private string[] fvalues;

			private void beginSetColumnRTMExpression()
			{
				var langResources = new System.Collections.Generic.List<LanguageResource>();
				langResources.Add(new LanguageResource(8, 576));
				langResources.Add(new LanguageResource(8, 578));
				langResources.Add(new LanguageResource(8, 580));
				langResources.Add(new LanguageResource(8, 556));
				fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, langResources);
			}

			/// <summary>
			/// Adds STATEASNAME as an expression column derived from STATE. It must run after the
			/// rows are filled and after beginSetColumnRTMExpression has loaded fvalues.
			/// </summary>
			private DataTable arrangeDataTableRTMColumns(DataTable dt)
			{
				//STATEASNAME, "STATE"
				var cname = new DataColumn("STATEASNAME", typeof(String));
				cname.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
				dt.Columns.Add(cname);
				return dt;
			}

			private String setColumnRTMExpression(DataColumn dc)
			{
				if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
				{
					return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");
				}
				else
					return string.Empty;
			}

			/// <summary>
			/// Fixed result schema. The amount columns default to 0, so rows that skip the FX copy
			/// keep zero rather than null.
			/// </summary>
			private void PrepareResultDataTable(DataTable dt)
			{
				dt.Clear();
				dt.Columns.Add("PNOTES_NO", typeof(String));//"SC_NO"
				dt.Columns.Add("DUE_DATE", typeof(DateTime));//"VADETRH"
				dt.Columns.Add("ISSUED_TO", typeof(String));//CVERILENISIM
				dt.Columns.Add("STATE", typeof(char));//"SC_SONDUR"
				dt.Columns.Add("PAY_DATE", typeof(DateTime));	//"SC_ODETRH"
				dt.Columns.Add("AMOUNT", typeof(Double)).DefaultValue = 0d;//"TUTAR"
				dt.Columns.Add("CUMUL_AMOUNT", typeof(Double)).DefaultValue = 0d;
				dt.Columns.Add("FX_TYPE", typeof(Byte));
				dt.Columns.Add("FX_AMOUNT", typeof(Double)).DefaultValue = 0d;
				dt.Columns.Add("FX_DIFF", typeof(Double)).DefaultValue = 0d;
				dt.Columns.Add("PROJECT_CODE", typeof(String));
				dt.Columns.Add("PROJECT_DESC", typeof(String));
				dt.Columns.Add("AVG_DUEDAY", typeof(int));
				dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
				dt.Columns.Add("MONTH_CODE", typeof(int));
			}

			public DetailPNotesListReportDM(RCBaseReport parentReport)
			{
				this.parentReport = parentReport;
				using (var fFrBridgeGlobal = new FrBridgeGlobal())
				{
					G_V = fFrBridgeGlobal.RCBasisClass as IGV;
				}
			}

			/// <summary>
			/// Reads Only_TL again into logisticOnly for this module. A direct cast is used here,
			/// so an input of another type throws instead of yielding null.
			/// </summary>
			public DataTable GetDataSet(ReportData reportdata)
			{
				var Id = (IFDOfDetailPNotesList) reportdata.InputData;

				var DT = new DataTable();
				var tableResult = new DataTable();

				bool logisticOnly = false;

				beginSetColumnRTMExpression();

				using (var Service = BllServiceFactory.CreateInstance<IPageBLLManager>())
				{
					BSenParDAL bSenPar = Service.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompPNotesParDM) as BSenParDAL;
					if (Equals(bSenPar.Only_TL, 'E'))
					{
						logisticOnly = true;
					}
				}

				using (var dbc = DBConnection.CreateCommand() as IRCDBCommand)
				{
					dbc.CommandText += "SELECT BSEN.*, PROJE.PROJE_ACIKLAMA PROJE_ACIKLAMA";

					dbc.CommandText += ", C2.CARI_ISIM CVERILENISIM";
					dbc.CommandText += ", M1.HS_ADI MVERILENISIM";

					// Both name joins use SC_VERILENK: C2 looks it up as a current-account code
					// and M1 as a ledger account code. The row loop later picks one of the two
					// names.
					dbc.CommandText += String.Format(" FROM {0}", RCDBCoreLib.GetDBFromTable("BSEN"));
					dbc.CommandText += String.Format(" LEFT OUTER JOIN {0} ON (C2.CARI_KOD = BSEN.SC_VERILENK)", RCDBCoreLib.GetDBFromTable("CASABIT C2"));
					dbc.CommandText += String.Format(" LEFT OUTER JOIN {0} ON (M1.HESAP_KODU = BSEN.SC_VERILENK)", RCDBCoreLib.GetDBFromTable("MUPLAN M1"));

					dbc.CommandText += String.Format(" LEFT OUTER JOIN {0} ON (BSEN.PROJE_KODU = PROJE.PROJE_KODU)", RCDBCoreLib.GetDBFromTable("PROJE"));

					// The always-true condition opens a group so that whatever ApplyFilter appends
					// stays inside the parentheses closed just below.
					dbc.CommandText += " WHERE ((1 = 1) ";
					ApplyFilter(dbc, Id, CPNTypes.CompanyPromisoryNotes);

					dbc.CommandText += ")";

					String tSc = string.Empty;
					// Project code sorts first whenever grouping by project or filtering on a
					// project, so each project's rows are contiguous for the reset in the loop.
					if (Id.GroupingOnProjectCode || RCCoreLib.Assigned(Id.ProjectCode))
					{
						tSc += ", BSEN.PROJE_KODU";
					}
					if (Id.Order == OrderType.CPNNumber)
					{
						tSc += ", BSEN.SC_NO, BSEN.VADETRH";
					}
					else if (Id.Order == OrderType.DueDate)
					{
						tSc += ", BSEN.VADETRH, BSEN.SC_NO";
					}
					
					var subTotal = ApplySort(Id, CPNTypes.CompanyPromisoryNotes);
					if (RCCoreLib.Assigned(subTotal))
					{
						tSc += ", " + subTotal;
					}

					if (RCCoreLib.Assigned(tSc))
					{
						// Every part starts with ", ". For example ", BSEN.PROJE_KODU,
						// BSEN.VADETRH, BSEN.SC_NO" becomes "ORDER BY  BSEN.PROJE_KODU,
						// BSEN.VADETRH, BSEN.SC_NO", with the leading comma removed and its
						// following space left harmless.
						dbc.CommandText += String.Format(" ORDER BY {0}", tSc.TrimStart(','));
					}

					DT = Fill(dbc);
				}

				PrepareResultDataTable(tableResult);
				double fdTotal = 0;
				double fdProjeTotal = 0;
				double cSum = 0;
				string pproje_id = string.Empty;

				// Seeding with the first row's project stops the loop from treating that first row
				// as a project change. An empty result leaves it empty.
				if (Id.GroupingOnProjectCode && DT.Rows.Count > 0)
				{
					pproje_id = DT.Rows[0]["PROJE_KODU"].ToString();
				}

				foreach (DataRow dr in DT.Rows)
				{
					// The comparison is case-insensitive via ToUpper. A project change zeroes the
					// running totals so the averages start over for each project.
					if (Id.GroupingOnProjectCode && pproje_id.ToUpper() != dr["PROJE_KODU"].ToString().ToUpper())
					{

						fdTotal = 0;
						fdProjeTotal = 0;
						cSum = 0;
						pproje_id = dr["PROJE_KODU"].ToString();
					}

					var row1 = tableResult.NewRow();

					row1["PNOTES_NO"] = dr["SC_NO"];

					row1["DUE_DATE"] = dr["VADETRH"];
					// Year times 100 plus month, so each calendar month gets a distinct, ordered
					// integer code to group on.
					row1["MONTH_CODE"] = Convert.ToDateTime(dr["VADETRH"]).Year * 100 + Convert.ToDateTime(dr["VADETRH"]).Month;

					// When SC_YERI is T or E and SC_VERYCM is not E, the ledger account name is
					// shown. Otherwise the current-account name is shown. Either way the raw
					// SC_VERILENK code is used when the name is unassigned.
					if ((dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E") && dr["SC_VERYCM"].ToString() != "E")
					{
						row1["ISSUED_TO"] = RCCoreLib.Assigned(dr["MVERILENISIM"].ToString()) ? dr["MVERILENISIM"] : dr["SC_VERILENK"];
					}
					else
					{
						row1["ISSUED_TO"] = RCCoreLib.Assigned(dr["CVERILENISIM"].ToString()) ? dr["CVERILENISIM"] : dr["SC_VERILENK"];
					}

					row1["STATE"] = dr["SC_SONDUR"];

					row1["PAY_DATE"] = dr["SC_ODETRH"];

					cSum = 0;
					if (RCCoreLib.Assigned(dr["SC_ODETRH"]) && RCCoreLib.Assigned(dr["VADETRH"]))
					{
						DateTime fodetrh = Convert.ToDateTime(dr["SC_ODETRH"]);
						TimeSpan duration = fodetrh.Subtract(Convert.ToDateTime(dr["VADETRH"]));
						cSum = duration.Days;
					}

					row1["AMOUNT"] = RCCoreLib.Assigned(dr["TUTAR"]) ? Convert.ToDouble(dr["TUTAR"]) : 0;

					fdTotal += Convert.ToDouble(row1["AMOUNT"]);
					// Adds the amount weighted by the days from today to the due date; past-due
					// notes contribute negative days.
					fdProjeTotal += Convert.ToDouble(row1["AMOUNT"]) * Convert.ToDateTime(dr["VADETRH"]).Subtract(DateTime.Today).Days;

					//Vade suresi
					row1["AVG_DUEDAY"] = fdTotal > 0 ? fdProjeTotal / fdTotal : 0;
					row1["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(row1["AVG_DUEDAY"]));

					// Unlike the report fields, this check does not consider the Lite package.
					// Where the FX fields are absent, the copied values are simply not shown.
					if (!logisticOnly && G_V.FXSystem)
					{
						row1["FX_TYPE"] = dr["DOVTIP"];
						row1["FX_AMOUNT"] = dr["DOVTUT"];
						row1["FX_DIFF"] = dr["KURFARKI"];
					}

					if (G_V.ProjectSupport)
					{
						row1["PROJECT_CODE"] = dr["PROJE_KODU"];
						row1["PROJECT_DESC"] = dr["PROJE_ACIKLAMA"];
					}

					tableResult.Rows.Add(row1);
				}

				arrangeDataTableRTMColumns(tableResult);
				return tableResult;
			}
		}
	}
}
