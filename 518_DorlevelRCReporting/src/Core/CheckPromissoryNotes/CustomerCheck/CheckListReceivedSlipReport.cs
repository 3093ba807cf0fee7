/*
 * Builds a customer check list report grouped by received slip number, with optional bank and
 * foreign-currency columns and per-slip totals. DoBeforeReportSetup reads the input filter, the
 * global settings object and the TL-only module flag into fields. DoFillRCFieldsList and the
 * header and footer builders read those fields and must apply the same conditions so their column
 * positions line up. DoGetDataTable hands off to the nested data class. That class queries MCEK
 * with its joins and copies each row into a fixed result table. It also keeps a running
 * amount-weighted due-day average per slip, which the slip footer reads from the slip's last row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.Core;
using Dorlevel.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;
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
using Dorlevel.RCReporting.Common;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using RCFRBridge;
using RCReporting.Common.CheckPromissoryNotes.Check;
using N_DAL_CoreCPN = Dorlevel.DAL.Core.CheckPromissoryNotes;
using NPOPS = Dorlevel.POPS;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerCheck
{
    /// <summary>
    /// Makbuz No'ya Göre Müşteri Çek Listesi
    /// </summary>
    public class CheckListReceivedSlipReport : RCStandardReport
    {
        /// <summary>
        /// Cast with "as", so it is null when the input data is not an IFDOfCheckListGeneral. Every
        /// later use dereferences it, so such input fails at the first access.
        /// </summary>
        private IFDOfCheckListGeneral fId;
        private IGV fG_V;
        /// <summary>
        /// True only when the customer check module parameter Only_TL equals 'E'. When true, the
        /// report omits the three foreign-currency columns.
        /// </summary>
        bool fOnlyTL;

        /// <summary>
        /// Builds the slip group header. Row 0 holds the slip caption and its value. Row 1 repeats
        /// the column captions, adding them in the same order and under the same conditions as
        /// DoFillRCFieldsList so each caption sits over its own column.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeHeaderDataList()
        {
            var fields = new FooterFieldDatas();

            fields.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["RECEIVED_SLIP"]),
                new RCReportCellStyle().GetGroupHeaderCellStyle());
            fields.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["RECEIVED_SLIP"]));

            int colCnt = 0; //sütun index i
            fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_NO"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());
            fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DUE_DATE"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());
            fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACTUAL_DEBTOR"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());
            fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["RECEIVED_FROM"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());
            // These six captions must stay in step with the six bank fields added under the same
            // PrintBankInfo test in DoFillRCFieldsList. Otherwise every later caption shifts by
            // the difference.
            if (fId.PrintBankInfo)
            {
                fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["BANK_CODE"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
                fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_BRANCH"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
                fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_CITY"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
                fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_DISTRICT"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
                fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACCOUNT_NO"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
                fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SERIAL_NO"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["STATEASNAME"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PAY_DATE"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AMOUNT"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());
            // This three-part condition appears in the field list and in both footers. Changing it
            // in one place only misaligns the FX captions, fields and sums.
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_TYPE"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
                fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_AMOUNT"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
                fields.AddFooterField(1, colCnt++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_DIFF"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            }

            return fields;
        }

        /// <summary>
        /// Set by DoFillRCFieldsList as it numbers the columns, so the footer builders must run
        /// after it. Without bank info AMOUNT is column 6, FX_AMOUNT 8 and FX_DIFF 9. With bank
        /// info each is six higher. The FX indexes are assigned only inside the FX branch and are
        /// read only under the same condition.
        /// </summary>
        int fColIndexAmount, fColIndexFXAmount, fColIndexFXDiff;
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            var fields = new FooterFieldDatas();

            // The label goes one column left of the amount total, which is the PAY_DATE column.
            // With AMOUNT at 6, that puts the label at column 5.
            fields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 734)); //Ara Toplam
            fields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"],
                RCRDLFunctions.Sum));
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                fields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"],
                    RCRDLFunctions.Sum));
                fields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"],
                    RCRDLFunctions.Sum));
            }

            return fields;
        }

        /// <summary>
        /// Builds the slip footer. Row 0 holds the amount and FX sums; rows 1 and 2 hold the
        /// average due day and average due date for the slip.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeFooterDataList()
        {
            var fields = new FooterFieldDatas();

            fields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738)); //Makbuz Toplamı
            fields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"],
                RCRDLFunctions.Sum));
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                fields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"],
                    RCRDLFunctions.Sum));
                fields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"],
                    RCRDLFunctions.Sum));
            }

            fields.AddFooterField(1, 0,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            // Last takes the value from the slip's final row. There, the running weighted average
            // computed in GetDataSet covers every check in the slip, so that row alone carries the
            // slip-wide figure.
            fields.AddFooterField(1, 1,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));

            fields.AddFooterField(2, 0,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            fields.AddFooterField(2, 1,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));

            return fields;
        }

        /// <summary>
        /// Adds the assembly that defines the CheckPromissoryNotes catalog class, because the
        /// custom VB code in DoGetCustomVBCode names a constant from that class.
        /// </summary>
        protected override void DoAddFullAssemblyNames(List<string> assemblyName)
        {
            base.DoAddFullAssemblyNames(assemblyName);
            assemblyName.Add(typeof(Catalog.Catalogs.Code.Core.CheckPromissoryNotes).Assembly.FullName);
        }

        /// <summary>
        /// Returns VB source for the report's code block. GetSlipUrl passes the slip number and the
        /// received-slip code constant to GetUrl. The RECEIVED_SLIP field's Url calls it as
        /// Code.GetSlipUrl.
        /// </summary>
        protected override string DoGetCustomVBCode()
        {
            var sbCode = new StringBuilder();

            sbCode.AppendLine("Public Function GetSlipUrl(slipNo As Object) As String");
            sbCode.AppendLine("  Dim result As String = \"\"");
            sbCode.AppendLine("  result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_RECEIVEDSLIP_CODE, slipNo)");

            sbCode.AppendLine("  Return result");
            sbCode.AppendLine("End Function");

            return sbCode.ToString();
        }

        /// <summary>
        /// Registers the report fields with sequential column indexes in num, so the bank and FX
        /// conditions decide where every later column lands. Reads fId, fOnlyTL and fG_V, which
        /// DoBeforeReportSetup assigns, so that setup has to have run first.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int num = 0; //Sütun indexi

            CustomerCheckPOPS CustomerCheckPOPS = new CustomerCheckPOPS();
            CustomerCheckPOPS["CheckPromissoryNoteNumber"].CodeID = Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_CHECK_NO;
            RFields.AddRCReportFieldWithPop("CHECK_NO", num++, CustomerCheckPOPS["CheckPromissoryNoteNumber"]).ColumnWidth = 70;
            RFields.AddRCReportDateField("DUE_DATE", num++, 9, 538);
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", num++, 9, 536);
            RFields.AddRCReportTextField("RECEIVED_FROM", num++, 9, 565);
            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", num++, 9, 539);
                RFields.AddRCReportTextField("CHECK_BRANCH", num++, 9, 1244);
                RFields.AddRCReportTextField("CHECK_CITY", num++, 1365);
                RFields.AddRCReportTextField("CHECK_DISTRICT", num++, 1366);
                RFields.AddRCReportTextField("ACCOUNT_NO", num++, 9, 791);
                RFields.AddRCReportTextField("SERIAL_NO", num++, 9, 214);
            }
            RFields.AddRCReportTextField("STATEASNAME", num++, 9, 691);
            RFields.AddRCReportDateField("PAY_DATE", num++, 9, 541);
            // Taken before num is incremented, so it equals AMOUNT's own index. The footers place
            // the sum here and the caption one column to the left.
            fColIndexAmount = num;
            RFields.AddRCReportFloatPointField("AMOUNT", num++, NDSType.CurAmount, 9, 544);
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RFields.AddRCReportIntegerField("FX_TYPE", num++, 9, 560);
                fColIndexFXAmount = num;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", num++, NDSType.FX, 9, 561);
                fColIndexFXDiff = num;
                RFields.AddRCReportFloatPointField("FX_DIFF", num++, NDSType.FX, 9, 562);
            }
            // These four fields, called with the extra true argument, take indexes after all
            // visible data columns. RECEIVED_SLIP and MONTH_CODE are the keys used in
            // DoFillGroupingInformation.
            RFields.AddRCReportIntegerField("AVG_DUEDAY", num++, true, 9, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", num++, true, 9, 693);
            RFields.AddRCReportIntegerField("MONTH_CODE", num++, true, ""); //Grouping için Kullanılıyor
            // Turns the slip number into a link through the GetSlipUrl function emitted by
            // DoGetCustomVBCode.
            RFields.AddRCReportTextField("RECEIVED_SLIP", num++, true, 9, 927).Url = "Code.GetSlipUrl(Fields!RECEIVED_SLIP.Value)";
        }

        /// <summary>
        /// Opens a client database session for the report's logon before the data class queries.
        /// The two using blocks dispose the data class first and then the session.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            using (var dm = new CheckListReceivedSlipReportDM(this))
                return dm.GetDataSet(GetReportData);
        }

        /// <summary>
        /// The outer group, keyed on RECEIVED_SLIP, gets the caption header and the totals footer.
        /// GetDataSet sorts rows by slip first, so each slip's rows arrive together.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int gNum = 0;
            RCTableGroup tGroup = GInfo.AddNewTableGroup(gNum, 2, 3); //3 Headerlerin Repeate edileceği kolon sayısı ama tüm header için 3 yaptık
            tGroup.EnableToggling = true;
            tGroup.GroupHeaderDataList = CreateGeneralCodeHeaderDataList();
            tGroup.GroupFooterDataList = CreateGeneralCodeFooterDataList();
            tGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["RECEIVED_SLIP"]);
            gNum++;

            // A nested month group, keyed on MONTH_CODE, is added only when ordering by due date.
            // Only then are rows sorted by due date inside a slip, so each month's rows are
            // contiguous and the subtotal footer covers one month. This group has a footer but no
            // header.
            if (fId.Order == OrderType.DueDate)
            {
                tGroup = GInfo.AddNewTableGroup(gNum, 0, 1);
                tGroup.EnableToggling = true;
                tGroup.GroupFooterDataList = CreateMonthFooterDataList();
                tGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            //Tablo Header için son sütunu(AVG_DUEDATE) repeat edilmesi gerektiğinden RDL Expression ekleniyor
            footerRowDim.TableFooterRowCount = -1;
            footerRowDim.TableHeaderRowCount = -1;
        }

        /// <summary>
        /// Loads the state the other overrides read: the input filter, the global settings object
        /// from the bridge, and the TL-only flag. Each is read before any column or footer is built
        /// from it.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            fId = GetReportData.InputData as IFDOfCheckListGeneral;

            using (FrBridgeGlobal forerunnerBridge = new FrBridgeGlobal())
                fG_V = forerunnerBridge.RCBasisClass as IGV;

            using (var proxy = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                MCekParDAL fCekPar = proxy.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM)
                  as MCekParDAL;
                // Only the character 'E' sets the flag; every other value leaves it false.
                fOnlyTL = fCekPar.Only_TL == 'E';
            }
        }

        public CheckListReceivedSlipReport(ReportData reportData, int reportId) : base(reportData, reportId) { }

        /// <summary>
        /// Data class for this report. It runs the MCEK query, reshapes the rows into the report's
        /// columns, and adds the computed STATEASNAME text column at the end.
        /// </summary>
        private class CheckListReceivedSlipReportDM : CheckCommonDM
        {
            private IGV G_V;
            private RCBaseReport parentReport;

            string[] fvalues;
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> listLangResStateAsName = new List<LanguageResource>();
                listLangResStateAsName.Add(new LanguageResource(10, 576));
                listLangResStateAsName.Add(new LanguageResource(10, 578));
                listLangResStateAsName.Add(new LanguageResource(10, 580));
                listLangResStateAsName.Add(new LanguageResource(10, 556));
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, listLangResStateAsName);
            }

            /// <summary>
            /// Adds STATEASNAME as an ADO.NET expression column over STATE, so each row's text
            /// follows its state code. It is called after the rows are filled and needs the STATE
            /// column to exist.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn stateAsName = new DataColumn("STATEASNAME", typeof(string));
                stateAsName.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(stateAsName);
                return dt;
            }

            /// <summary>
            /// Builds the mapping expression only for a column named STATE, compared
            /// case-insensitively. Each code is paired with the resource at the same position in
            /// fvalues, for example O with fvalues[1].
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                string fretVal = String.Empty;
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");

                return fretVal;
            }

            /// <summary>
            /// Clears any rows, then adds the 21 result columns. It expects a table without these
            /// columns, since adding a name that already exists throws.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();

                DataColumn CHECK_NO = dt.Columns.Add("CHECK_NO", typeof(String));				//1
                DataColumn DUE_DATE = dt.Columns.Add("DUE_DATE", typeof(DateTime));				//2
                DataColumn ACTUAL_DEBTOR = dt.Columns.Add("ACTUAL_DEBTOR", typeof(String));		//3
                DataColumn RECEIVED_FROM = dt.Columns.Add("RECEIVED_FROM", typeof(String));		//4
                DataColumn ISSUED_TO = dt.Columns.Add("ISSUED_TO", typeof(String));             //5
                DataColumn RECEIVED_SLIP = dt.Columns.Add("RECEIVED_SLIP", typeof(String));		//6
                DataColumn BANK_CODE = dt.Columns.Add("BANK_CODE", typeof(String));             //7    
                DataColumn ACCOUNT_NO = dt.Columns.Add("ACCOUNT_NO", typeof(String));             //8    
                DataColumn SERIAL_NO = dt.Columns.Add("SERIAL_NO", typeof(String));             //8    
                DataColumn CHECK_BRANCH = dt.Columns.Add("CHECK_BRANCH", typeof(String));         //9
                DataColumn CHECK_CITY = dt.Columns.Add("CHECK_CITY", typeof(String));           //10
                DataColumn CHECK_DISTRICT = dt.Columns.Add("CHECK_DISTRICT", typeof(String));       //11
                DataColumn STATE = dt.Columns.Add("STATE", typeof(Char));						//12
                DataColumn PAY_DATE = dt.Columns.Add("PAY_DATE", typeof(DateTime));				//13
                // AMOUNT, FX_AMOUNT and FX_DIFF default to 0 rather than DBNull. Rows that skip
                // the FX assignments then still hold numbers for the Sum footers.
                DataColumn AMOUNT = dt.Columns.Add("AMOUNT", typeof(Double)); AMOUNT.DefaultValue = 0D;				//14
                DataColumn FX_TYPE = dt.Columns.Add("FX_TYPE", typeof(byte));				//15
                DataColumn FX_AMOUNT = dt.Columns.Add("FX_AMOUNT", typeof(Double)); FX_AMOUNT.DefaultValue = 0D;			//16
                DataColumn FX_DIFF = dt.Columns.Add("FX_DIFF", typeof(Double)); FX_DIFF.DefaultValue = 0D;				//17
                DataColumn AVG_DUEDAY = dt.Columns.Add("AVG_DUEDAY", typeof(Int32));			//18
                DataColumn AVG_DUEDATE = dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));		//19
                DataColumn MONTH_CODE = dt.Columns.Add("MONTH_CODE", typeof(Int32));			//20                          
            }

            public CheckListReceivedSlipReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal forerunnerBridge = new FrBridgeGlobal())
                    G_V = forerunnerBridge.RCBasisClass as IGV;
            }

            /// <summary>
            /// Reads the filter, fetches the TL-only flag, builds and runs the query, and then
            /// converts each source row into a result row. The weighted due-day average is
            /// recomputed per slip as it goes.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                IFDOfCheckListGeneral fId = reportdata.InputData as IFDOfCheckListGeneral;

                DataTable dt = new DataTable();
                DataTable dtResult = new DataTable();
                var fOnlyTL = false;

                beginSetColumnRTMExpression();

                using (var proxy = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    MCekParDAL fCekPar = proxy.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM)
                      as MCekParDAL;
                    // This is a separate reading of the module parameter from the report's own.
                    // The FX test below also omits the IsPrgNetLite check, so FX values can be
                    // filled when the report shows no FX columns.
                    fOnlyTL = fCekPar.Only_TL == 'E';
                }

                using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    cmd.CommandText += "SELECT MCEK.*";
                    cmd.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    cmd.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    // The bank name column and its join are added together under the same flag.
                    // BVERILENISIM therefore exists in the result only when BankIntegrated is
                    // true, and the row loop reads it only under that flag.
                    if (G_V.BankIntegrated) cmd.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    cmd.CommandText += ", M1.HS_ADI MVERILENISIM";
                    cmd.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MCEK");
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MCEK.SC_VERENK)";
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MCEK.SC_VERILENK)";
                    if (G_V.BankIntegrated) cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MCEK.SC_VERILENK)";
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MCEK.SC_VERILENK)";
                    // The always-true (1 = 1) lets each filter below start with AND. The
                    // parenthesis opened here is closed after ApplyFilter.
                    cmd.CommandText += " WHERE ((1 = 1) ";

                    if (RCCoreLib.Assigned(fId.CPNGeneralCode))
                    {
                        cmd.CommandText += " AND (MCEK.SC_ALB_NO = " + RCDBCoreLib.GetParam("RECEIVEDSLIP") + ") ";
                        // Skips adding the slip parameter if the command already has one of that
                        // name.
                        if (!cmd.Parameters.Contains(RCDBCoreLib.GetParam("RECEIVEDSLIP")))
                            cmd.AddParameter("RECEIVEDSLIP", DBTypeConvert.FromType(typeof(string)), fId.CPNGeneralCode);
                    }

                    ApplyFilter(cmd, fId, CPNTypes.CustomerCheck);
                    cmd.CommandText += ")";

                    // The slip number always sorts first, which keeps each slip's rows together
                    // for the group-change test and the slip group. Ordering by due date gives "
                    // MCEK.SC_ALB_NO, MCEK.VADETRH, MCEK.SC_NO", followed by any custom ordering
                    // from ApplySort.
                    string fsortby = String.Empty;
                    fsortby += ", MCEK.SC_ALB_NO";
                    if (fId.Order == OrderType.CPNNumber)
                        fsortby += ", MCEK.SC_NO, MCEK.VADETRH";
                    else if (fId.Order == OrderType.DueDate)
                        fsortby += ", MCEK.VADETRH, MCEK.SC_NO";

                    var customOrdering = ApplySort(fId, CPNTypes.CustomerCheck);
                    if (RCCoreLib.Assigned(customOrdering)) fsortby += ", " + customOrdering;

                    // Every part is added with a leading comma, and TrimStart removes the first
                    // one. fsortby always holds at least the slip column here.
                    if (RCCoreLib.Assigned(fsortby))
                        cmd.CommandText += " ORDER BY " + fsortby.TrimStart(',');

                    dt = base.Fill(cmd);
                }

                PrepareResultDataTable(dtResult);

                DateTime fres;
                double fTotalAmount = 0;
                double fAmountDure = 0;
                double fAvgDueDay = 0;

                // Starts as the first row's slip number, so the first row does not count as a
                // group change.
                string fGroup = string.Empty;

                if (dt.Rows.Count > 0)
                    fGroup = dt.Rows[0]["SC_ALB_NO"].ToString();

                foreach (DataRow dr in dt.Rows)
                {
                    // A new slip number, compared case-insensitively, resets the running totals,
                    // so the weighted average never mixes checks from two slips.
                    if (fGroup.ToUpper() != dr["SC_ALB_NO"].ToString().ToUpper())
                    {
                        fTotalAmount = 0;
                        fAmountDure = 0;
                        fAvgDueDay = 0;

                        fGroup = dr["SC_ALB_NO"].ToString();
                    }

                    DataRow dr1 = dtResult.NewRow();
                    dr1["CHECK_NO"] = dr["SC_NO"];
                    dr1["DUE_DATE"] = dr["VADETRH"];
                    dr1["ACTUAL_DEBTOR"] = dr["SC_ABORCLU"];
                    // Shows "code/name" when the C1 join found a name, for example "C001/Name",
                    // and only the SC_VERENK code otherwise.
                    dr1["RECEIVED_FROM"] = RCCoreLib.Assigned(dr["CVERENISIM"].ToString()) ? dr["SC_VERENK"].ToString() + "/" + dr["CVERENISIM"].ToString() : dr["SC_VERENK"];
                    // Year and month (yyyymm). It is the grouping key for the month
                    // subgroup, which exists only with OrderByDueDate, where rows arrive sorted by
                    // due date within the slip. A null due date throws here and in the
                    // weighted-day step.
                    dr1["MONTH_CODE"] = Convert.ToDateTime(dr["VADETRH"]).Year * 100 + Convert.ToDateTime(dr["VADETRH"]).Month;
                    dr1["RECEIVED_SLIP"] = dr["SC_ALB_NO"];

                    // For SC_YERI T or E, the name normally comes from the MUPLAN join. When
                    // SC_VERYCM is E it comes from the bank join if banks are integrated, and from
                    // the CASABIT C2 join otherwise. Other SC_YERI values use the C2 name. In
                    // every branch an empty name falls back to the raw SC_VERILENK code.
                    if (dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E")
                    {
                        if (dr["SC_VERYCM"].ToString() != "E") //Ortak Çekleri ele almıyoruz
                            dr1["ISSUED_TO"] = RCCoreLib.Assigned(dr["MVERILENISIM"].ToString()) ? dr["MVERILENISIM"] : dr["SC_VERILENK"];
                        else
                        {
                            if (G_V.BankIntegrated)
                            {
                                if (dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E")
                                    dr1["ISSUED_TO"] = RCCoreLib.Assigned(dr["BVERILENISIM"].ToString()) ? dr["BVERILENISIM"] : dr["SC_VERILENK"];
                                else
                                    dr1["ISSUED_TO"] = RCCoreLib.Assigned(dr["CVERILENISIM"].ToString()) ? dr["CVERILENISIM"] : dr["SC_VERILENK"];
                            }
                            else
                                dr1["ISSUED_TO"] = RCCoreLib.Assigned(dr["CVERILENISIM"].ToString()) ? dr["CVERILENISIM"] : dr["SC_VERILENK"];
                        }
                    }
                    else
                        dr1["ISSUED_TO"] = RCCoreLib.Assigned(dr["CVERILENISIM"].ToString()) ? dr["CVERILENISIM"] : dr["SC_VERILENK"];

                    // Bank details are copied only when requested; otherwise those columns stay
                    // null, matching the report, which then has no bank columns.
                    if (fId.PrintBankInfo)
                    {
                        dr1["BANK_CODE"] = dr["YERI"];
                        dr1["CHECK_BRANCH"] = dr["CEK_SUBE"];
                        dr1["CHECK_CITY"] = dr["CEK_IL"];
                        dr1["CHECK_DISTRICT"] = dr["CEK_ILCE"];
                        dr1["ACCOUNT_NO"] = dr["C_NUMARA"];
                        dr1["SERIAL_NO"] = dr["CEKSERI"];
                    }

                    dr1["STATE"] = dr["SC_SONDUR"];
                    dr1["PAY_DATE"] = dr["SC_ODETRH"];

                    fAvgDueDay = 0;
                    if (RCCoreLib.Assigned(dr["SC_ODETRH"]) && RCCoreLib.Assigned(dr["VADETRH"]))
                    {
                        fres = Convert.ToDateTime(dr["SC_ODETRH"]);
                        TimeSpan fTimeSpan = fres.Subtract(Convert.ToDateTime(dr["VADETRH"]));
                        fAvgDueDay = fTimeSpan.Days;
                    }

                    // A missing TUTAR counts as 0, so it adds nothing to the slip totals but still
                    // yields a row.
                    double FAmount = (RCCoreLib.Assigned(dr["TUTAR"]))? Convert.ToDouble(dr["TUTAR"]) : 0;
                    dr1["AMOUNT"] = FAmount;
                    fTotalAmount += Convert.ToDouble(dr1["AMOUNT"]);
                    // Adds amount times days from today to the due date, which is negative for
                    // past dates. The average is this sum over the slip's running amount. Example:
                    // 1000 due in 10 days gives 10000/1000 = 10; adding 3000 due in 30 days gives
                    // 100000/4000 = 25. The result depends on the run date.
                    fAmountDure += Convert.ToDouble(dr1["AMOUNT"]) * (Convert.ToDateTime(dr["VADETRH"]).Subtract(DateTime.Today).Days);
                    dr1["AVG_DUEDAY"] = fTotalAmount > 0 ? fAmountDure / fTotalAmount : 0;
                    // Reads back the integer just stored in AVG_DUEDAY, so the date is today plus
                    // that whole number of days, e.g. today plus 25.
                    dr1["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(dr1["AVG_DUEDAY"]));
                    // FX values are copied only when the module is not TL-only and the FX system
                    // is on. Otherwise the three columns keep their defaults: 0 for the amounts,
                    // null for the type.
                    if (!fOnlyTL && G_V.FXSystem)
                    {
                        dr1["FX_TYPE"] = dr["DOVTIP"];
                        dr1["FX_AMOUNT"] = dr["DOVTUT"];
                        dr1["FX_DIFF"] = dr["KURFARKI"];
                    }
                    dtResult.Rows.Add(dr1);
                }

                // Added last, after all rows exist; the report's STATEASNAME field reads this
                // column.
                arrangeDataTableRTMColumns(dtResult);
                return dtResult;
            }
        }
    }
}
