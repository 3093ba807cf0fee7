/*
 * Builds a general ledger report with one row per account, holding cumulative debit, credit and
 * balance amounts (and optionally quantities) summed from the fiscal start month up to the month
 * before the report's lower date bound. The report class caches the IFDOfGeneralLedger filter in
 * DoBeforeReportSetup and uses it to choose columns, grouping and a voucher-transaction sub
 * report. DoGetDataTable opens a database session and hands the work to the nested data module.
 * The module first finds which accounts have nonzero voucher lines inside the date range, then
 * reads either per-month plan columns (unadjusted) or voucher sums grouped by BA (adjusted).
 * Accounts with no activity in the range are kept or dropped depending on ActiveInDateInterval and
 * whether their cumulative amounts are zero.
 */
namespace Dorlevel.RCReporting.Core.Accounting
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Data;
	using System.Data.SqlClient;
	using System.Linq;


	using Dorlevel.Core;
	using Dorlevel.Core.UI;
	using Dorlevel.Core.Common;
	using Dorlevel.Core.Customer;
	using Dorlevel.DAL.Common;
	using Dorlevel.DAL.Core;
	using Dorlevel.POPS.Core.Cash;
	using Dorlevel.POPS.Core.Common;
	using Dorlevel.Security;
	using static Dorlevel.Catalog.Catalogs;
	using static Dorlevel.Catalog.Catalogs.Code;

	using Dorlevel.WCF;
	using Dorlevel.WCF.WFDMService;
	using Dorlevel.Reporting;
	using Dorlevel.ReportingService;
	using Dorlevel.Reporting.Grouping;
	using Dorlevel.Database;
	using Dorlevel.Database.DAL;
	using Dorlevel.Forerunner;
	using Dorlevel.RCReporting.Common;
	using Dorlevel.POPS.Core.Accounting.Reports.Common;
	using static Dorlevel.Catalog.Catalogs.DM.Core;
	using Dorlevel.DAL.Core.Accounting.Reports;


	/// <summary>
	/// Report whose field list, grouping and sub report parameters all depend on fIdGeneralLedger,
	/// so they rely on DoBeforeReportSetup having assigned it first.
	/// </summary>
	public class GeneralLedgerReport : RCStandardReport
	{ 
		#region "Private Variables"

		/// <summary>
		/// Data module that runs the report's SQL through Fill and shapes the result into the table
		/// the report binds to; DoGetDataTable creates and disposes it around a single GetDataSet
		/// call.
		/// </summary>
		private class GeneralLedgerReportDM : StandardReportDM
		{ 
			#region "Private Variables"

			RCFRBridge.IGV G_V;

			RCBaseReport parentReport;

			#endregion
		
			#region "Constructors"

			public GeneralLedgerReportDM(RCBaseReport parentReport)
			{
				this.parentReport = parentReport;
				// The bridge is disposed when the using block ends and only the cast reference to
				// its RCBasisClass is kept; that reference is null when the object does not
				// implement RCFRBridge.IGV.
				using (FrBridgeGlobal frb = new FrBridgeGlobal())
				{
					G_V = frb.RCBasisClass as RCFRBridge.IGV;
		
				}
				
			}

			#endregion

			/// <summary>
			/// Returns dtAdds, not the raw query result: the queries only supply account rows and
			/// activity flags, and the loop below computes the cumulative columns per account.
			/// </summary>
			public DataTable GetDataSet(ReportData reportdata)
			{

				// A direct cast, so input data of another type throws InvalidCastException here
				// rather than giving null.
				IFDOfGeneralLedger fdOfGeneralLedger = (IFDOfGeneralLedger)reportdata.InputData;
	
				DataTable data = new DataTable();

				DataTable accountAdds = new DataTable();

				StringBuilder sqlSentence = new StringBuilder ("");
				// One parameter set is shared by every query in the method; each name is added
				// only once, and later statements refer to the same names, so all queries see
				// identical values for them.
				Dictionary<string,BasicDBParameter> parameters = new Dictionary<string, BasicDBParameter>();
				BasicDBParameter dbParam = new BasicDBParameter();

				// Fiscal start month; it stays 1 when the module parameter holds a value outside
				// 1..12.
				int month = 1;

				using (var serviceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
				{
					Dorlevel.DAL.Core.Accounting.MUHAPRMDAL fMuh = serviceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUH_PARAM) as Dorlevel.DAL.Core.Accounting.MUHAPRMDAL;

					month = (fMuh.StartMonth < 1 || fMuh.StartMonth > 12) ? 1 : fMuh.StartMonth;


				}
				// Last month of the opening period. Example: fiscal start 4 and lower bound in
				// February gives 4 > 2, so lastMonth becomes 12 and months 4..12 are summed, then
				// 1..1 by the wrap-around steps. Fiscal start 1 and lower bound in March gives
				// months 1..2. A lower bound in the fiscal start month gives an empty range.
				int lastMonth = fdOfGeneralLedger.AccountDateLowerBound.Month-1;
				
				if (month > fdOfGeneralLedger.AccountDateLowerBound.Month)
				{
					lastMonth = 12;
				}

				// eklenen satırların bağlanacağı tablo

				DataTable dtAdds = new DataTable();

				// Output table; the column names must match the fields defined in
				// DoFillRCFieldsList and the sub report parameters.
				dtAdds.Columns.Add("ACC_CODE", typeof(string));
				dtAdds.Columns.Add("ACC_NAME", typeof(string));
				dtAdds.Columns.Add("ACC_FOREIGNNAME", typeof(string));
				dtAdds.Columns.Add("ACC_CUMUL_AMOUNTD", typeof(double));
				dtAdds.Columns.Add("ACC_CUMUL_AMOUNTC", typeof(double));
				dtAdds.Columns.Add("ACC_AMOUNT_BALANCE", typeof(double));
				// Quantity columns exist only when PrintQuantity is set, and every write to them
				// below is guarded by the same flag.
				if (fdOfGeneralLedger.PrintQuantity)
				{
					dtAdds.Columns.Add("ACC_CUMUL_QUANTITYD", typeof(double));
					dtAdds.Columns.Add("ACC_CUMUL_QUANTITYC", typeof(double));
					dtAdds.Columns.Add("ACC_QUANTITY_BALANCE", typeof(double));
				}

				#region Are Not Adjusted Values Printed

				// Unadjusted values: the opening amounts come from the plan table's per-month
				// columns.
				if (fdOfGeneralLedger.PrintAdjustedValues == false)
				{
					if (fdOfGeneralLedger.IncludeBranchesOrEntities)
					{
						//Student Frame: Not Adjusted Printed - Include
						sqlSentence.Append("SELECT MUPLAN.HESAP_KODU ACC_CODE FROM " + RCDBCoreLib.GetDBFromTable("MUPLANSUBETOPLAM MUPLAN"));
					}
					else
					{
						//Student Frame: Not Adjusted Printed - Not Include
						sqlSentence.Append("SELECT MUPLAN.HESAP_KODU ACC_CODE FROM " + RCDBCoreLib.GetDBFromTable("MUPLANSUBEOTR MUPLAN"));
					}

					// Matches voucher lines whose HES_KOD starts with the plan code followed by a
					// hyphen; for example plan code 120 matches 120-01 but neither 120 nor 1201.
					sqlSentence.Append(" INNER JOIN " + RCDBCoreLib.GetDBFromTable("MUHFIS") + " ON ((MUHFIS.HES_KOD LIKE MUPLAN.HESAP_KODU" + RCDBCoreLib.DBConcat() + "'-%')");
					sqlSentence.Append(" AND (MUHFIS.TARIH BETWEEN " + RCDBCoreLib.GetParam("ACCOUNTDATELOWER") + " AND " + RCDBCoreLib.GetParam("ACCOUNTDATEUPPER") + ")");


					// Date bounds apply only to this activity query; the later plan query has no
					// date condition.
					dbParam = new BasicDBParameter {
						Name = "ACCOUNTDATELOWER",
						NativeType = typeof(DateTime),
						Value = fdOfGeneralLedger.AccountDateLowerBound
					};
					
					if (!parameters.Keys.Contains(dbParam.Name))
						parameters.Add(dbParam.Name, dbParam);

					dbParam = new BasicDBParameter {
						Name = "ACCOUNTDATEUPPER",
						NativeType = typeof(DateTime),
						Value = fdOfGeneralLedger.AccountDateUpperBound
					};
					
					if (!parameters.Keys.Contains(dbParam.Name))
						parameters.Add(dbParam.Name, dbParam);

					// Only nonzero TUTAR lines count as activity in the date range.
					sqlSentence.Append(" AND (MUHFIS.TUTAR <> 0)");

					sqlSentence.Append(")");	// on parantezi

					// Hesap alt tipi kontrolü

					sqlSentence = createWhereSQL(sqlSentence, "(MUPLAN.AGM = 'A')");

					// Başlangıç ve Bitiş Hesap Kodları

					if (RCCoreLib.Assigned(fdOfGeneralLedger.AccountCodeLowerBound))
					{
						// Account code bounds are applied only when Assigned reports the bound as
						// set; the same filters are repeated on the plan query so that both
						// queries cover the same accounts.
						sqlSentence = createWhereSQL(sqlSentence, "(MUPLAN.HESAP_KODU >= " + RCDBCoreLib.GetParam("ACCOUNTCODELOWER") + ")");

						dbParam = new BasicDBParameter {
							Name = "ACCOUNTCODELOWER",
							NativeType = typeof(String),
							Value = fdOfGeneralLedger.AccountCodeLowerBound
						};

						if (!parameters.Keys.Contains(dbParam.Name))
							parameters.Add(dbParam.Name, dbParam);
					}

					if (RCCoreLib.Assigned(fdOfGeneralLedger.AccountCodeUpperBound))
					{
						sqlSentence = createWhereSQL(sqlSentence, "(MUPLAN.HESAP_KODU <= " + RCDBCoreLib.GetParam("ACCOUNTCODEUPPER") + ")");

						dbParam = new BasicDBParameter {
							Name = "ACCOUNTCODEUPPER",
							NativeType = typeof(String),
							Value = fdOfGeneralLedger.AccountCodeUpperBound
						};
						
						if (!parameters.Keys.Contains(dbParam.Name))
							parameters.Add(dbParam.Name, dbParam);
					}
	
					if (fdOfGeneralLedger.IncludeBranchesOrEntities==false)
					{
						// Şube/işyeri kodu(null olabilir, null olanlar işyeri)
						sqlSentence = createWhereSQL(sqlSentence, "((MUPLAN.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ") OR (MUPLAN.SUBE_KODU = -1))");

						dbParam = new BasicDBParameter {
							Name = "BRANCHCODE",
							NativeType = typeof(Int16),
							Value = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue)
						};
						
						if (!parameters.Keys.Contains(dbParam.Name))
							parameters.Add(dbParam.Name, dbParam);
					}

					// Holds one row per matching voucher line, so an account can appear several
					// times; the loop below only tests whether its code is present.
					accountAdds = Fill(sqlSentence.ToString(),parameters.Values.ToArray());

					// Adds an integer ACC_ROWID primary key; the loop gives each existing row a
					// distinct value 0..n-1, so setting the key cannot fail on duplicates.
					DataColumn cln = new DataColumn();
					DataColumn[] pk = new DataColumn[1];
					cln.AutoIncrement = true;
					cln.DataType = typeof(int);
					cln.ColumnName = "ACC_ROWID";
					cln.AutoIncrementSeed = 0;
					cln.AutoIncrementStep = 1;
					pk[0] = cln; accountAdds.Columns.Add(cln);
					for (int i = 0; i < accountAdds.Rows.Count; i++)
					{
						accountAdds.Rows[i]["ACC_ROWID"] = i;
					}
					accountAdds.PrimaryKey = pk;

					// Second query: the full plan rows, including the per-month BOAY_/ALAY_
					// columns that the loop reads by month number.
					sqlSentence = new StringBuilder("");
					if (fdOfGeneralLedger.IncludeBranchesOrEntities)
					{
						//Student Frame: Not Adjusted Printed - Include
						sqlSentence.Append("SELECT * FROM " + RCDBCoreLib.GetDBFromTable("MUPLANSUBETOPLAM MUPLAN"));
					}
					else
					{
						//Student Frame: Not Adjusted Printed - Not Include
						sqlSentence.Append("SELECT * FROM " + RCDBCoreLib.GetDBFromTable("MUPLANSUBEOTR MUPLAN"));
					}
					sqlSentence = createWhereSQL(sqlSentence, "(MUPLAN.AGM = 'A')");

					// Başlangıç ve Bitiş Hesap Kodları

					if (RCCoreLib.Assigned(fdOfGeneralLedger.AccountCodeLowerBound))
					{
						sqlSentence = createWhereSQL(sqlSentence, "(MUPLAN.HESAP_KODU >= " + RCDBCoreLib.GetParam("ACCOUNTCODELOWER") + ")");

						dbParam = new BasicDBParameter {
							Name = "ACCOUNTCODELOWER",
							NativeType = typeof(String),
							Value = fdOfGeneralLedger.AccountCodeLowerBound
						};
						
						if (!parameters.Keys.Contains(dbParam.Name))
							parameters.Add(dbParam.Name, dbParam);
					}

					if (RCCoreLib.Assigned(fdOfGeneralLedger.AccountCodeUpperBound))
					{
						sqlSentence = createWhereSQL(sqlSentence, "(MUPLAN.HESAP_KODU <= " + RCDBCoreLib.GetParam("ACCOUNTCODEUPPER") + ")");

						dbParam = new BasicDBParameter {
							Name = "ACCOUNTCODEUPPER",
							NativeType = typeof(String),
							Value = fdOfGeneralLedger.AccountCodeUpperBound
						};
						
						if (!parameters.Keys.Contains(dbParam.Name))
							parameters.Add(dbParam.Name, dbParam);
					}
	
					if (fdOfGeneralLedger.IncludeBranchesOrEntities==false)
					{
						// Şube/işyeri kodu(null olabilir, null olanlar işyeri)
						sqlSentence = createWhereSQL(sqlSentence, "((MUPLAN.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ") OR (MUPLAN.SUBE_KODU = -1))");

						dbParam = new BasicDBParameter {
							Name = "BRANCHCODE",
							NativeType = typeof(Int16),
							Value = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue)
						};
						
						if (!parameters.Keys.Contains(dbParam.Name))
							parameters.Add(dbParam.Name, dbParam);
					}


					// Ordered by AGM and code, so output rows follow account code order.
					sqlSentence.Append(" ORDER BY MUPLAN.AGM, MUPLAN.HESAP_KODU");
	
				}
				else
				{ 
					// Adjusted values: the opening amounts are summed from voucher lines rather
					// than taken from plan columns.
					if (fdOfGeneralLedger.IncludeBranchesOrEntities)
					{
						sqlSentence.Append("SELECT MUPLAN.HESAP_KODU ACC_CODE FROM " + RCDBCoreLib.GetDBFromTable("MUPLANSUBETOPLAM MUPLAN"));
					}
					else
					{
						sqlSentence.Append("SELECT MUPLAN.HESAP_KODU ACC_CODE FROM " + RCDBCoreLib.GetDBFromTable("MUPLANSUBEOTR MUPLAN"));
					}

					sqlSentence.Append(" INNER JOIN " + RCDBCoreLib.GetDBFromTable("MUHFIS") + " ON ((MUHFIS.HES_KOD LIKE MUPLAN.HESAP_KODU" + RCDBCoreLib.DBConcat() + "'-%')");
					sqlSentence.Append(" AND (MUHFIS.TARIH BETWEEN " + RCDBCoreLib.GetParam("ACCOUNTDATELOWER") + " AND " + RCDBCoreLib.GetParam("ACCOUNTDATEUPPER") + ")");


					dbParam = new BasicDBParameter {
						Name = "ACCOUNTDATELOWER",
						NativeType = typeof(DateTime),
						Value = fdOfGeneralLedger.AccountDateLowerBound
					};
					
					if (!parameters.Keys.Contains(dbParam.Name))
						parameters.Add(dbParam.Name, dbParam);

					dbParam = new BasicDBParameter {
						Name = "ACCOUNTDATEUPPER",
						NativeType = typeof(DateTime),
						Value = fdOfGeneralLedger.AccountDateUpperBound
					};
					
					if (!parameters.Keys.Contains(dbParam.Name))
						parameters.Add(dbParam.Name, dbParam);

					// In this branch activity is judged on FIRMADOVTUT instead of TUTAR.
					sqlSentence.Append(" AND (MUHFIS.FIRMADOVTUT <> 0)");

					sqlSentence.Append(")");	// on parantezi

					// Hesap alt tipi kontrolü

					sqlSentence = createWhereSQL(sqlSentence, "(MUPLAN.AGM = 'A')");

					// Başlangıç ve Bitiş Hesap Kodları

					if (RCCoreLib.Assigned(fdOfGeneralLedger.AccountCodeLowerBound))
					{
						sqlSentence = createWhereSQL(sqlSentence, "(MUPLAN.HESAP_KODU >= " + RCDBCoreLib.GetParam("ACCOUNTCODELOWER") + ")");

						dbParam = new BasicDBParameter {
							Name = "ACCOUNTCODELOWER",
							NativeType = typeof(String),
							Value = fdOfGeneralLedger.AccountCodeLowerBound
						};
						
						if (!parameters.Keys.Contains(dbParam.Name))
							parameters.Add(dbParam.Name, dbParam);

					}

					if (RCCoreLib.Assigned(fdOfGeneralLedger.AccountCodeUpperBound))
					{
						sqlSentence = createWhereSQL(sqlSentence, "(MUPLAN.HESAP_KODU <= " + RCDBCoreLib.GetParam("ACCOUNTCODEUPPER") + ")");

						dbParam = new BasicDBParameter {
							Name = "ACCOUNTCODEUPPER",
							NativeType = typeof(String),
							Value = fdOfGeneralLedger.AccountCodeUpperBound
						};
						
						if (!parameters.Keys.Contains(dbParam.Name))
							parameters.Add(dbParam.Name, dbParam);

					}

					if (fdOfGeneralLedger.IncludeBranchesOrEntities==false)
					{
						// Şube/işyeri kodu(null olabilir, null olanlar işyeri)
						sqlSentence = createWhereSQL(sqlSentence, "((MUPLAN.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ") OR (MUPLAN.SUBE_KODU = -1))");

						dbParam = new BasicDBParameter {
							Name = "BRANCHCODE",
							NativeType = typeof(Int16),
							Value = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue)
						};
						
						if (!parameters.Keys.Contains(dbParam.Name))
							parameters.Add(dbParam.Name, dbParam);
					}

					accountAdds = Fill(sqlSentence.ToString(),parameters.Values.ToArray());

					DataColumn cln = new DataColumn();
					DataColumn[] pk = new DataColumn[1];
					cln.AutoIncrement = true;
					cln.DataType = typeof(int);
					cln.ColumnName = "ACC_ROWID";
					cln.AutoIncrementSeed = 0;
					cln.AutoIncrementStep = 1;
					pk[0] = cln;
					accountAdds.Columns.Add(cln);
					for (int i = 0; i < accountAdds.Rows.Count; i++)
					{
						accountAdds.Rows[i]["ACC_ROWID"] = i;
					}
					accountAdds.PrimaryKey = pk;

					sqlSentence = new StringBuilder("");
					
					// BA defaults to 1 and the sums default to 0, so an account with no matching
					// voucher lines still yields a single debit-side row with zero totals.
					sqlSentence.Append("SELECT HESAP_KODU, HS_ADI, HS_YD_ADI,"+RCDBCoreLib.RCDBIsNull("BA", "1")+" BA,"); 
					sqlSentence.Append(RCDBCoreLib.RCDBIsNull("SUM(FIRMADOVTUT)","0")+" TOPFIRMADOVTUT,"+ RCDBCoreLib.RCDBIsNull("SUM(MIKTAR)","0") +" TOPMIKTAR ");

					if (fdOfGeneralLedger.IncludeBranchesOrEntities)
					{
						sqlSentence.Append(" FROM " + RCDBCoreLib.GetDBFromTable("MUPLANSUBEMIZANTOPLAM MUPLAN"));
					}
					else
					{
						sqlSentence.Append(" FROM " + RCDBCoreLib.GetDBFromTable("MUPLANSUBEMIZANOTR MUPLAN"));
					}

					// A LEFT OUTER JOIN keeps accounts that have no voucher lines in the month
					// window, which the removal rule in the loop then decides on.
					sqlSentence.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUHFIS") + " ON ((MUHFIS.HES_KOD LIKE MUPLAN.HESAP_KODU" + RCDBCoreLib.DBConcat() + "'-%')");
					// Month window from the fiscal start month to lastMonth, the same range the
					// unadjusted loop walks.
					sqlSentence.Append(" AND (((AY_KODU >= " + RCDBCoreLib.GetParam("FISCALMONTH") + ") AND (AY_KODU <= " + RCDBCoreLib.GetParam("FILTERMONTH") + "))");
						
					dbParam = new BasicDBParameter {
							Name = "FISCALMONTH",
							NativeType = typeof(Int32),
							Value = month
						};
						
					if (!parameters.Keys.Contains(dbParam.Name))
						parameters.Add(dbParam.Name, dbParam);

					dbParam = new BasicDBParameter {
						Name = "FILTERMONTH",
						NativeType = typeof(Int32),
						Value = lastMonth
					};
						
					if (!parameters.Keys.Contains(dbParam.Name))
						parameters.Add(dbParam.Name, dbParam);
				
					// When the fiscal year started in an earlier calendar year, months 1 through
					// the month before the lower bound are added with OR, matching the wrap-around
					// loop.
					if (month > fdOfGeneralLedger.AccountDateLowerBound.Month)
					{
						sqlSentence.Append(" OR ((AY_KODU >= 1) AND (AY_KODU <= " + RCDBCoreLib.GetParam("MONTH") + "))");
							
						dbParam = new BasicDBParameter {
								Name = "MONTH",
								NativeType = typeof(Int32),
								Value = fdOfGeneralLedger.AccountDateLowerBound.Month - 1
							};
						
						if (!parameters.Keys.Contains(dbParam.Name))
							parameters.Add(dbParam.Name, dbParam);
					}
					// Closes the month condition group; the following parenthesis closes the ON
					// clause opened with the join.
					sqlSentence.Append(")");

					sqlSentence.Append(")");	
						
					// Hesap alt tipi kontrolü

					sqlSentence = createWhereSQL(sqlSentence, "(MUPLAN.AGM = 'A')");

					// Başlangıç ve Bitiş Hesap Kodları

					if (RCCoreLib.Assigned(fdOfGeneralLedger.AccountCodeLowerBound))
					{
						sqlSentence = createWhereSQL(sqlSentence, "(MUPLAN.HESAP_KODU >= " + RCDBCoreLib.GetParam("ACCOUNTCODELOWER") + ")");

						dbParam = new BasicDBParameter {
							Name = "ACCOUNTCODELOWER",
							NativeType = typeof(String),
							Value = fdOfGeneralLedger.AccountCodeLowerBound
						};
						
						if (!parameters.Keys.Contains(dbParam.Name))
							parameters.Add(dbParam.Name, dbParam);
					}
					if (RCCoreLib.Assigned(fdOfGeneralLedger.AccountCodeUpperBound))
					{
						sqlSentence = createWhereSQL(sqlSentence, "(MUPLAN.HESAP_KODU <= " + RCDBCoreLib.GetParam("ACCOUNTCODEUPPER") + ")");

						dbParam = new BasicDBParameter {
							Name = "ACCOUNTCODEUPPER",
							NativeType = typeof(String),
							Value = fdOfGeneralLedger.AccountCodeUpperBound
						};
						
						if (!parameters.Keys.Contains(dbParam.Name))
							parameters.Add(dbParam.Name, dbParam);
					}
	
					if (fdOfGeneralLedger.IncludeBranchesOrEntities==false)
					{
						// Şube/işyeri kodu(null olabilir, null olanlar işyeri)
				
						sqlSentence = createWhereSQL(sqlSentence, " ((MUPLAN.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ") OR (MUPLAN.SUBE_KODU = -1))");

						dbParam = new BasicDBParameter {
							Name = "BRANCHCODE",
							NativeType = typeof(Int16),
							Value = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue)
						};
						
						if (!parameters.Keys.Contains(dbParam.Name))
							parameters.Add(dbParam.Name, dbParam);

					}

					// SQL Cümlesi sonu (Gruplama ve sıralama şekli)

						
					sqlSentence.Append(" GROUP BY HESAP_KODU, HS_ADI, HS_YD_ADI, BA");

					// Ordering by code keeps every BA row of an account adjacent, which the
					// grouping loop depends on to detect account changes.
					sqlSentence.Append(" ORDER BY HESAP_KODU");
				}

				// Runs the plan query (unadjusted) or the grouped voucher query (adjusted), using
				// the full shared parameter set.
				data = Fill(sqlSentence.ToString(),parameters.Values.ToArray());

				#endregion

				// Running totals for the current account; the unadjusted path resets them for each
				// row, the adjusted path only when the account code changes.
				double creditCumul = 0;
				double debitCumul = 0;
				double quantityCumulDebit = 0;
				double quantityCumulCredit = 0;
					
				DataRow[] drs = new DataRow[1];

				DataRow dtRow = dtAdds.NewRow();

				// Sentinel meaning no account has been started yet in the adjusted path.
				string previousRowAccCode = "__NULL__";

				foreach (DataRow row in data.Rows)
				{

					#region Are Not Adjusted Values Printed

					if (fdOfGeneralLedger.PrintAdjustedValues == false)
					{ 
				
						creditCumul = 0;
						debitCumul = 0;
						quantityCumulDebit = 0;
						quantityCumulCredit = 0;
				
						dtRow = dtAdds.NewRow();
				
						dtRow["ACC_CODE"] = row["HESAP_KODU"];
						dtRow["ACC_NAME"] = row["HS_ADI"];
						dtRow["ACC_FOREIGNNAME"] = row["HS_YD_ADI"];


						// Adds each month's debit and credit columns from the fiscal start month;
						// when the range is empty the amount columns are never written and stay
						// DBNull.
						for (int i = month; i <= lastMonth; i++)
						{
					
							// ToString of a DBNull cell gives an empty string, which makes
							// double.Parse throw FormatException.
							debitCumul += double.Parse(row["BOAY_TUT" + i].ToString());
							dtRow["ACC_CUMUL_AMOUNTD"] = debitCumul;
							creditCumul += double.Parse(row["ALAY_TUT" + i].ToString());
							dtRow["ACC_CUMUL_AMOUNTC"] = creditCumul;
							dtRow["ACC_AMOUNT_BALANCE"] = debitCumul - creditCumul;
					
							if (fdOfGeneralLedger.PrintQuantity)
							{
								quantityCumulDebit += double.Parse(row["BOAY_MIK" + i].ToString());
								dtRow["ACC_CUMUL_QUANTITYD"] = quantityCumulDebit;
								quantityCumulCredit += double.Parse(row["ALAY_MIK" + i].ToString());
								dtRow["ACC_CUMUL_QUANTITYC"] = quantityCumulCredit;
								dtRow["ACC_QUANTITY_BALANCE"] = quantityCumulDebit - quantityCumulCredit;
							}
						}
						// Second pass for a fiscal year that wrapped: adds calendar months 1 to
						// the month before the lower bound, completing the opening period.
						if (month > fdOfGeneralLedger.AccountDateLowerBound.Month)
						{
							for (int i = 1; i <= fdOfGeneralLedger.AccountDateLowerBound.Month-1; i++)
							{
					
								debitCumul += double.Parse(row["BOAY_TUT" + i].ToString());
								dtRow["ACC_CUMUL_AMOUNTD"] = debitCumul;
								creditCumul += double.Parse(row["ALAY_TUT" + i].ToString());
								dtRow["ACC_CUMUL_AMOUNTC"] = creditCumul;
								dtRow["ACC_AMOUNT_BALANCE"] = debitCumul - creditCumul;
					
								if (fdOfGeneralLedger.PrintQuantity)
								{
									quantityCumulDebit += double.Parse(row["BOAY_MIK" + i].ToString());
									dtRow["ACC_CUMUL_QUANTITYD"] = quantityCumulDebit;
									quantityCumulCredit += double.Parse(row["ALAY_MIK" + i].ToString());
									dtRow["ACC_CUMUL_QUANTITYC"] = quantityCumulCredit;
									dtRow["ACC_QUANTITY_BALANCE"] = quantityCumulDebit - quantityCumulCredit;
								}
							}
						}
				
						// Tests whether the account had activity inside the date range.
						drs = accountAdds.Select("ACC_CODE = '" + dtRow["ACC_CODE"].ToString() + "'");
				
						if (drs.Length > 0)
						{
							dtAdds.Rows.Add(dtRow);
						}
						else if (fdOfGeneralLedger.ActiveInDateInterval == false && debitCumul + creditCumul != 0)
						{
							dtAdds.Rows.Add(dtRow);
						}

					}
					#endregion
					#region Are Adjusted Values Printed

					else
					{

						// Adjusted path: rows arrive as one or more BA groups per account, and one
						// output row is built per account.
						if (previousRowAccCode != "__NULL__")
						{
							if (row["HESAP_KODU"].ToString() != previousRowAccCode)
							{
								// The last row in dtAdds is still the previous account, because
								// each account's row is added as soon as it starts.
								drs = accountAdds.Select("ACC_CODE = '" + dtAdds.Rows[dtAdds.Rows.Count - 1]["ACC_CODE"].ToString() + "'");
				
								if (drs.Length == 0)
								{
									// Drops the previous account when it had no activity in the
									// range and either ActiveInDateInterval is set or its debit
									// and credit totals sum to zero; this is the reverse of the
									// unadjusted keep rule.
									if (fdOfGeneralLedger.ActiveInDateInterval || (fdOfGeneralLedger.ActiveInDateInterval == false && debitCumul + creditCumul == 0))
									{
										dtAdds.Rows.RemoveAt(dtAdds.Rows.Count - 1);
									}
								}
							
								creditCumul = 0;
								debitCumul = 0;
								quantityCumulDebit = 0;
								quantityCumulCredit = 0;
						
								// The row is added before its amounts are set; the assignments
								// below change the same DataRow, which is already in the table.
								dtRow = dtAdds.NewRow();
						
								dtRow["ACC_CODE"] = row["HESAP_KODU"];
								dtRow["ACC_NAME"] = row["HS_ADI"];
								dtRow["ACC_FOREIGNNAME"] = row["HS_YD_ADI"];

								dtAdds.Rows.Add(dtRow);

								previousRowAccCode = row["HESAP_KODU"].ToString();
						
							}
						}
						else
						{
							// First row of the result starts the first account.
							dtRow = dtAdds.NewRow();
						
							dtRow["ACC_CODE"] = row["HESAP_KODU"];
							dtRow["ACC_NAME"] = row["HS_ADI"];
							dtRow["ACC_FOREIGNNAME"] = row["HS_YD_ADI"];

							dtAdds.Rows.Add(dtRow);

							previousRowAccCode = row["HESAP_KODU"].ToString();
						}

						// BA equal to 1 is the debit side; any other value is treated as credit,
						// and a side with no rows leaves its column DBNull.
						if (row["BA"].ToString() == "1")
						{
							debitCumul += Convert.ToDouble(row["TOPFIRMADOVTUT"]);
							dtRow["ACC_CUMUL_AMOUNTD"] = debitCumul;
							
							if (fdOfGeneralLedger.PrintQuantity)
							{
								quantityCumulDebit += Convert.ToDouble(row["TOPMIKTAR"]);
								dtRow["ACC_CUMUL_QUANTITYD"] = quantityCumulDebit;
							}
						}
						else
						{
							creditCumul += Convert.ToDouble(row["TOPFIRMADOVTUT"]);
							dtRow["ACC_CUMUL_AMOUNTC"] = creditCumul;
							
							if (fdOfGeneralLedger.PrintQuantity)
							{
								quantityCumulCredit += Convert.ToDouble(row["TOPMIKTAR"]);
								dtRow["ACC_CUMUL_QUANTITYC"] = quantityCumulCredit;
							}
						}
						// Balance is rewritten after every BA row, so it ends as total debit minus
						// total credit for the account.
						dtRow["ACC_AMOUNT_BALANCE"] = debitCumul - creditCumul;

						if (fdOfGeneralLedger.PrintQuantity)
							dtRow["ACC_QUANTITY_BALANCE"] = quantityCumulDebit - quantityCumulCredit;

					}

					#endregion

				}
			
				#region If Adjusted Printed, Remove Unnecessary rows from data

				// The last account never sees a following code change, so it gets the same removal
				// check here; the row count check avoids indexing an empty table.
				if (fdOfGeneralLedger.PrintAdjustedValues && dtAdds.Rows.Count > 0)
				{
					drs = accountAdds.Select("ACC_CODE = '" + dtAdds.Rows[dtAdds.Rows.Count - 1]["ACC_CODE"].ToString() + "'");
				
					if (drs.Length == 0)
					{
						if (fdOfGeneralLedger.ActiveInDateInterval || (fdOfGeneralLedger.ActiveInDateInterval == false && debitCumul + creditCumul == 0))
						{
							dtAdds.Rows.RemoveAt(dtAdds.Rows.Count - 1);
						}
					}
				}

				#endregion

				// Amount columns that were never written remain DBNull in the returned table.
				return dtAdds;
			}

		}

		#endregion
		#region "Protected Methods"

		/// <summary>
		/// Adds the assembly that contains the account catalog type to the base list of assembly
		/// names.
		/// </summary>
		protected override void DoAddFullAssemblyNames(List<string> assemblyName)
		{
			base.DoAddFullAssemblyNames(assemblyName);

			assemblyName.Add(typeof(Dorlevel.Catalog.Catalogs.Code.Core.Account).Assembly.FullName);
			
		}

		/// <summary>
		/// Defines report fields with consecutive ids in display order; code, name, amounts, then
		/// quantities.
		/// </summary>
		protected override void DoFillRCFieldsList(RCReportFields RFields)
		{
	
			int id = 0;
			
			RCReportField rField;

			IFDOfAccountingGeneralFilterPOPS<Dorlevel.DAL.Core.Accounting.Reports.Common.IFDOfAccountingGeneralFilter> pop = new IFDOfAccountingGeneralFilterPOPS<Dorlevel.DAL.Core.Accounting.Reports.Common.IFDOfAccountingGeneralFilter>();
			pop["AccountCodeLowerBound"].LanguageResource = new LanguageResource(12, 503);

			// The account code column reuses the property-level description of
			// AccountCodeLowerBound, with its language resource replaced just above.
			rField = RFields.AddRCReportFieldWithPop("ACC_CODE", id++,pop["AccountCodeLowerBound"]);
			rField.ColumnWidth = 200;			
			
			// Only one name column is added, chosen by AccountNameType; for any other value no
			// name column appears and the ids shift down.
			if (this.fIdGeneralLedger.AccountNameType == Dorlevel.DAL.Core.Common.AccountNameType.Turkish)
			{
				rField = RFields.AddRCReportTextField("ACC_NAME", id++, 12,706);
				rField.ColumnWidth = 250;
			
			}else if (this.fIdGeneralLedger.AccountNameType == Dorlevel.DAL.Core.Common.AccountNameType.Other)
			{ 
				
				rField = RFields.AddRCReportTextField("ACC_FOREIGNNAME", id++, 12,706);
				rField.ColumnWidth = 250;
				
			}

			rField = RFields.AddRCReportFloatPointField("ACC_CUMUL_AMOUNTD", id++,Dorlevel.Data.NDSType.CurAmount, 12,731);
					
			rField = RFields.AddRCReportFloatPointField("ACC_CUMUL_AMOUNTC", id++,Dorlevel.Data.NDSType.CurAmount, 12,732);
				
			rField = RFields.AddRCReportFloatPointField("ACC_AMOUNT_BALANCE", id++, Dorlevel.Data.NDSType.CurAmount, 12,772);

			// Quantity fields appear only when PrintQuantity is set, matching the columns
			// GetDataSet creates.
			if (this.fIdGeneralLedger.PrintQuantity)
			{

				rField = RFields.AddRCReportFloatPointField("ACC_CUMUL_QUANTITYD", id++,Dorlevel.Data.NDSType.Quantity, 12,737);
					
				rField = RFields.AddRCReportFloatPointField("ACC_CUMUL_QUANTITYC", id++,Dorlevel.Data.NDSType.Quantity, 12,738);
				
				rField = RFields.AddRCReportFloatPointField("ACC_QUANTITY_BALANCE", id++, Dorlevel.Data.NDSType.Quantity, 12,1279);
				
			}

		}
		#region "Report Descriptions"

		/// <summary>
		/// Adds nothing beyond the base header text.
		/// </summary>
		protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
		{
			base.DoFillReportHeaderDescriptionText(reportDescription);
		}

		#endregion

		#region "DataSet Manipulation"

		/// <summary>
		/// The data module runs inside a client database session opened for the report's logon;
		/// both are disposed once GetDataSet returns.
		/// </summary>
		protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
		{ 
			using (new ClientDBSession(GetReportData.LogonDetail,true))
			{
				using (GeneralLedgerReportDM dm = new GeneralLedgerReportDM(this))
				{  
					return dm.GetDataSet(GetReportData);
				}
			}
		}

		#endregion

		#region "Before Report"

		protected override void DoBeforeReportSetup()
		{
			base.DoBeforeReportSetup();

			// An as-cast, so fIdGeneralLedger is null for other input types and the methods that
			// read it then throw NullReferenceException.
			this.fIdGeneralLedger = GetReportData.InputData as IFDOfGeneralLedger;
		}

		#endregion
		#region "Grouping Methods"

		protected override void DoFillGroupingInformation(Dorlevel.Reporting.Grouping.RCReportGroupingInformation GInfo)
		{
			base.DoFillGroupingInformation(GInfo);

			// With PageBreakOnAccountCode set, rows are grouped on ACC_CODE with a page break
			// after each group and toggling enabled.
			if (this.fIdGeneralLedger.PageBreakOnAccountCode)
			{
				RCTableGroup tableGroup = GInfo.AddNewTableGroup(0, 0, 0);
				tableGroup.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["ACC_CODE"]);
				tableGroup.Grouping.PageBreakAtEnd = true;
				tableGroup.EnableToggling = true;
			}

		}

		#endregion
		#region "Sub Reports"

		/// <summary>
		/// Adds the voucher-transaction sub report, which receives the current row's account code
		/// and cumulative values as parameters.
		/// </summary>
		protected override void DoFillSubReportList(RCSubReports subReportList)
		{
			base.DoFillSubReportList(subReportList);

			RCSubReport sub = RCSubReports.CreateSubReport<GeneralLedgerVoucherTraSubReport>();
			
			sub.AddParameter("ACC_CODE", this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["ACC_CODE"]));
			sub.AddParameter("ACC_CUMUL_AMOUNTD", this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["ACC_CUMUL_AMOUNTD"]));
			sub.AddParameter("ACC_CUMUL_AMOUNTC", this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["ACC_CUMUL_AMOUNTC"]));
			sub.AddParameter("ACC_AMOUNT_BALANCE", this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["ACC_AMOUNT_BALANCE"]));

			if (this.fIdGeneralLedger.PrintQuantity)
			{
				sub.AddParameter("ACC_CUMUL_QUANTITYD", this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["ACC_CUMUL_QUANTITYD"]));
				sub.AddParameter("ACC_CUMUL_QUANTITYC", this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["ACC_CUMUL_QUANTITYC"]));
				sub.AddParameter("ACC_QUANTITY_BALANCE", this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["ACC_QUANTITY_BALANCE"]));
			}
			else
			{ 
				// Without PrintQuantity the quantity fields are not defined, so empty expressions
				// are passed and the sub report still gets the same parameter names.
				sub.AddParameter("ACC_CUMUL_QUANTITYD", this.RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
				sub.AddParameter("ACC_CUMUL_QUANTITYC", this.RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
				sub.AddParameter("ACC_QUANTITY_BALANCE", this.RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
			}

			subReportList.Add(sub);
		}

		#endregion

		#endregion

		/// <summary>
		/// Filter input cached by DoBeforeReportSetup and read by the field, grouping and sub
		/// report setup.
		/// </summary>
		private IFDOfGeneralLedger fIdGeneralLedger;

		#region "Constructors"

		/// <summary>
		/// Passes the report data and id straight to the base report.
		/// </summary>
		public GeneralLedgerReport(ReportData reportData,int reportId) : base(reportData,reportId){}
		#endregion
	}
}
