/*
 * Builds the cash book print report for one cash master on one date. The nested data module
 * queries that day's cash movements and the carried-over balances, computes the report totals and
 * returns a DataTable. The outer report declares the fields and builds the group header and footer
 * layouts that read those columns. DoBeforeReportSetup loads the cash master info, and its print
 * type (single or double page) drives the post-processing, the field order and the grouping.
 * DoFillRCFieldsList must run before the grouping builders because it sets the start indexes they
 * place cells with. Every output row carries the same total values, so a footer can read them from
 * any row.
 */
using System;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.Data;
using Dorlevel.Core;
using Dorlevel.Forerunner;
using RCFRBridge;

namespace Dorlevel.RCReporting.Core.Cash
{
	public class CashBookPrintReport : RCStandardReport
	{
		/// <summary>
		/// Data module that turns the report input into the final table. GetDataSet calls the
		/// private helpers in this order: load the captions, run the query, copy the rows while
		/// adding up totals, then add the TIPNAME column.
		/// </summary>
		private class CashBookPrintDM : global::RCReporting.Common.Cash.CashCommonDM
		{
			IGV fGV;
			private RCBaseReport parentReport;
			/// <summary>
			/// Set on each GetDataSet call; the method itself branches on its parameter rather than
			/// on this field.
			/// </summary>
			private DAL.Core.Cash.Print fPrintType;
			/// <summary>
			/// Taken from reportdata.InputData with a direct cast, so any other input type throws
			/// InvalidCastException in GetDataSet.
			/// </summary>
			private DAL.Core.Cash.Reports.IFDOfCashBookPrint fReportData;
			/// <summary>
			/// Eight captions loaded by BeginSetRTMColumns in the order of its resource list.
			/// SetColumnRTMExpression indexes them 0 to 7 by position, so that list order and the
			/// key order there must stay aligned.
			/// </summary>
			private string[] fCaptionList;

			/// <summary>
			/// Builds the SELECT for a single cash master on a single date. TARIH and KASAKODU are
			/// placeholders from RCDBCoreLib.GetParam and are bound in GetDataSet. TARIH appears
			/// three times and KASAKODU twice, but each is added as a command parameter only once.
			/// </summary>
			private System.Text.StringBuilder PrepareSQL()
			{
				var ReturnSQL = new System.Text.StringBuilder();
				ReturnSQL.AppendLine("SELECT ");
				ReturnSQL.AppendLine("KASAMAS.KSMAS_KOD,");
				ReturnSQL.AppendLine("KASAMAS.KSMAS_NAME,");
				// KSSONDEV_T, the carried-over amount read from the master row, feeds
				// ONCEKIHAREKETLER in GetDataSet. Every amount in this query goes through
				// GetDBNullKey with DbType.Double.
				ReturnSQL.AppendLine(RCDBCoreLib.GetDBNullKey("KASAMAS.KSSONDEV_T", DbType.Double) + " KSSONDEV_T,");

				ReturnSQL.AppendLine("KASA.TARIH,");
				ReturnSQL.AppendLine("KASA.FISNO,");
				ReturnSQL.AppendLine("KASA.IO,");
				ReturnSQL.AppendLine("KASA.TIP,");
				ReturnSQL.AppendLine("KASA.KOD,");
				ReturnSQL.AppendLine("KASA.KOD_ISIM,");
				ReturnSQL.AppendLine("KASA.ACIKLAMA,");
				// TAHSIL and TEDIYE split TUTAR by direction. A row with IO 'G' puts its amount in
				// TAHSIL and 0 in TEDIYE, a row with IO 'C' does the reverse, and any other IO
				// gets 0 in both. Example: IO 'C' with TUTAR 75 gives TAHSIL 0 and TEDIYE 75.
				ReturnSQL.AppendLine("(CASE ");
				ReturnSQL.AppendLine(" WHEN KASA.IO = 'G' THEN");
				ReturnSQL.AppendLine(RCDBCoreLib.GetDBNullKey("KASA.TUTAR", DbType.Double));
				ReturnSQL.AppendLine(" ELSE");
				ReturnSQL.AppendLine("    0");
				ReturnSQL.AppendLine(" END");
				ReturnSQL.AppendLine(")TAHSIL,");
				ReturnSQL.AppendLine("(");
				ReturnSQL.AppendLine(" CASE ");
				ReturnSQL.AppendLine(" WHEN KASA.IO = 'C' THEN");
				ReturnSQL.AppendLine(RCDBCoreLib.GetDBNullKey("KASA.TUTAR", DbType.Double));
				ReturnSQL.AppendLine(" ELSE");
				ReturnSQL.AppendLine("    0");
				ReturnSQL.AppendLine(" END");
				ReturnSQL.AppendLine(")TEDIYE,");
				ReturnSQL.AppendLine(RCDBCoreLib.GetDBNullKey("KASA.TUTAR", DbType.Double) + " TUTAR,");
				ReturnSQL.AppendLine("(");
				// Correlated subqueries over the KASA table, not the KASAEKR set joined below.
				// They sum this master's movements dated strictly after KSSONDEV_D and strictly
				// before the report date, one sum for IO 'G' and one for IO 'C'. Movements dated
				// exactly on either bound are excluded.
				ReturnSQL.AppendLine("SELECT " + RCDBCoreLib.GetDBNullKey("SUM(TUTAR)", DbType.Double) + " FROM KASA KASA1 ");
				ReturnSQL.AppendLine("WHERE ");
				ReturnSQL.AppendLine("KASA1.KSMAS_KOD = KASAMAS.KSMAS_KOD AND KASA1.TARIH > KASAMAS.KSSONDEV_D AND KASA1.TARIH < " + RCDBCoreLib.GetParam("TARIH") + " AND KASA1.IO = 'G'");
				ReturnSQL.AppendLine(") ONCEKIDONEMTOPLAMGIRIS,  ");
				ReturnSQL.AppendLine("(");
				ReturnSQL.AppendLine("SELECT " + RCDBCoreLib.GetDBNullKey("SUM(TUTAR)", DbType.Double) + " FROM KASA KASA1 ");
				ReturnSQL.AppendLine("WHERE ");
				ReturnSQL.AppendLine("KASA1.KSMAS_KOD = KASAMAS.KSMAS_KOD AND KASA1.TARIH > KASAMAS.KSSONDEV_D AND KASA1.TARIH < " + RCDBCoreLib.GetParam("TARIH") + " AND KASA1.IO = 'C'");
				ReturnSQL.AppendLine(") ONCEKIDONEMTOPLAMCIKIS ");
				ReturnSQL.AppendLine("FROM ");
				// The LEFT OUTER JOIN keeps the master row even when KASAEKR has no movement on
				// that date. The result is then one row whose KASA columns are null, which
				// GetDataSet handles by defaulting TARIH and IO.
				ReturnSQL.AppendLine("KASAMAS KASAMAS LEFT OUTER JOIN ");
				ReturnSQL.AppendLine("(");
				ReturnSQL.AppendLine("SELECT * FROM KASAEKR KASA");
				ReturnSQL.AppendLine("WHERE");
				ReturnSQL.AppendLine("KASA.TARIH = " + RCDBCoreLib.GetParam("TARIH"));
				ReturnSQL.AppendLine("AND");
				ReturnSQL.AppendLine("KASA.KSMAS_KOD = " + RCDBCoreLib.GetParam("KASAKODU"));
				ReturnSQL.AppendLine(") KASA");
				ReturnSQL.AppendLine("ON (KASAMAS.KSMAS_KOD = KASA.KSMAS_KOD)");
				ReturnSQL.AppendLine("WHERE ");
				ReturnSQL.AppendLine("KASAMAS.KSMAS_KOD = " + RCDBCoreLib.GetParam("KASAKODU"));
				// IO DESC puts 'G' rows ahead of 'C' rows, and each direction is then ordered by
				// FISNO.
				ReturnSQL.AppendLine("ORDER BY KASA.IO DESC, FISNO ASC");

				return ReturnSQL;
			}

