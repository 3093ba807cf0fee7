/*
 * Builds a customer debit/credit balance list report. A nested data module runs one aggregate SQL
 * query over customer transactions, joined to customer master rows and optionally to projects.
 * When last dates are requested, it runs two more queries for the latest qualifying transaction
 * dates and merges them into the main table in memory. It also drops rows whose debit and credit
 * totals cancel when zero balances are excluded. The outer report class registers the matching
 * fields, the optional two-level customer/project grouping and the footer totals. Its layout
 * overrides read the options that DoBeforeReportSetup caches.
 */
using System;
using System.Data;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.Data;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Forerunner;
using Dorlevel.ReportingService;
using RCFRBridge;
using RCReporting.Common.Customer;

namespace Dorlevel.RCReporting.Core.Customer
{
	/// <summary>
	/// Report whose layout switches between a flat list and a customer/project grouped list,
	/// depending on GroupingOnProjectCode in the input options.
	/// </summary>
	public class DebitCreditBalanceListReport : RCStandardReport
	{
		/// <summary>
		/// Data module that turns the report's input options into parameterised SQL and returns the
		/// finished DataTable; DoGetDataTable creates one per call and disposes it afterwards.
		/// </summary>
		private class DebitCreditBalanceListReportDM : global::RCReporting.Common.Customer.CustomerCommonDM
		{
			private RCBaseReport parentReport;

			private IGV G_V;

			/// <summary>
			/// Keeps the creating report and reads RCBasisClass from a short-lived FrBridgeGlobal
			/// as IGV, which gives null if the object is of another type. The bridge object is
			/// disposed in the finally block even if the read throws.
			/// </summary>
			public DebitCreditBalanceListReportDM(RCBaseReport parentReport)
			{
				this.parentReport = parentReport;
				FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal();
				try
				{
					G_V = frBridgeGlobal.RCBasisClass as IGV;
				}
				finally
				{
					if (frBridgeGlobal != null)
					{
						((IDisposable)frBridgeGlobal).Dispose();
					}
				}
			}