			/// <summary>
			/// Schema of the returned table: the copied query columns plus the total columns. The
			/// amount and total columns default to 0, so NewRow fills them with 0. Because of that,
			/// the filler row added in GetDataSet gets TAHSIL, TEDIYE and TUTAR of 0 without
			/// setting them.
			/// </summary>
			private DataTable PrepareReturnDataSet()
			{
				var ReturnDataTable = new DataTable();
				ReturnDataTable.Columns.Add("KSMAS_KOD", typeof(string));
				ReturnDataTable.Columns.Add("KSMAS_NAME", typeof(string));
				ReturnDataTable.Columns.Add("TARIH", typeof(DateTime));
				ReturnDataTable.Columns.Add("TIP", typeof(string));
				ReturnDataTable.Columns.Add("IO", typeof(string));
				ReturnDataTable.Columns.Add("FISNO", typeof(string));
				ReturnDataTable.Columns.Add("KOD", typeof(string));
				ReturnDataTable.Columns.Add("KOD_ISIM", typeof(string));
				ReturnDataTable.Columns.Add("ACIKLAMA", typeof(string));
				ReturnDataTable.Columns.Add("TAHSIL", typeof(double)).DefaultValue = 0;
				ReturnDataTable.Columns.Add("TEDIYE", typeof(double)).DefaultValue = 0;
				ReturnDataTable.Columns.Add("TUTAR", typeof(double)).DefaultValue = 0;
				ReturnDataTable.Columns.Add("KASATOPLAMHESAP", typeof(double)).DefaultValue = 0;
				ReturnDataTable.Columns.Add("ONCEKIHAREKETLER", typeof(double)).DefaultValue = 0;
				ReturnDataTable.Columns.Add("TOPLAMGELIR", typeof(double)).DefaultValue = 0;
				ReturnDataTable.Columns.Add("TOPLAMGIDER", typeof(double)).DefaultValue = 0;
				ReturnDataTable.Columns.Add("DEVREDEN", typeof(double)).DefaultValue = 0;
				return ReturnDataTable;
			}
			#region RTM özelliği için

			/// <summary>
			/// Görünüm datatable'ı filtrelemek amacıyla satırlar içindeki verileri bilgi olarak aldığı
			/// için Color, Bool, Enum, Catalog ve Report alanlarını bulunduğu dilin bilgilerine göre çevirir.
			/// 
			/// Not: Kolon sayısı kadar aynı lokalizasyon talebi yapmamak için kolon üzerinden kolona ait
			/// bilgileri alıp, local resource atamaları bu metodta yapılmıştır. Hem performasdan taz ve 
			/// farklı tablolar için kullanılan resource numaralarıdan dolayı bu metodun yenilenmesi gerekmektedir.
			/// </summary>
			private void BeginSetRTMColumns()
			{
                // Order matters here: entry i becomes fCaptionList[i] and is paired with keys[i]
                // in SetColumnRTMExpression.
                var Resources = new System.Collections.Generic.List<LanguageResource>();
                Resources.Add(new LanguageResource(6, 111)); //tahsil
                Resources.Add(new LanguageResource(6, 107)); //tediye
                Resources.Add(new LanguageResource(6, 330)); //alındı makbuzu
                Resources.Add(new LanguageResource(6, 115)); //ödeme makbuzu
                Resources.Add(new LanguageResource(6, 117)); //muhasebe
                Resources.Add(new LanguageResource(6, 332)); //dövizli çek
                Resources.Add(new LanguageResource(6, 1063)); //pos
                Resources.Add(new LanguageResource(6, 95)); //banka
                // A single GetResources call resolves all eight captions for the current logon's
                // language.
                fCaptionList = LanguageContext.GetResources(LogonDetail.currentLogonDetail, Resources);
			}

			/// <summary>
			/// Gelen kolon için DataRow'in set edileceği alanın expression bilgisini set eden metoddur.
			/// </summary>
			/// <param name="dc">Expression'ı hazırlanacak alan</param>
			/// <returns>Hazırlanan Expression</returns>
			private string SetColumnRTMExpression(DataColumn dc)
			{
				// Only the TIP column gets an expression; any other column falls through to an
				// empty string.
				if (dc.ColumnName.Equals("TIP", StringComparison.InvariantCultureIgnoreCase))
				{
					string columnName = "TIP";
					// Keys and captions are matched by index: C gets fCaptionList[0], F gets
					// fCaptionList[1], and so on up to T with fCaptionList[7]. Adding a key needs
					// a matching resource at the same position in BeginSetRTMColumns.
					string[] keys = { "C", "F", "M", "S", "E", "K", "B", "T" };
					string[] captions = { fCaptionList[0], fCaptionList[1], fCaptionList[2], fCaptionList[3], fCaptionList[4], fCaptionList[5], fCaptionList[6], fCaptionList[7] };

					return Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression(columnName, 
						keys, captions, string.Empty);
				}

				return string.Empty;
			}

			/// <summary>
			/// Tablodaki hangi kolonlar RTM olarak ayarlanmışsa önceden ilgili datatable'a
			/// kolon ilave edip, gerekli Expression'ları set eden metoddur.
			/// </summary>
			/// <param name="dt">Expression'ları set edilecek datatable</param>
			/// <returns>Gerekli Expressionlar ile güncellenmiş datatable</returns>
			private DataTable ArrangeDataTableRTMColumns(DataTable dt)
			{
				// TIPNAME is a computed column that the DataTable evaluates from TIP, so it always
				// follows TIP. The report field list shows TIPNAME, not TIP. Adding the column to
				// the same table a second time would throw DuplicateNameException, so this runs
				// once per table.
				DataColumn dc = new DataColumn("TIPNAME", typeof(string));
				dc.Expression = this.SetColumnRTMExpression(dt.Columns["TIP"]);
				dt.Columns.Add(dc);

				return dt;
			}

			#endregion
			/// <summary>
			/// Stores the owning report and reads the bridge's RCBasisClass inside a using block,
			/// so the FrBridgeGlobal instance is disposed right after the cast. The cast uses as,
			/// so it yields null rather than throwing if the object is not an IGV.
			/// </summary>
			public CashBookPrintDM(RCBaseReport ParentReport)
			{
				parentReport = ParentReport;
				using (FrBridgeGlobal ClGVBridge = new FrBridgeGlobal())
				{
					fGV = ClGVBridge.RCBasisClass as IGV;
				}
			}