			/// <summary>
			/// Returns one row per customer, or per customer and project when grouping on project
			/// codes. Each row carries debit and credit sums and the two one-sided balances. It
			/// optionally adds the last invoice and payment dates, and removes zero-balance rows
			/// unless IncludeZeroBalanced is set.
			/// </summary>
			public DataTable GetDataSet(ReportData reportdata)
			{
				// dataTable2 and dataTable3 stay empty unless PrintLastInvoiceOrPayDate makes the
				// method run the two date queries below.
				DataTable dataTable = new DataTable();
				DataTable dataTable2 = new DataTable();
				DataTable dataTable3 = new DataTable();
				// A direct cast, so input data of any other type throws InvalidCastException here
				// instead of giving null.
				IFDOfDebitCreditBalanceList iFDOfDebitCreditBalanceList = (IFDOfDebitCreditBalanceList)(object)reportdata.InputData;
				// The command is disposed when this block ends, after Fill has read its rows into
				// dataTable.
				using (IRCDBCommand iRCDBCommand = base.DBConnection.CreateCommand() as IRCDBCommand)
				{
					// Text is appended piece by piece, so every fragment must start with a space
					// and every parenthesis opened must be closed by a later fragment.
					iRCDBCommand.CommandText += "SELECT CARIANA.CARI_KOD CUST_CODE, CARIANA.CARI_ISIM CUST_NAME, CARIANA.CARI_TEL CUST_PHONE,";
					iRCDBCommand.CommandText += " CARIANA.CARI_IL CUST_CITY, CARIANA.CARI_ILCE CUST_DISTRICT,";
					// The project columns enter the select list only in grouping mode; the GROUP
					// BY and ORDER BY below add the same columns under the same flag.
					if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).GroupingOnProjectCode)
					{
						iRCDBCommand.CommandText += " PROJE.PROJE_KODU CUST_PROJECT_CODE, PROJE.PROJE_ACIKLAMA CUST_PROJECT_DESC,";
					}
					iRCDBCommand.CommandText += " SUM(CAHAR.BORC) CUST_TOTALD, SUM(CAHAR.ALACAK) CUST_TOTALC,";
					// At most one of the two balances is non-zero: debits 500 and credits 300 give
					// CUST_BALANCED 200 and CUST_BALANCEC 0, and the reverse gives 0 and 200.
					iRCDBCommand.CommandText += " (CASE WHEN SUM(CAHAR.BORC) - SUM(CAHAR.ALACAK) > 0 THEN SUM(CAHAR.BORC) - SUM(CAHAR.ALACAK) ELSE 0 END) CUST_BALANCED,";
					iRCDBCommand.CommandText += " (CASE WHEN SUM(CAHAR.ALACAK) - SUM(CAHAR.BORC) > 0 THEN SUM(CAHAR.ALACAK) - SUM(CAHAR.BORC) ELSE 0 END) CUST_BALANCEC";
					iRCDBCommand.CommandText = iRCDBCommand.CommandText + " FROM " + RCDBCoreLib.GetDBFromTable("CAHAR");
					// With chosen project codes the join is INNER, so transactions outside those
					// projects are dropped. Without them it is LEFT OUTER, so transactions without
					// a matching project stay in with null project columns.
					if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).GroupingOnProjectCode)
					{
						if (RCCoreLib.Assigned((object)((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).ProjectCode))
						{
							iRCDBCommand.CommandText = iRCDBCommand.CommandText + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU";
							// The project filter is appended while the ON parenthesis is still
							// open, so it restricts the join itself; the next line closes that
							// parenthesis.
							ApplyMultipleOrSingleFilter(iRCDBCommand, "CAHAR", "PROJE_KODU", ((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).ProjectCode);
							iRCDBCommand.CommandText += ")";
						}
						else
						{
							iRCDBCommand.CommandText = iRCDBCommand.CommandText + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU)";
						}
					}
					// This ON clause ends with one parenthesis still open. ApplyFilter and the
					// sub-code conditions below append inside it, and the closing parenthesis is
					// appended only after them.
					iRCDBCommand.CommandText = iRCDBCommand.CommandText + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("CARIANA") + " ON ((CARIANA.CARI_KOD = CAHAR.CARI_KOD)";
					ApplyFilter(iRCDBCommand, iFDOfDebitCreditBalanceList);
					// With sub-codes, a customer passes when its own CM_BORCT + CM_ALACT is
					// non-zero. It also passes when a CARIALTKOD link of TIP 1 or 2 points to an
					// existing customer code. The customer must also not itself appear as the
					// CALTKOD side of such a link.
					if (iFDOfDebitCreditBalanceList.PrintWithCustomerSubCodes)
					{
						iRCDBCommand.CommandText += " AND ((CM_BORCT + CM_ALACT <> 0)";
						iRCDBCommand.CommandText = iRCDBCommand.CommandText + " OR (CARIANA.CARI_KOD IN(SELECT CARI_KOD FROM " + RCDBCoreLib.GetDBFromTable("CARIALTKOD") + " WHERE CARIALTKOD.CARI_KOD = CARIANA.CARI_KOD";
						iRCDBCommand.CommandText = iRCDBCommand.CommandText + " AND CARIALTKOD.CALTKOD IN(SELECT CARI_KOD FROM " + RCDBCoreLib.GetDBFromTable("CARIANA") + " WHERE CARI_KOD = CALTKOD";
						// Inside the sub-code test, the zero check applies to the linked customer
						// row, not to the customer being listed.
						if (!iFDOfDebitCreditBalanceList.IncludeZeroBalanced)
						{
							iRCDBCommand.CommandText += " AND (CM_BORCT + CM_ALACT <> 0)";
						}
						// Closes the inner IN subquery; the next fragment closes the outer
						// subquery, the IN list and the OR group, leaving only the ON parenthesis
						// from the join open.
						iRCDBCommand.CommandText += ")";
						iRCDBCommand.CommandText += " AND (TIP = 1 OR TIP = 2))))";
						iRCDBCommand.CommandText = iRCDBCommand.CommandText + " AND CARIANA.CARI_KOD NOT IN(SELECT CARIALTKOD.CALTKOD FROM " + RCDBCoreLib.GetDBFromTable("CARIALTKOD") + " WHERE CARIALTKOD.CALTKOD = CARIANA.CARI_KOD";
						iRCDBCommand.CommandText += " AND (TIP = 1 OR TIP = 2))";
					}
					else if (!iFDOfDebitCreditBalanceList.IncludeZeroBalanced)
					{
						// Without sub-codes, excluding zero balances filters on the customer
						// master's CM_BORCT + CM_ALACT. The summed transaction totals are checked
						// again in memory after the query.
						iRCDBCommand.CommandText += " AND (CM_BORCT + CM_ALACT <> 0)";
					}
					// Closes the parenthesis left open after the CARIANA join condition.
					iRCDBCommand.CommandText += ")";
					// The always-true condition lets every optional filter below begin with AND,
					// whichever of them are present.
					iRCDBCommand.CommandText += " WHERE (1 = 1)";
					// The transaction date range is applied only when both bounds are set; BETWEEN
					// includes both end dates.
					if (RCCoreLib.Assigned((object)iFDOfDebitCreditBalanceList.TraLowerDate) && RCCoreLib.Assigned((object)iFDOfDebitCreditBalanceList.TraUpperDate))
					{
						IDbCommand obj = iRCDBCommand;
						obj.CommandText = obj.CommandText + " AND (CAHAR.TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
						// Parameters are added only if the name is not yet present, so the same
						// placeholder used twice is bound once.
						if (!iRCDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
						{
							iRCDBCommand.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDOfDebitCreditBalanceList.TraLowerDate);
						}
						if (!iRCDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
						{
							iRCDBCommand.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDOfDebitCreditBalanceList.TraUpperDate);
						}
					}
					// The due date bounds are independent, so either one can be given alone.
					if (RCCoreLib.Assigned((object)iFDOfDebitCreditBalanceList.DueLowerDate))
					{
						iRCDBCommand.CommandText = iRCDBCommand.CommandText + " AND (CAHAR.VADE_TARIHI >= " + RCDBCoreLib.GetParam("DUELOWERDATE") + ")";
						if (!iRCDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("DUELOWERDATE")))
						{
							iRCDBCommand.AddParameter("DUELOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDOfDebitCreditBalanceList.DueLowerDate);
						}
					}
					if (RCCoreLib.Assigned((object)iFDOfDebitCreditBalanceList.DueUpperDate))
					{
						iRCDBCommand.CommandText = iRCDBCommand.CommandText + " AND (CAHAR.VADE_TARIHI <= " + RCDBCoreLib.GetParam("DUEUPPERDATE") + ")";
						if (!iRCDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("DUEUPPERDATE")))
						{
							iRCDBCommand.AddParameter("DUEUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDOfDebitCreditBalanceList.DueUpperDate);
						}
					}
					// No transaction type condition is added when the range is exactly
					// TransferFromOldYear to Miscellaneous; any other pair adds a BETWEEN on
					// HAREKET_TURU.
					if (iFDOfDebitCreditBalanceList.BeginTraType != CustomerTransactionType.TransferFromOldYear || iFDOfDebitCreditBalanceList.EndTraType != CustomerTransactionType.Miscellaneous)
					{
						IDbCommand obj2 = iRCDBCommand;
						obj2.CommandText = obj2.CommandText + " AND (CAHAR.HAREKET_TURU BETWEEN " + RCDBCoreLib.GetParam("LOWERTRATYPE") + " AND " + RCDBCoreLib.GetParam("UPPERTRATYPE") + ")";
						if (!iRCDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("LOWERTRATYPE")))
						{
							// Both bounds are bound as char parameters through the ObjectValue of
							// DBCustomerTransactionType, not as the enum values themselves.
							iRCDBCommand.AddParameter("LOWERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(iFDOfDebitCreditBalanceList.BeginTraType).ObjectValue);
						}
						if (!iRCDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("UPPERTRATYPE")))
						{
							iRCDBCommand.AddParameter("UPPERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(iFDOfDebitCreditBalanceList.EndTraType).ObjectValue);
						}
					}
					// Salesman code bounds are inclusive and independent, and are compared as
					// strings.
					if (RCCoreLib.Assigned((object)((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).SalesManCodeLowerBound))
					{
						iRCDBCommand.CommandText = iRCDBCommand.CommandText + " AND (CAHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";
						if (!iRCDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
						{
							iRCDBCommand.AddParameter("SALESMANCODELOWERBOUND", DBTypeConvert.FromType(typeof(string)), ((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).SalesManCodeLowerBound);
						}
					}
					if (RCCoreLib.Assigned((object)((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).SalesManCodeUpperBound))
					{
						iRCDBCommand.CommandText = iRCDBCommand.CommandText + " AND (CAHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";
						if (!iRCDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
						{
							iRCDBCommand.AddParameter("SALESMANCODEUPPERBOUND", DBTypeConvert.FromType(typeof(string)), ((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).SalesManCodeUpperBound);
						}
					}
					// The branch value is converted to Int16 and written into the SQL text as a
					// literal instead of a parameter. Convert.ToInt16 throws if the value cannot
					// be converted to a 16-bit integer.
					if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).NotIncludeBranchTrans)
					{
						IDbCommand obj3 = iRCDBCommand;
						object commandText = obj3.CommandText;
						obj3.CommandText = string.Concat(commandText, " AND (CAHAR.SUBE_KODU = ", Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue), ")");
					}
					// Every non-aggregated select column must appear here, which is why the
					// project columns are added under the same flag as in the select list.
					iRCDBCommand.CommandText += " GROUP BY CARIANA.CARI_KOD,";
					if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).GroupingOnProjectCode)
					{
						iRCDBCommand.CommandText += " PROJE.PROJE_KODU, PROJE.PROJE_ACIKLAMA,";
					}
					iRCDBCommand.CommandText += " CARIANA.CARI_ISIM, CARIANA.CARI_TEL, CARIANA.CARI_IL, CARIANA.CARI_ILCE";
					// The order by customer code, then project, keeps all rows of one customer
					// next to each other, as the customer grouping and the loops below expect.
					iRCDBCommand.CommandText += " ORDER BY CARIANA.CARI_KOD";
					if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).GroupingOnProjectCode)
					{
						iRCDBCommand.CommandText += ", PROJE.PROJE_KODU";
					}
					dataTable = Fill(iRCDBCommand);
				}
				// The date queries run only when the last invoice or payment dates are requested.
				// Each returns the latest matching transaction date per customer, and per project
				// in grouping mode.
				if (iFDOfDebitCreditBalanceList.PrintLastInvoiceOrPayDate)
				{
					using (IRCDBCommand iRCDBCommand2 = base.DBConnection.CreateCommand() as IRCDBCommand)
					{
						// Rows of this query fill CUST_INVOICEDATE in the merge below.
						iRCDBCommand2.CommandText += "SELECT CARIANA.CARI_KOD CUST_CODE, MAX(CAHAR.TARIH) CUST_DATE";
						if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).GroupingOnProjectCode)
						{
							iRCDBCommand2.CommandText += ", PROJE.PROJE_KODU CUST_PROJECT_CODE";
						}
						iRCDBCommand2.CommandText = iRCDBCommand2.CommandText + " FROM " + RCDBCoreLib.GetDBFromTable("CAHAR");
						if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).GroupingOnProjectCode)
						{
							if (RCCoreLib.Assigned((object)((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).ProjectCode))
							{
								iRCDBCommand2.CommandText = iRCDBCommand2.CommandText + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU";
								ApplyMultipleOrSingleFilter(iRCDBCommand2, "CAHAR", "PROJE_KODU", ((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).ProjectCode);
								iRCDBCommand2.CommandText += ")";
							}
							else
							{
								iRCDBCommand2.CommandText = iRCDBCommand2.CommandText + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU)";
							}
						}
						iRCDBCommand2.CommandText = iRCDBCommand2.CommandText + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("CARIANA") + " ON ((CARIANA.CARI_KOD = CAHAR.CARI_KOD)";
						// Only HAREKET_TURU 'B' rows count. For CARI_TIP 'A' or 'D' the debit must
						// be positive, and for 'S' the credit must be positive. Other types pass,
						// because their CASE yields 1.
						iRCDBCommand2.CommandText += " AND (CAHAR.HAREKET_TURU = 'B') AND (CASE WHEN (CARIANA.CARI_TIP = 'A' OR CARIANA.CARI_TIP = 'D') THEN CAHAR.BORC ELSE 1 END) > 0";
						iRCDBCommand2.CommandText += " AND (CASE WHEN (CARIANA.CARI_TIP = 'S') THEN CAHAR.ALACAK ELSE 1 END) > 0";
						// The same customer filters and zero-balance conditions as the main query
						// are repeated, so that dates are gathered only for customers the main
						// query can return.
						ApplyFilter(iRCDBCommand2, iFDOfDebitCreditBalanceList);
						if (iFDOfDebitCreditBalanceList.PrintWithCustomerSubCodes)
						{
							iRCDBCommand2.CommandText += " AND ((CM_BORCT + CM_ALACT <> 0)";
							iRCDBCommand2.CommandText = iRCDBCommand2.CommandText + " OR (CARIANA.CARI_KOD IN(SELECT CARI_KOD FROM " + RCDBCoreLib.GetDBFromTable("CARIALTKOD") + " WHERE CARIALTKOD.CARI_KOD = CARIANA.CARI_KOD";
							iRCDBCommand2.CommandText = iRCDBCommand2.CommandText + " AND CARIALTKOD.CALTKOD IN(SELECT CARI_KOD FROM " + RCDBCoreLib.GetDBFromTable("CARIANA") + " WHERE CARI_KOD = CALTKOD";
							if (!iFDOfDebitCreditBalanceList.IncludeZeroBalanced)
							{
								iRCDBCommand2.CommandText += " AND (CM_BORCT + CM_ALACT <> 0)";
							}
							iRCDBCommand2.CommandText += ")";
							iRCDBCommand2.CommandText += " AND (TIP = 1 OR TIP = 2))))";
							iRCDBCommand2.CommandText = iRCDBCommand2.CommandText + " AND CARIANA.CARI_KOD NOT IN(SELECT CARIALTKOD.CALTKOD FROM " + RCDBCoreLib.GetDBFromTable("CARIALTKOD") + " WHERE CARIALTKOD.CALTKOD = CARIANA.CARI_KOD";
							iRCDBCommand2.CommandText += " AND (TIP = 1 OR TIP = 2))";
						}
						else if (!iFDOfDebitCreditBalanceList.IncludeZeroBalanced)
						{
							iRCDBCommand2.CommandText += " AND (CM_BORCT + CM_ALACT <> 0)";
						}
						iRCDBCommand2.CommandText += ")";
						iRCDBCommand2.CommandText += " WHERE (1 = 1)";
						// This query has no lower date bound, and its upper bound is strict,
						// unlike the inclusive BETWEEN of the main query.
						if (RCCoreLib.Assigned((object)iFDOfDebitCreditBalanceList.TraUpperDate))
						{
							iRCDBCommand2.CommandText = iRCDBCommand2.CommandText + " AND (CAHAR.TARIH < " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
							if (!iRCDBCommand2.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
							{
								iRCDBCommand2.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDOfDebitCreditBalanceList.TraUpperDate);
							}
						}
						if (RCCoreLib.Assigned((object)iFDOfDebitCreditBalanceList.DueLowerDate))
						{
							iRCDBCommand2.CommandText = iRCDBCommand2.CommandText + " AND (CAHAR.VADE_TARIHI >= " + RCDBCoreLib.GetParam("DUELOWERDATE") + ")";
							if (!iRCDBCommand2.Parameters.Contains(RCDBCoreLib.GetParam("DUELOWERDATE")))
							{
								iRCDBCommand2.AddParameter("DUELOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDOfDebitCreditBalanceList.DueLowerDate);
							}
						}
						if (RCCoreLib.Assigned((object)iFDOfDebitCreditBalanceList.DueUpperDate))
						{
							iRCDBCommand2.CommandText = iRCDBCommand2.CommandText + " AND (CAHAR.VADE_TARIHI <= " + RCDBCoreLib.GetParam("DUEUPPERDATE") + ")";
							if (!iRCDBCommand2.Parameters.Contains(RCDBCoreLib.GetParam("DUEUPPERDATE")))
							{
								iRCDBCommand2.AddParameter("DUEUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDOfDebitCreditBalanceList.DueUpperDate);
							}
						}
						// The transaction type range applies on top of the fixed HAREKET_TURU test
						// above, so a range that excludes 'B' leaves this query without rows.
						if (iFDOfDebitCreditBalanceList.BeginTraType != CustomerTransactionType.TransferFromOldYear || iFDOfDebitCreditBalanceList.EndTraType != CustomerTransactionType.Miscellaneous)
						{
							IDbCommand obj4 = iRCDBCommand2;
							obj4.CommandText = obj4.CommandText + " AND (CAHAR.HAREKET_TURU BETWEEN " + RCDBCoreLib.GetParam("LOWERTRATYPE") + " AND " + RCDBCoreLib.GetParam("UPPERTRATYPE") + ")";
							if (!iRCDBCommand2.Parameters.Contains(RCDBCoreLib.GetParam("LOWERTRATYPE")))
							{
								iRCDBCommand2.AddParameter("LOWERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(iFDOfDebitCreditBalanceList.BeginTraType).ObjectValue);
							}
							if (!iRCDBCommand2.Parameters.Contains(RCDBCoreLib.GetParam("UPPERTRATYPE")))
							{
								iRCDBCommand2.AddParameter("UPPERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(iFDOfDebitCreditBalanceList.EndTraType).ObjectValue);
							}
						}
						if (RCCoreLib.Assigned((object)((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).SalesManCodeLowerBound))
						{
							iRCDBCommand2.CommandText = iRCDBCommand2.CommandText + " AND (CAHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";
							if (!iRCDBCommand2.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
							{
								iRCDBCommand2.AddParameter("SALESMANCODELOWERBOUND", DBTypeConvert.FromType(typeof(string)), ((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).SalesManCodeLowerBound);
							}
						}
						if (RCCoreLib.Assigned((object)((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).SalesManCodeUpperBound))
						{
							iRCDBCommand2.CommandText = iRCDBCommand2.CommandText + " AND (CAHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";
							if (!iRCDBCommand2.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
							{
								iRCDBCommand2.AddParameter("SALESMANCODEUPPERBOUND", DBTypeConvert.FromType(typeof(string)), ((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).SalesManCodeUpperBound);
							}
						}
						if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).NotIncludeBranchTrans)
						{
							IDbCommand obj5 = iRCDBCommand2;
							object commandText = obj5.CommandText;
							obj5.CommandText = string.Concat(commandText, " AND (CAHAR.SUBE_KODU = ", Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue), ")");
						}
						iRCDBCommand2.CommandText += " GROUP BY CARIANA.CARI_KOD";
						if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).GroupingOnProjectCode)
						{
							iRCDBCommand2.CommandText += ", PROJE.PROJE_KODU";
						}
						// dataTable2 ends up holding CUST_CODE, CUST_DATE and, when grouping,
						// CUST_PROJECT_CODE for the Select lookups below.
						dataTable2 = Fill(iRCDBCommand2);
					}
					using (IRCDBCommand iRCDBCommand3 = base.DBConnection.CreateCommand() as IRCDBCommand)
					{
						// Rows of this query fill CUST_PAYDATE. It mirrors the invoice query with
						// the opposite side of the entry and HAREKET_TURU at or above 'D'.
						iRCDBCommand3.CommandText += "SELECT CARIANA.CARI_KOD CUST_CODE, MAX(CAHAR.TARIH) CUST_DATE";
						if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).GroupingOnProjectCode)
						{
							iRCDBCommand3.CommandText += ", PROJE.PROJE_KODU CUST_PROJECT_CODE";
						}
						iRCDBCommand3.CommandText = iRCDBCommand3.CommandText + " FROM " + RCDBCoreLib.GetDBFromTable("CAHAR");
						if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).GroupingOnProjectCode)
						{
							if (RCCoreLib.Assigned((object)((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).ProjectCode))
							{
								iRCDBCommand3.CommandText = iRCDBCommand3.CommandText + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU";
								ApplyMultipleOrSingleFilter(iRCDBCommand3, "CAHAR", "PROJE_KODU", ((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).ProjectCode);
								iRCDBCommand3.CommandText += ")";
							}
							else
							{
								iRCDBCommand3.CommandText = iRCDBCommand3.CommandText + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU)";
							}
						}
						iRCDBCommand3.CommandText = iRCDBCommand3.CommandText + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("CARIANA") + " ON ((CARIANA.CARI_KOD = CAHAR.CARI_KOD)";
						// For CARI_TIP 'A' or 'D' the credit must be positive here, and for 'S'
						// the debit; other types pass.
						iRCDBCommand3.CommandText += " AND (CAHAR.HAREKET_TURU >= 'D') AND (CASE WHEN (CARIANA.CARI_TIP = 'A' OR CARIANA.CARI_TIP = 'D') THEN CAHAR.ALACAK ELSE 1 END) > 0";
						iRCDBCommand3.CommandText += " AND (CASE WHEN (CARIANA.CARI_TIP = 'S') THEN CAHAR.BORC ELSE 1 END) > 0";
						ApplyFilter(iRCDBCommand3, iFDOfDebitCreditBalanceList);
						if (iFDOfDebitCreditBalanceList.PrintWithCustomerSubCodes)
						{
							iRCDBCommand3.CommandText += " AND ((CM_BORCT + CM_ALACT <> 0)";
							iRCDBCommand3.CommandText = iRCDBCommand3.CommandText + " OR (CARIANA.CARI_KOD IN(SELECT CARI_KOD FROM " + RCDBCoreLib.GetDBFromTable("CARIALTKOD") + " WHERE CARIALTKOD.CARI_KOD = CARIANA.CARI_KOD";
							iRCDBCommand3.CommandText = iRCDBCommand3.CommandText + " AND CARIALTKOD.CALTKOD IN(SELECT CARI_KOD FROM " + RCDBCoreLib.GetDBFromTable("CARIANA") + " WHERE CARI_KOD = CALTKOD";
							if (!iFDOfDebitCreditBalanceList.IncludeZeroBalanced)
							{
								iRCDBCommand3.CommandText += " AND (CM_BORCT + CM_ALACT <> 0)";
							}
							iRCDBCommand3.CommandText += ")";
							iRCDBCommand3.CommandText += " AND (TIP = 1 OR TIP = 2))))";
							iRCDBCommand3.CommandText = iRCDBCommand3.CommandText + " AND CARIANA.CARI_KOD NOT IN(SELECT CARIALTKOD.CALTKOD FROM " + RCDBCoreLib.GetDBFromTable("CARIALTKOD") + " WHERE CARIALTKOD.CALTKOD = CARIANA.CARI_KOD";
							iRCDBCommand3.CommandText += " AND (TIP = 1 OR TIP = 2))";
						}
						else if (!iFDOfDebitCreditBalanceList.IncludeZeroBalanced)
						{
							iRCDBCommand3.CommandText += " AND (CM_BORCT + CM_ALACT <> 0)";
						}
						iRCDBCommand3.CommandText += ")";
						iRCDBCommand3.CommandText += " WHERE (1 = 1)";
						if (RCCoreLib.Assigned((object)iFDOfDebitCreditBalanceList.TraUpperDate))
						{
							iRCDBCommand3.CommandText = iRCDBCommand3.CommandText + " AND (CAHAR.TARIH < " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
							if (!iRCDBCommand3.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
							{
								iRCDBCommand3.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDOfDebitCreditBalanceList.TraUpperDate);
							}
						}
						if (RCCoreLib.Assigned((object)iFDOfDebitCreditBalanceList.DueLowerDate))
						{
							iRCDBCommand3.CommandText = iRCDBCommand3.CommandText + " AND (CAHAR.VADE_TARIHI >= " + RCDBCoreLib.GetParam("DUELOWERDATE") + ")";
							if (!iRCDBCommand3.Parameters.Contains(RCDBCoreLib.GetParam("DUELOWERDATE")))
							{
								iRCDBCommand3.AddParameter("DUELOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDOfDebitCreditBalanceList.DueLowerDate);
							}
						}
						if (RCCoreLib.Assigned((object)iFDOfDebitCreditBalanceList.DueUpperDate))
						{
							iRCDBCommand3.CommandText = iRCDBCommand3.CommandText + " AND (CAHAR.VADE_TARIHI <= " + RCDBCoreLib.GetParam("DUEUPPERDATE") + ")";
							if (!iRCDBCommand3.Parameters.Contains(RCDBCoreLib.GetParam("DUEUPPERDATE")))
							{
								iRCDBCommand3.AddParameter("DUEUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDOfDebitCreditBalanceList.DueUpperDate);
							}
						}
						if (iFDOfDebitCreditBalanceList.BeginTraType != CustomerTransactionType.TransferFromOldYear || iFDOfDebitCreditBalanceList.EndTraType != CustomerTransactionType.Miscellaneous)
						{
							IDbCommand obj6 = iRCDBCommand3;
							obj6.CommandText = obj6.CommandText + " AND (CAHAR.HAREKET_TURU BETWEEN " + RCDBCoreLib.GetParam("LOWERTRATYPE") + " AND " + RCDBCoreLib.GetParam("UPPERTRATYPE") + ")";
							if (!iRCDBCommand3.Parameters.Contains(RCDBCoreLib.GetParam("LOWERTRATYPE")))
							{
								iRCDBCommand3.AddParameter("LOWERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(iFDOfDebitCreditBalanceList.BeginTraType).ObjectValue);
							}
							if (!iRCDBCommand3.Parameters.Contains(RCDBCoreLib.GetParam("UPPERTRATYPE")))
							{
								iRCDBCommand3.AddParameter("UPPERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(iFDOfDebitCreditBalanceList.EndTraType).ObjectValue);
							}
						}
						if (RCCoreLib.Assigned((object)((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).SalesManCodeLowerBound))
						{
							iRCDBCommand3.CommandText = iRCDBCommand3.CommandText + " AND (CAHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";
							if (!iRCDBCommand3.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
							{
								iRCDBCommand3.AddParameter("SALESMANCODELOWERBOUND", DBTypeConvert.FromType(typeof(string)), ((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).SalesManCodeLowerBound);
							}
						}
						if (RCCoreLib.Assigned((object)((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).SalesManCodeUpperBound))
						{
							iRCDBCommand3.CommandText = iRCDBCommand3.CommandText + " AND (CAHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";
							if (!iRCDBCommand3.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
							{
								iRCDBCommand3.AddParameter("SALESMANCODEUPPERBOUND", DBTypeConvert.FromType(typeof(string)), ((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).SalesManCodeUpperBound);
							}
						}
						if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).NotIncludeBranchTrans)
						{
							IDbCommand obj7 = iRCDBCommand3;
							object commandText = obj7.CommandText;
							obj7.CommandText = string.Concat(commandText, " AND (CAHAR.SUBE_KODU = ", Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue), ")");
						}
						iRCDBCommand3.CommandText += " GROUP BY CARIANA.CARI_KOD";
						if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).GroupingOnProjectCode)
						{
							iRCDBCommand3.CommandText += ", PROJE.PROJE_KODU";
						}
						dataTable3 = Fill(iRCDBCommand3);
					}
					// The date columns are added to the already-filled main table, so they start
					// as DBNull and stay so for rows with no matching date row.
					dataTable.Columns.Add("CUST_INVOICEDATE", typeof(DateTime));
					dataTable.Columns.Add("CUST_PAYDATE", typeof(DateTime));
					DataRow[] array = new DataRow[1];
					DataRow[] array2 = new DataRow[1];
					string text = "";
					// Starting value for the tracked customer code, replaced by the first row's
					// code when the table has rows.
					string value = "__NULL__";
					bool flag = false;
					if (dataTable.Rows.Count != 0)
					{
						value = dataTable.Rows[0]["CUST_CODE"].ToString();
					}
					// Rows are removed inside this loop, so the bound is read again on each pass
					// and the index is stepped back after each removal.
					for (int i = 0; i < dataTable.Rows.Count; i++)
					{
						// Both grouping branches apply the same zero-balance test. They differ
						// only in when the tracked customer code is updated, and that code does
						// not change which rows are removed or which dates are looked up.
						if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).GroupingOnProjectCode)
						{
							// flag is reset per row and set only when the row was removed, so the
							// date lookup below is skipped for the index that now holds the next
							// row.
							flag = false;
							if (value == dataTable.Rows[i]["CUST_CODE"].ToString())
							{
								// The test uses the summed transaction totals as text parsed back
								// to double: totals of 250 and 250 give 0.0 and the row is
								// removed, while 250 and 249.99 keep it.
								if (!iFDOfDebitCreditBalanceList.IncludeZeroBalanced && double.Parse(dataTable.Rows[i]["CUST_TOTALD"].ToString()) - double.Parse(dataTable.Rows[i]["CUST_TOTALC"].ToString()) == 0.0)
								{
									// After RemoveAt the next row moves into index i; the
									// decrement below cancels the loop's increment so that row is
									// examined next.
									dataTable.Rows.RemoveAt(i);
									// When the removed row was the last one, i equals Rows.Count
									// and there is no row left to read.
									if (i != dataTable.Rows.Count)
									{
										value = dataTable.Rows[i]["CUST_CODE"].ToString();
									}
									i--;
									flag = true;
								}
							}
							else if (!iFDOfDebitCreditBalanceList.IncludeZeroBalanced && double.Parse(dataTable.Rows[i]["CUST_TOTALD"].ToString()) - double.Parse(dataTable.Rows[i]["CUST_TOTALC"].ToString()) == 0.0)
							{
								dataTable.Rows.RemoveAt(i);
								if (i != dataTable.Rows.Count)
								{
									value = dataTable.Rows[i]["CUST_CODE"].ToString();
								}
								i--;
								flag = true;
							}
							else
							{
								value = dataTable.Rows[i]["CUST_CODE"].ToString();
							}
							if (!flag)
							{
								// Single quotes in codes are doubled for the DataTable.Select
								// expression, so a code O'K becomes 'O''K' and does not break the
								// filter.
								text = "CUST_CODE = '" + dataTable.Rows[i]["CUST_CODE"].ToString().Replace("'", "''") + "' AND CUST_PROJECT_CODE = '" + dataTable.Rows[i]["CUST_PROJECT_CODE"].ToString().Replace("'", "''") + "'";
								array = dataTable2.Select(text);
								array2 = dataTable3.Select(text);
								// Each date query groups by the same key, so at most one row
								// should match and the first match is used.
								if (array.Length != 0)
								{
									// The date is taken by formatting the cell as text and parsing
									// it back with DateTime.Parse.
									dataTable.Rows[i]["CUST_INVOICEDATE"] = DateTime.Parse(array[0]["CUST_DATE"].ToString());
								}
								if (array2.Length != 0)
								{
									dataTable.Rows[i]["CUST_PAYDATE"] = DateTime.Parse(array2[0]["CUST_DATE"].ToString());
								}
							}
						}
						else
						{
							// Without project grouping each customer has one row, so the zero test
							// and the lookups by customer code alone are enough.
							if (!iFDOfDebitCreditBalanceList.IncludeZeroBalanced && double.Parse(dataTable.Rows[i]["CUST_TOTALD"].ToString()) - double.Parse(dataTable.Rows[i]["CUST_TOTALC"].ToString()) == 0.0)
							{
								dataTable.Rows.RemoveAt(i);
								i--;
								continue;
							}
							text = "CUST_CODE = '" + dataTable.Rows[i]["CUST_CODE"].ToString().Replace("'", "''") + "'";
							array = dataTable2.Select(text);
							array2 = dataTable3.Select(text);
							if (array.Length != 0)
							{
								dataTable.Rows[i]["CUST_INVOICEDATE"] = DateTime.Parse(array[0]["CUST_DATE"].ToString());
							}
							if (array2.Length != 0)
							{
								dataTable.Rows[i]["CUST_PAYDATE"] = DateTime.Parse(array2[0]["CUST_DATE"].ToString());
							}
						}
					}
				}
				else
				{
					// Without the date queries only the zero-balance removal runs, with the same
					// index handling as above.
					string text2 = "__NULL__";
					if (dataTable.Rows.Count != 0)
					{
						text2 = dataTable.Rows[0]["CUST_CODE"].ToString();
					}
					for (int j = 0; j < dataTable.Rows.Count; j++)
					{
						if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).GroupingOnProjectCode)
						{
							if (text2 == dataTable.Rows[j]["CUST_CODE"].ToString())
							{
								if (!iFDOfDebitCreditBalanceList.IncludeZeroBalanced && double.Parse(dataTable.Rows[j]["CUST_TOTALD"].ToString()) - double.Parse(dataTable.Rows[j]["CUST_TOTALC"].ToString()) == 0.0)
								{
									dataTable.Rows.RemoveAt(j);
									if (j != dataTable.Rows.Count)
									{
										text2 = dataTable.Rows[j]["CUST_CODE"].ToString();
									}
									j--;
								}
							}
							else if (!iFDOfDebitCreditBalanceList.IncludeZeroBalanced && double.Parse(dataTable.Rows[j]["CUST_TOTALD"].ToString()) - double.Parse(dataTable.Rows[j]["CUST_TOTALC"].ToString()) == 0.0)
							{
								dataTable.Rows.RemoveAt(j);
								if (j != dataTable.Rows.Count)
								{
									text2 = dataTable.Rows[j]["CUST_CODE"].ToString();
								}
								j--;
							}
							else
							{
								text2 = dataTable.Rows[j]["CUST_CODE"].ToString();
							}
						}
						else if (!iFDOfDebitCreditBalanceList.IncludeZeroBalanced && double.Parse(dataTable.Rows[j]["CUST_TOTALD"].ToString()) - double.Parse(dataTable.Rows[j]["CUST_TOTALC"].ToString()) == 0.0)
						{
							dataTable.Rows.RemoveAt(j);
							j--;
						}
					}
				}
				// In grouping mode the BLANK field registered in DoFillRCFieldsList needs a
				// matching column, which the SQL does not return.
				if (((CommCustWithProjOptID)(object)iFDOfDebitCreditBalanceList).GroupingOnProjectCode)
				{
					dataTable.Columns.Add("BLANK", typeof(string));
				}
				return dataTable;
			}
		}

		/// <summary>
		/// Input options cached by DoBeforeReportSetup. The `as` cast leaves it null for input of
		/// another type, and the layout overrides read it without a null check, so they depend on
		/// that setup having run first.
		/// </summary>
		private IFDOfDebitCreditBalanceList fIdDebitCreditBalance;

		/// <summary>
		/// Set in DoBeforeReportSetup from the bridge's RCBasisClass; null when that object is not
		/// an IGV.
		/// </summary>
		private IGV fG_V;

		/// <summary>
		/// Header of each customer group in grouping mode. Rows 0 to 2 show the customer's code,
		/// name, district, city and phone. Row 3 repeats the column captions for that customer's
		/// rows.
		/// </summary>
		private FooterFieldDatas CreateGroupHeaderForFirstLevelGroup()
		{
			FooterFieldDatas footerFieldDatas = new FooterFieldDatas();
			int num = 0;
			footerFieldDatas.AddFooterField(0, 0, base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["CUST_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
			footerFieldDatas.AddFooterField(0, 1, base.RCRDLExpressionFactory.CreateFieldValueRDLExpression(base.RCReportFieldList["CUST_CODE"]));
			footerFieldDatas.AddFooterField(0, 2, base.RCRDLExpressionFactory.CreateFieldValueRDLExpression(base.RCReportFieldList["CUST_NAME"]), 2);
			footerFieldDatas.AddFooterField(1, 1, base.RCRDLExpressionFactory.CreateFieldValueRDLExpression(base.RCReportFieldList["CUST_DISTRICT"]));
			footerFieldDatas.AddFooterField(1, 2, base.RCRDLExpressionFactory.CreateFieldValueRDLExpression(base.RCReportFieldList["CUST_CITY"]));
			footerFieldDatas.AddFooterField(2, 0, base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["CUST_PHONE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
			footerFieldDatas.AddFooterField(2, 1, base.RCRDLExpressionFactory.CreateFieldValueRDLExpression(base.RCReportFieldList["CUST_PHONE"]));
			// Row 3 starts with an empty cell so the captions line up with the BLANK column. The
			// captions then follow in the same order as the amount fields, giving columns 0 to 4,
			// or 0 to 6 with the dates.
			footerFieldDatas.AddFooterField(3, num++, base.RCRDLExpressionFactory.CreateCustomRDLExpression(""), new RCReportCellStyle().GetTableHeaderCellStyle());
			footerFieldDatas.AddFooterField(3, num++, base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["CUST_TOTALD"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			footerFieldDatas.AddFooterField(3, num++, base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["CUST_TOTALC"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			footerFieldDatas.AddFooterField(3, num++, base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["CUST_BALANCED"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			footerFieldDatas.AddFooterField(3, num++, base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["CUST_BALANCEC"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			// The date captions appear only when the date columns exist, matching the fields
			// registered in DoFillRCFieldsList.
			if (fIdDebitCreditBalance.PrintLastInvoiceOrPayDate)
			{
				footerFieldDatas.AddFooterField(3, num++, base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["CUST_INVOICEDATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
				footerFieldDatas.AddFooterField(3, num++, base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["CUST_PAYDATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			}
			return footerFieldDatas;
		}

		/// <summary>
		/// Header of each project subgroup: a caption, the project code and its description.
		/// </summary>
		private FooterFieldDatas CreateGroupHeaderForSecondLevelProjectGroup()
		{
			FooterFieldDatas footerFieldDatas = new FooterFieldDatas();
			footerFieldDatas.AddFooterField(0, 0, base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["CUST_PROJECT_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
			footerFieldDatas.AddFooterField(0, 1, base.RCRDLExpressionFactory.CreateFieldValueRDLExpression(base.RCReportFieldList["CUST_PROJECT_CODE"]));
			footerFieldDatas.AddFooterField(0, 2, base.RCRDLExpressionFactory.CreateFieldValueRDLExpression(base.RCReportFieldList["CUST_PROJECT_DESC"]), 2);
			return footerFieldDatas;
		}

		/// <summary>
		/// Footer of each customer group: a custom cell in column 0, then sums of the four amount
		/// fields over that customer's rows in columns 1 to 4, under the captions of row 3.
		/// </summary>
		private FooterFieldDatas CreateGroupFooterForFirstLevelGroup()
		{
			FooterFieldDatas footerFieldDatas = new FooterFieldDatas();
			int num = 0;
			footerFieldDatas.AddFooterField(0, num++, base.RCRDLExpressionFactory.CreateCustomRDLExpression(5, 575));
			footerFieldDatas.AddFooterField(0, num++, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["CUST_TOTALD"], RCRDLFunctions.Sum));
			footerFieldDatas.AddFooterField(0, num++, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["CUST_TOTALC"], RCRDLFunctions.Sum));
			footerFieldDatas.AddFooterField(0, num++, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["CUST_BALANCED"], RCRDLFunctions.Sum));
			footerFieldDatas.AddFooterField(0, num++, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["CUST_BALANCEC"], RCRDLFunctions.Sum));
			return footerFieldDatas;
		}

		/// <summary>
		/// Opens a client database session from the report's logon details for the duration of the
		/// data query. It builds the data module and returns its table. Both are disposed in
		/// finally blocks, in reverse order, even when the query throws.
		/// </summary>
		protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
		{
			ClientDBSession clientDBSession = new ClientDBSession(base.GetReportData.LogonDetail, true);
			try
			{
				DebitCreditBalanceListReportDM debitCreditBalanceListReportDM = new DebitCreditBalanceListReportDM(this);
				try
				{
					return debitCreditBalanceListReportDM.GetDataSet(base.GetReportData);
				}
				finally
				{
					if (debitCreditBalanceListReportDM != null)
					{
						((IDisposable)debitCreditBalanceListReportDM).Dispose();
					}
				}
			}
			finally
			{
				if (clientDBSession != null)
				{
					((IDisposable)clientDBSession).Dispose();
				}
			}
		}

		/// <summary>
		/// Registers the report fields in column order, with num as the running index. In grouping
		/// mode the customer and project fields are added hidden, because they appear in group
		/// headers, and BLANK gives the visible rows a leading column.
		/// </summary>
		protected override void DoFillRCFieldsList(RCReportFields RFields)
		{
			int num = 0;
			CariAnaPOPS cariAnaPOPS = new CariAnaPOPS();
			if (((CommCustWithProjOptID)(object)fIdDebitCreditBalance).GroupingOnProjectCode)
			{
				// Project fields come first in grouping mode; in flat mode they are not
				// registered, matching the select list that omits them.
				RFields.AddRCReportTextField("CUST_PROJECT_CODE", num++, isHidenColumn: true, 5, 1052);
				RFields.AddRCReportTextField("CUST_PROJECT_DESC", num++, isHidenColumn: true, 5, 1053);
				RFields.AddRCReportFieldWithPop("CUST_CODE", num++, ((NECOPOPS)(object)cariAnaPOPS)["CustomerCode"], isHidenColumn: true);
				RFields.AddRCReportTextField("CUST_NAME", num++, isHidenColumn: true, 5, 1016);
				RFields.AddRCReportTextField("CUST_CITY", num++, isHidenColumn: true, 5, 1020);
				RFields.AddRCReportTextField("CUST_DISTRICT", num++, isHidenColumn: true, 5, 1021);
				RFields.AddRCReportTextField("CUST_PHONE", num++, isHidenColumn: true, 5, 1023);
				RFields.AddRCReportTextField("BLANK", num++, "");
			}
			else
			{
				// Flat mode shows the customer columns at indexes 0 to 4, so the amounts get
				// indexes 5 to 8; in grouping mode they get 8 to 11.
				RFields.AddRCReportFieldWithPop("CUST_CODE", num++, ((NECOPOPS)(object)cariAnaPOPS)["CustomerCode"]);
				RFields.AddRCReportTextField("CUST_NAME", num++, isHidenColumn: false, 5, 1016);
				RFields.AddRCReportTextField("CUST_CITY", num++, isHidenColumn: false, 5, 1020);
				RFields.AddRCReportTextField("CUST_DISTRICT", num++, isHidenColumn: false, 5, 1021);
				RFields.AddRCReportTextField("CUST_PHONE", num++, isHidenColumn: false, 5, 1023);
			}
			RFields.AddRCReportFloatPointField("CUST_TOTALD", num++, NDSType.Amount, 5, 367);
			RFields.AddRCReportFloatPointField("CUST_TOTALC", num++, NDSType.Amount, 5, 368);
			RFields.AddRCReportFloatPointField("CUST_BALANCED", num++, NDSType.Amount, 5, 1030);
			RFields.AddRCReportFloatPointField("CUST_BALANCEC", num++, NDSType.Amount, 5, 1031);
			// The date fields are registered only when GetDataSet adds the matching columns.
			if (fIdDebitCreditBalance.PrintLastInvoiceOrPayDate)
			{
				RFields.AddRCReportDateField("CUST_INVOICEDATE", num++, 5, 763);
				RFields.AddRCReportDateField("CUST_PAYDATE", num++, 5, 764);
			}
		}

		/// <summary>
		/// Adds the customer and project groups only in grouping mode; flat mode keeps whatever the
		/// base class sets up.
		/// </summary>
		protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
		{
			base.DoFillGroupingInformation(GInfo);
			if (!((CommCustWithProjOptID)(object)fIdDebitCreditBalance).GroupingOnProjectCode)
			{
				return;
			}
			// The outer group breaks on CUST_CODE and carries both the customer header and the
			// totals footer; EnableToggling is set on both groups.
			RCTableGroup rCTableGroup = GInfo.AddNewTableGroup(0, 4, 1);
			rCTableGroup.Grouping.GroupingFieldsList.Add(base.RCReportFieldList["CUST_CODE"]);
			rCTableGroup.EnableToggling = true;
			rCTableGroup.GroupHeaderDataList = CreateGroupHeaderForFirstLevelGroup();
			rCTableGroup.GroupFooterDataList = CreateGroupFooterForFirstLevelGroup();
			// The inner group breaks on CUST_PROJECT_CODE inside each customer and has only a
			// header.
			rCTableGroup = GInfo.AddNewTableGroup(1, 1, 0);
			rCTableGroup.Grouping.GroupingFieldsList.Add(base.RCReportFieldList["CUST_PROJECT_CODE"]);
			rCTableGroup.EnableToggling = true;
			rCTableGroup.GroupHeaderDataList = CreateGroupHeaderForSecondLevelProjectGroup();
		}

		/// <summary>
		/// Page footer with report-wide sums of the four amount fields, starting in the first
		/// amount column of each layout.
		/// </summary>
		protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
		{
			base.DoFillPageFooterDataList(footerFields);
			// Flat mode starts at column 5, after the five visible customer columns, giving 5 to
			// 8. Grouping mode starts at column 1, after BLANK, giving 1 to 4.
			int num = 5;
			if (((CommCustWithProjOptID)(object)fIdDebitCreditBalance).GroupingOnProjectCode)
			{
				num = 1;
			}
			footerFields.AddFooterField(0, 0, base.RCRDLExpressionFactory.CreateCustomRDLExpression(5, 1500));
			footerFields.AddFooterField(0, num++, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["CUST_TOTALD"], RCRDLFunctions.Sum));
			footerFields.AddFooterField(0, num++, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["CUST_TOTALC"], RCRDLFunctions.Sum));
			footerFields.AddFooterField(0, num++, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["CUST_BALANCED"], RCRDLFunctions.Sum));
			footerFields.AddFooterField(0, num++, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["CUST_BALANCEC"], RCRDLFunctions.Sum));
		}

		/// <summary>
		/// Runs the base setup, then caches the bridge object and the typed input options for the
		/// layout overrides.
		/// </summary>
		protected override void DoBeforeReportSetup()
		{
			base.DoBeforeReportSetup();
			FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal();
			try
			{
				fG_V = (frBridgeGlobal.RCBasisClass as IGV);
			}
			finally
			{
				if (frBridgeGlobal != null)
				{
					((IDisposable)frBridgeGlobal).Dispose();
				}
			}
			// The `as` cast yields null instead of throwing when the input has another type.
			fIdDebitCreditBalance = (base.GetReportData.InputData as IFDOfDebitCreditBalanceList);
		}

		/// <summary>
		/// Flat mode sets the table header row count to 0. Grouping mode sets -1, and in that mode
		/// the column captions are laid out in row 3 of each customer group header.
		/// </summary>
		protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
		{
			base.DoFillHeaderFooterRowCounts(footerRowDim);
			if (!((CommCustWithProjOptID)(object)fIdDebitCreditBalance).GroupingOnProjectCode)
			{
				footerRowDim.TableHeaderRowCount = 0;
			}
			else
			{
				footerRowDim.TableHeaderRowCount = -1;
			}
		}

		/// <summary>
		/// Passes the report data and report id to the base report unchanged.
		/// </summary>
		public DebitCreditBalanceListReport(ReportData reportData, int reportId)
			: base(reportData, reportId)
		{
		}
	}
}