			/// <summary>
			/// Steps: load the captions, fill DBTable, copy the rows while adding up totals, write
			/// the totals into every row, add a filler row for double-page printing when needed,
			/// then add TIPNAME.
			/// </summary>
			public DataTable GetDataSet(Reporting.ReportData reportdata, DAL.Core.Cash.Print PrintType)
			{
				fPrintType = PrintType;
				fReportData = (DAL.Core.Cash.Reports.IFDOfCashBookPrint)reportdata.InputData;

				DataTable MainTable = null;
				DataTable DBTable = null;

				// The captions must be loaded here, because ArrangeDataTableRTMColumns reads
				// fCaptionList at the end.
				BeginSetRTMColumns();
				using (IRCDBCommand AccCommand = DBConnection.CreateCommand() as IRCDBCommand)
				{
					AccCommand.CommandText = PrepareSQL().ToString();
					// Only the date part of CashDate is bound. Both the KASAEKR equality filter
					// and the strict upper bound of the carry-over sums therefore compare against
					// midnight of the report day.
					AccCommand.AddParameter("TARIH", DbType.DateTime, fReportData.CashDate.Date);
					AccCommand.AddParameter("KASAKODU", DbType.String, fReportData.CashMasterCode);
					DBTable = base.Fill(AccCommand);
				}

				// Running totals. TOPLAMGIDER sums TUTAR of rows whose IO matches the Input code,
				// and TOPLAMGELIR sums all other rows. ONCEKIHAREKETLER, KUTAR and DEVREDEN are
				// recomputed on every row, so their final values come from the last row.
				double KUTAR = 0;
				double ONCEKIHAREKETLER = 0;
				double TOPLAMGIDER = 0;
				double TOPLAMGELIR = 0;
				double DEVREDEN = 0;
				double SONDEVIR = 0;
				MainTable = PrepareReturnDataSet();
				foreach (DataRow drDB in DBTable.Rows)
				{
					DataRow drMain = MainTable.NewRow();
					drMain["KSMAS_KOD"] = drDB["KSMAS_KOD"];
					drMain["KSMAS_NAME"] = drDB["KSMAS_NAME"];
					// A null TARIH or IO means the LEFT JOIN found no movement. The row still gets
					// the report date and the Input code, so it groups and prints like any other
					// row.
					drMain["TARIH"] = Database.DALUtils.IsNull(drDB["TARIH"]) ? fReportData.CashDate.Date : drDB["TARIH"];
					drMain["TIP"] = drDB["TIP"];
					drMain["IO"] = Database.DALUtils.IsNull(drDB["IO"]) ? new DAL.Core.Cash.DBIO(DAL.Core.Cash.IO.Input).ObjectValue.ToString() : drDB["IO"];
					drMain["FISNO"] = drDB["FISNO"];
					drMain["KOD"] = drDB["KOD"];
					drMain["KOD_ISIM"] = drDB["KOD_ISIM"];
					drMain["ACIKLAMA"] = drDB["ACIKLAMA"];
					drMain["TAHSIL"] = drDB["TAHSIL"];
					drMain["TEDIYE"] = drDB["TEDIYE"];
					drMain["TUTAR"] = drDB["TUTAR"];
					// The direction test reads IO from the fetched row, not from drMain. The Input
					// default set above therefore does not decide which total the amount goes
					// into.
					if (new FRDataRow(drDB).FieldByName("IO").AsChar == new DAL.Core.Cash.DBIO(DAL.Core.Cash.IO.Input).ObjectValue) TOPLAMGIDER += new FRDataRow(drDB).FieldByName("TUTAR").AsDouble;
					else TOPLAMGELIR += new FRDataRow(drDB).FieldByName("TUTAR").AsDouble;
					SONDEVIR = new FRDataRow(drDB).FieldByName("KSSONDEV_T").AsDouble;
					// SONDEVIR and the two prior sums come from the master and are the same on
					// every row, so ONCEKIHAREKETLER is the same each time. Example: KSSONDEV_T
					// 100, a prior 'G' sum of 50 and a prior 'C' sum of 30 give 120.
					ONCEKIHAREKETLER = SONDEVIR
						+ new FRDataRow(drDB).FieldByName("ONCEKIDONEMTOPLAMGIRIS").AsDouble
						- new FRDataRow(drDB).FieldByName("ONCEKIDONEMTOPLAMCIKIS").AsDouble;
					// Continuing the example with one Input row of 40 and one other row of 25:
					// TOPLAMGIDER is 40, TOPLAMGELIR is 25, KUTAR is 40 + 120 = 160 and DEVREDEN
					// is 160 - 25 = 135. With no rows at all, the totals stay 0 and the table is
					// returned empty.
					KUTAR = TOPLAMGIDER + ONCEKIHAREKETLER;
					DEVREDEN = KUTAR - TOPLAMGELIR;
					MainTable.Rows.Add(drMain);
				}

				// The totals are only known after the first pass, so a second pass writes them
				// into every row. The TOPLAMGELIR column receives KUTAR and the TOPLAMGIDER column
				// receives the TOPLAMGELIR total. In the example they hold 160 and 25, and
				// KASATOPLAMHESAP holds 40.
				foreach (DataRow drMain in MainTable.Rows)
				{
					drMain["KASATOPLAMHESAP"] = TOPLAMGIDER;
					drMain["ONCEKIHAREKETLER"] = ONCEKIHAREKETLER;
					drMain["TOPLAMGELIR"] = KUTAR;
					drMain["TOPLAMGIDER"] = TOPLAMGELIR;
					drMain["DEVREDEN"] = DEVREDEN;
				}

				// Applies only to double-page printing when there is at least one row and no row
				// with IO 'C'. The added row gets the Output code, the first row's master code and
				// name, the report date and the totals, while FISNO, TIP and KOD stay null. Footer
				// rows 0 to 2 show only where IO equals the Output code, so this row gives them a
				// group to appear in.
				if (PrintType == DAL.Core.Cash.Print.DoublePage
					&& MainTable.Rows.Count > 0
					&& MainTable.Select("IO='C'").Length == 0)
				{
					DataRow drMain = MainTable.NewRow();
					drMain["KSMAS_KOD"] = MainTable.Rows[0]["KSMAS_KOD"];
					drMain["KSMAS_NAME"] = MainTable.Rows[0]["KSMAS_NAME"];
					drMain["TARIH"] = fReportData.CashDate.Date;
					drMain["IO"] = new DAL.Core.Cash.DBIO(DAL.Core.Cash.IO.Output).ObjectValue.ToString();
					drMain["KASATOPLAMHESAP"] = TOPLAMGIDER;
					drMain["ONCEKIHAREKETLER"] = ONCEKIHAREKETLER;
					drMain["TOPLAMGELIR"] = KUTAR;
					drMain["TOPLAMGIDER"] = TOPLAMGELIR;
					drMain["DEVREDEN"] = DEVREDEN;
					MainTable.Rows.Add(drMain);
				}

				// The table is changed in place, so the return value of this call is not needed.
				this.ArrangeDataTableRTMColumns(MainTable);
				return MainTable;
			}
		}

		/// <summary>
		/// Set in DoBeforeReportSetup with an as-cast; only its CashMasterCode is read here.
		/// </summary>
		private DAL.Core.Cash.Reports.IFDOfCashBookPrint fInputData;
		/// <summary>
		/// Loaded in DoBeforeReportSetup. DoGetDataTable, DoFillRCFieldsList and
		/// DoFillGroupingInformation all dereference it to read CashBookPrintType.
		/// </summary>
		private DAL.Core.Cash.KasaMasDAL fCashInfo;
		/// <summary>
		/// Positions recorded by DoFillRCFieldsList: the header start is 0 (FISNO) and the footer
		/// start is 4 (ACIKLAMA). The grouping builders put captions at the start index and values
		/// one or two columns to its right.
		/// </summary>
		private int fFooterGroupingStartIndex;
		private int fHeaderGroupingStartIndex;

		/// <summary>
		/// Captions for the double-page amount header; they are filled in
		/// DoAddManualLanguageResource, which must run before CreateGroupingHeaderForDoublePage.
		/// </summary>
		private CaptionResource CapTahsil;
		private CaptionResource CapTediye;

		/// <summary>
		/// Opens a client database session for the report's logon around the data module. The using
		/// blocks dispose the module and then the session once GetDataSet has returned.
		/// </summary>
		protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
		{
			using (new ClientDBSession(GetReportData.LogonDetail, true))
			{
				using (CashBookPrintDM dm = new CashBookPrintDM(this))
				{
					// CashBookPrintType is converted through DBPrint to the Print enum, which
					// GetDataSet compares against DoublePage.
					return dm.GetDataSet(GetReportData, new DAL.Core.Cash.DBPrint(fCashInfo.CashBookPrintType).EnumValue);
				}
			}
		}

		/// <summary>
		/// Resources 6/421 and 6/422 are the same ids as the TAHSIL and TEDIYE field captions; here
		/// they feed the switching header of the double-page layout.
		/// </summary>
		protected override void DoAddManualLanguageResource(LanguageResFactory LanguageBag)
		{
			base.DoAddManualLanguageResource(LanguageBag);
			CapTahsil = LanguageBag.New(6, 421);
			CapTediye = LanguageBag.New(6, 422);
		}

		/// <summary>
		/// iCounter gives each field its column position in the order the fields are added. The
		/// grouping builders rely on these positions, so inserting or moving a field shifts every
		/// cell they place.
		/// </summary>
		protected override void DoFillRCFieldsList(RCReportFields RFields)
		{
			int iCounter = 0;
			fHeaderGroupingStartIndex = iCounter;
			RFields.AddRCReportTextField("FISNO", iCounter++, 6, 337);
			RFields.AddRCReportTextField("TIPNAME", iCounter++, 6, 329);
			RFields.AddRCReportTextField("KOD", iCounter++, 6, 1079);
			RFields.AddRCReportTextField("KOD_ISIM", iCounter++, 5, 631);
			// Footer captions start at ACIKLAMA's column, 4, so footer values land in columns 5
			// and 6, under the amount columns.
			fFooterGroupingStartIndex = iCounter;
			RFields.AddRCReportTextField("ACIKLAMA", iCounter++, 6, 420);
			// Double page puts TUTAR at column 5, then TAHSIL and TEDIYE; single page puts TAHSIL
			// and TEDIYE at 5 and 6 and TUTAR at 7. In this branch the boolean argument is true
			// for TAHSIL and TEDIYE and false for TUTAR. In the other branch it is false for
			// TAHSIL and TEDIYE and true for TUTAR when the type is SinglePage.
			if (new DAL.Core.Cash.DBPrint(fCashInfo.CashBookPrintType).EnumValue == DAL.Core.Cash.Print.DoublePage)
			{
				RFields.AddRCReportFloatPointField("TUTAR", iCounter++, new DAL.Core.Cash.DBPrint(fCashInfo.CashBookPrintType).EnumValue == DAL.Core.Cash.Print.SinglePage, NDSType.Amount, 6, 335);
				RFields.AddRCReportFloatPointField("TAHSIL", iCounter++, new DAL.Core.Cash.DBPrint(fCashInfo.CashBookPrintType).EnumValue == DAL.Core.Cash.Print.DoublePage, NDSType.Amount, 6, 421);
				RFields.AddRCReportFloatPointField("TEDIYE", iCounter++, new DAL.Core.Cash.DBPrint(fCashInfo.CashBookPrintType).EnumValue == DAL.Core.Cash.Print.DoublePage, NDSType.Amount, 6, 422);
			}
			else
			{
				RFields.AddRCReportFloatPointField("TAHSIL", iCounter++, new DAL.Core.Cash.DBPrint(fCashInfo.CashBookPrintType).EnumValue == DAL.Core.Cash.Print.DoublePage, NDSType.Amount, 6, 421);
				RFields.AddRCReportFloatPointField("TEDIYE", iCounter++, new DAL.Core.Cash.DBPrint(fCashInfo.CashBookPrintType).EnumValue == DAL.Core.Cash.Print.DoublePage, NDSType.Amount, 6, 422);
				RFields.AddRCReportFloatPointField("TUTAR", iCounter++, new DAL.Core.Cash.DBPrint(fCashInfo.CashBookPrintType).EnumValue == DAL.Core.Cash.Print.SinglePage, NDSType.Amount, 6, 335);
			}
            // The total, master, date and IO fields follow from column 8 onward with the boolean
            // argument fixed to true. The group header and footer expressions look these fields up
            // by name, and IO is the double-page grouping key.
            RFields.AddRCReportFloatPointField("KASATOPLAMHESAP", iCounter++, true, NDSType.Amount, 6, 424);
            RFields.AddRCReportFloatPointField("ONCEKIHAREKETLER", iCounter++, true, NDSType.Amount, 6, 429);
            RFields.AddRCReportFloatPointField("TOPLAMGELIR", iCounter++, true, NDSType.Amount, 6, 430);
            RFields.AddRCReportFloatPointField("TOPLAMGIDER", iCounter++, true, NDSType.Amount, 6, 470);
            RFields.AddRCReportFloatPointField("DEVREDEN", iCounter++, true, NDSType.Amount, 6, 425);
			RFields.AddRCReportTextField("KSMAS_KOD", iCounter++, true, 0, 0);
			RFields.AddRCReportTextField("KSMAS_NAME", iCounter++, true, 6, 319);
			RFields.AddRCReportDateField("TARIH", iCounter++, true, 6, 415);
			RFields.AddRCReportTextField("IO", iCounter++, true, 0, 0);
		}

		/// <summary>
		/// Three header rows: the master name caption and value, the date caption and value, then
		/// the column captions for positions 0 to 6. These match the single-page field order, where
		/// TAHSIL is 5 and TEDIYE is 6.
		/// </summary>
		private FooterFieldDatas CreateGroupingHeaderForSinglePage()
		{
			FooterFieldDatas GHDatas = new FooterFieldDatas();

			//1.satır kasa kodu kasa adı
			GHDatas.AddFooterField(0,
				fHeaderGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["KSMAS_NAME"]),
				new RCReportCellStyle().GetGroupHeaderCellStyle());
			GHDatas.AddFooterField(0,
				fHeaderGroupingStartIndex + 1,
				RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["KSMAS_NAME"]));

			//2.satır tarih
			GHDatas.AddFooterField(1,
				fHeaderGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["TARIH"]),
				new RCReportCellStyle().GetGroupHeaderCellStyle());
			GHDatas.AddFooterField(1,
				fHeaderGroupingStartIndex + 1,
				RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["TARIH"]));

			// 3.satır
			GHDatas.AddFooterField(2,
				fHeaderGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FISNO"]),
				new RCReportCellStyle().GetTableHeaderCellStyle());
			GHDatas.AddFooterField(2,
				fHeaderGroupingStartIndex + 1,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["TIPNAME"]),
				new RCReportCellStyle().GetTableHeaderCellStyle());
			GHDatas.AddFooterField(2,
				fHeaderGroupingStartIndex + 2,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["KOD"]),
				new RCReportCellStyle().GetTableHeaderCellStyle());
			GHDatas.AddFooterField(2,
				fHeaderGroupingStartIndex + 3,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["KOD_ISIM"]),
				new RCReportCellStyle().GetTableHeaderCellStyle());
			GHDatas.AddFooterField(2,
				fHeaderGroupingStartIndex + 4,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACIKLAMA"]),
				new RCReportCellStyle().GetTableHeaderCellStyle());
			GHDatas.AddFooterField(2,
				fHeaderGroupingStartIndex + 5,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["TAHSIL"]),
				new RCReportCellStyle().GetTableHeaderCellStyle());
			GHDatas.AddFooterField(2,
				fHeaderGroupingStartIndex + 6,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["TEDIYE"]),
				new RCReportCellStyle().GetTableHeaderCellStyle());

			return GHDatas;
		}

		/// <summary>
		/// Four footer rows, each with a caption at column 4 and a value at column 5. The first row
		/// also puts the TOPLAMGIDER column at column 6, so the Input-coded day sum sits under
		/// TAHSIL and the other day sum under TEDIYE.
		/// </summary>
		private FooterFieldDatas CreateGroupingFooterForSinglePage()
		{
			FooterFieldDatas GFDatas = new FooterFieldDatas();

			GFDatas.AddFooterField(0,
				fFooterGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["KASATOPLAMHESAP"]),
				new RCReportCellStyle().GetGroupHeaderCellStyle());
            GFDatas.AddFooterField(0,
                fFooterGroupingStartIndex + 1,
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["KASATOPLAMHESAP"]));
            GFDatas.AddFooterField(0,
                fFooterGroupingStartIndex + 2,
				RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["TOPLAMGIDER"]));

            GFDatas.AddFooterField(1,
				fFooterGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ONCEKIHAREKETLER"]),
				new RCReportCellStyle().GetGroupHeaderCellStyle());
			GFDatas.AddFooterField(1,
				fFooterGroupingStartIndex + 1,
				RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ONCEKIHAREKETLER"]));
			GFDatas.AddFooterField(2,
				fFooterGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["TOPLAMGELIR"]),
				new RCReportCellStyle().GetGroupHeaderCellStyle());
			GFDatas.AddFooterField(2,
				fFooterGroupingStartIndex + 1,
				RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["TOPLAMGELIR"]));
			GFDatas.AddFooterField(3,
				fFooterGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DEVREDEN"]),
				new RCReportCellStyle().GetGroupHeaderCellStyle());
			GFDatas.AddFooterField(3,
				fFooterGroupingStartIndex + 1,
				RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["DEVREDEN"]));

			return GFDatas;
		}

		/// <summary>
		/// The first two rows match the single-page header. The third row stops at column 5, where
		/// double page has TUTAR, and that column's caption is chosen per group.
		/// </summary>
		private FooterFieldDatas CreateGroupingHeaderForDoublePage()
		{
			FooterFieldDatas GHDatas = new FooterFieldDatas();

			//1.satır kasa kodu kasa adı
			GHDatas.AddFooterField(0,
				fHeaderGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["KSMAS_NAME"]),
				new RCReportCellStyle().GetGroupHeaderCellStyle());
			GHDatas.AddFooterField(0,
				fHeaderGroupingStartIndex + 1,
				RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["KSMAS_NAME"]));

			//2.satır tarih
			GHDatas.AddFooterField(1,
				fHeaderGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["TARIH"]),
				new RCReportCellStyle().GetGroupHeaderCellStyle());
			GHDatas.AddFooterField(1,
				fHeaderGroupingStartIndex + 1,
				RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["TARIH"]));

			// 3.satır
			GHDatas.AddFooterField(2,
				fHeaderGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FISNO"]),
				new RCReportCellStyle().GetTableHeaderCellStyle());
			GHDatas.AddFooterField(2,
				fHeaderGroupingStartIndex + 1,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["TIPNAME"]),
				new RCReportCellStyle().GetTableHeaderCellStyle());
			GHDatas.AddFooterField(2,
				fHeaderGroupingStartIndex + 2,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["KOD"]),
				new RCReportCellStyle().GetTableHeaderCellStyle());
			GHDatas.AddFooterField(2,
				fHeaderGroupingStartIndex + 3,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["KOD_ISIM"]),
				new RCReportCellStyle().GetTableHeaderCellStyle());
			GHDatas.AddFooterField(2,
				fHeaderGroupingStartIndex + 4,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACIKLAMA"]),
				new RCReportCellStyle().GetTableHeaderCellStyle());
            // An RDL IIF on IO picks CapTahsil when IO is "G" and CapTediye otherwise, so each IO
            // page labels the same column differently.
            GHDatas.AddFooterField(2,
                fHeaderGroupingStartIndex + 5, RCRDLExpressionFactory.CreateCustomRDLExpression(string.Format("=IIF(Fields!{0}.Value=\"G\", \"{1}\", \"{2}\")", "IO", CapTahsil.Caption, CapTediye.Caption)), 
                new RCReportCellStyle().GetTableHeaderCellStyle());

			return GHDatas;
		}

		/// <summary>
		/// Five footer rows, each with a caption at column 4 and a value at column 5.
		/// DoFillGroupingInformation hides rows 0 to 2 unless IO is the Output code, and rows 3 and
		/// 4 unless IO is the Input code.
		/// </summary>
		private FooterFieldDatas CreateGroupingFooterForDoublePage()
		{
			FooterFieldDatas GFDatas = new FooterFieldDatas();

			GFDatas.AddFooterField(0,
				fFooterGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["KASATOPLAMHESAP"]),
				new RCReportCellStyle().GetGroupHeaderCellStyle());
			GFDatas.AddFooterField(0,
				fFooterGroupingStartIndex + 1,
				RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["KASATOPLAMHESAP"]));

			GFDatas.AddFooterField(1,
				fFooterGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ONCEKIHAREKETLER"]),
				new RCReportCellStyle().GetGroupHeaderCellStyle());
			GFDatas.AddFooterField(1,
				fFooterGroupingStartIndex + 1,
				RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ONCEKIHAREKETLER"]));

			GFDatas.AddFooterField(2,
				fFooterGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["TOPLAMGELIR"]),
				new RCReportCellStyle().GetGroupHeaderCellStyle());
			GFDatas.AddFooterField(2,
				fFooterGroupingStartIndex + 1,
				RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["TOPLAMGELIR"]));

			GFDatas.AddFooterField(3,
				fFooterGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["TOPLAMGIDER"]),
				new RCReportCellStyle().GetGroupHeaderCellStyle());
			GFDatas.AddFooterField(3,
				fFooterGroupingStartIndex + 1,
				RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["TOPLAMGIDER"]));

			GFDatas.AddFooterField(4,
				fFooterGroupingStartIndex,
				RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DEVREDEN"]),
				new RCReportCellStyle().GetGroupHeaderCellStyle());
			GFDatas.AddFooterField(4,
				fFooterGroupingStartIndex + 1,
				RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["DEVREDEN"]));

			return GFDatas;
		}

		/// <summary>
		/// Single page groups by KSMAS_KOD; the query limits the rows to one master, so there is a
		/// single group. Any other print type groups the rows by IO.
		/// </summary>
		protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
		{
			base.DoFillGroupingInformation(GInfo);

			if (new DAL.Core.Cash.DBPrint(fCashInfo.CashBookPrintType).EnumValue == DAL.Core.Cash.Print.SinglePage)
			{
				// The last two arguments equal the number of header rows (3) and footer rows (4)
				// built by the single-page builders.
				var TableGroup = GInfo.AddNewTableGroup(0, 3, 4);
				TableGroup.EnableToggling = false;
				TableGroup.GroupHeaderDataList = CreateGroupingHeaderForSinglePage();
				TableGroup.GroupFooterDataList = CreateGroupingFooterForSinglePage();
                TableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["KSMAS_KOD"]);
			}
			else
			{
				// The footer count of 5 matches the five rows built in
				// CreateGroupingFooterForDoublePage.
				var TableGroup = GInfo.AddNewTableGroup(0, 3, 5);
				TableGroup.EnableToggling = false;
				TableGroup.GroupHeaderDataList = CreateGroupingHeaderForDoublePage();
				TableGroup.GroupFooterDataList = CreateGroupingFooterForDoublePage();
				TableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["IO"]);
				// The visibility tests compare IO with the DBIO code strings, the same strings
				// GetDataSet writes for defaulted and filler rows. Indexes 0 to 4 must follow the
				// footer row order.
				TableGroup.SetGroupFooterRowVisibility(0, string.Format("=Fields!IO.Value=\"{0}\"", new DAL.Core.Cash.DBIO(DAL.Core.Cash.IO.Output).ObjectValue.ToString()));
				TableGroup.SetGroupFooterRowVisibility(1, string.Format("=Fields!IO.Value=\"{0}\"", new DAL.Core.Cash.DBIO(DAL.Core.Cash.IO.Output).ObjectValue.ToString()));
				TableGroup.SetGroupFooterRowVisibility(2, string.Format("=Fields!IO.Value=\"{0}\"", new DAL.Core.Cash.DBIO(DAL.Core.Cash.IO.Output).ObjectValue.ToString()));
				TableGroup.SetGroupFooterRowVisibility(3, string.Format("=Fields!IO.Value=\"{0}\"", new DAL.Core.Cash.DBIO(DAL.Core.Cash.IO.Input).ObjectValue.ToString()));
				TableGroup.SetGroupFooterRowVisibility(4, string.Format("=Fields!IO.Value=\"{0}\"", new DAL.Core.Cash.DBIO(DAL.Core.Cash.IO.Input).ObjectValue.ToString()));
				// Each IO group ends with a page break, so each direction prints on its own page.
				TableGroup.Grouping.PageBreakAtEnd = true;

			}
		}

		protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
		{
			base.DoFillHeaderFooterRowCounts(footerRowDim);
			// Both counts are set to -1 after the base call, which replaces any value the base
			// assigned.
			footerRowDim.TableFooterRowCount = -1;
			footerRowDim.TableHeaderRowCount = -1;
		}

		/// <summary>
		/// Loads the state that the other overrides read: the typed input and the cash master info
		/// for its code.
		/// </summary>
		protected override void DoBeforeReportSetup()
		{
			base.DoBeforeReportSetup();
			// The as-cast gives null for any other input type, and the next line would then throw
			// NullReferenceException on CashMasterCode.
			this.fInputData = GetReportData.InputData as DAL.Core.Cash.Reports.IFDOfCashBookPrint;
			// GetCashInfo is invoked by name on the cash master catalog, with the master code as
			// its only argument. A result that is not a KasaMasDAL leaves fCashInfo null.
			fCashInfo = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Cash.MASTERCODE_DM, "GetCashInfo", new object[] { fInputData.CashMasterCode }) as DAL.Core.Cash.KasaMasDAL;
		}

		public CashBookPrintReport(Reporting.ReportData reportData, int reportId)
			: base(reportData, reportId)
		{
		}
	}
}
