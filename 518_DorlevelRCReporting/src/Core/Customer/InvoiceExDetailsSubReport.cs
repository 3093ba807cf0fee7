/*
 * Builds a detail sub-report of the stock lines of one invoice or dispatch note behind a customer
 * ledger entry. DoBeforeReportSetup reads the customer transaction list options and global
 * settings into fields. DoFillRCFieldsList then uses those fields to register the visible columns,
 * so setup has to run before the field list is built. DoGetDataTable opens a client database
 * session and passes the six string parameters to the nested data module. That module works out
 * the document type from the entry reference key, checks package security, runs a parameterized
 * query and recalculates each row's amount. When any precondition fails, it returns an empty table
 * that carries only the column layout.
 */
using System;
using System.Data;
using Dorlevel.ReportingService;
using Dorlevel.Database;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using RCReporting.Common.Customer;
using Dorlevel.Data;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.POPS.Core.Inventory.Reports;
using RCFRBridge;

namespace Dorlevel.RCReporting.Core.Customer
{
    /// <summary>
    /// Sub-report whose column set depends on the input options and global flags. Its rows come
    /// only from the nested data module.
    /// </summary>
    public class InvoiceExDetailsSubReport : RCStandardReport, ISubReport
    {
        /// <summary>
        /// Input options cast with "as" from the report's input data. It must be set by
        /// DoBeforeReportSetup before DoFillRCFieldsList reads its print flags.
        /// </summary>
        private IFDOfCustomerTransactionList fIdCaHar;
        /// <summary>
        /// Starts false and is set to true only when the CARI / FATDETEKALAN2GOSTER custom
        /// parameter is found. The data module reads the same parameter to decide whether to select
        /// the matching column.
        /// </summary>
        private bool fPrintAddField2;
        /// <summary>
        /// Global settings object whose FXSystem and SalesmanSystem flags gate the currency and
        /// salesman columns.
        /// </summary>
        private IGV fG_V;
        
        #region DoFillReportParameterList
        /// <summary>
        /// Declares the six string parameters. GetDataSet needs every one of them assigned, or it
        /// returns an empty table.
        /// </summary>
        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            reportParamterList.Add(new RCReportParameterDef("CUST_TRATYPE", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_PROJECT_CODE", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_ENT_REF_KEY", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_VCHRNO", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_CODE", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_DESCRIPTION", RCReportParameters.DataType.String, true));
        }
        #endregion

        #region DoFillRCFieldsList
        /// <summary>
        /// Each registered field takes the next value of i, so a skipped optional field shifts
        /// every later index. With neither add field 2 nor quantity 2, CUST_INVQTY gets 3 and
        /// CUST_INVAMOUNT gets 7; with both, they get 4 and 9.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int i = 0;

            // The description field is registered in both branches at index 0. The branches differ
            // only by the extra boolean argument passed when PrintInvoiceDesc is false.
            if (fIdCaHar.PrintInvoiceDesc)
            {
                RFields.AddRCReportTextField("CUST_INVOICEDESC", i++, 5, 522); // Cari Fatura Aciklama
            }
            else
            {
                RFields.AddRCReportTextField("CUST_INVOICEDESC", i++, true, 5, 522); // Cari Fatura Aciklama
            }

            // The item code field is given the "ItemCode" entry of a new inventory transaction
            // list POPS object, reached through a NECOPOPS cast.
            IFDOfInventoryTransactionListPOPS ifdPOPS = new IFDOfInventoryTransactionListPOPS();
            RFields.AddRCReportFieldWithPop("CUST_INVCODE", i++, ((NECOPOPS)ifdPOPS)["ItemCode"]); // Fatura Stok Kodu
            RFields.AddRCReportTextField("CUST_INVNAME", i++, 5, 657); // Fatura Stok Aciklama

            // Registered only under the same custom parameter that makes the query select
            // STHAR.EKALAN1 as CUST_INVADDFIELD2.
            if (fPrintAddField2)
            {
                RFields.AddRCReportTextField("CUST_INVADDFIELD2", i++, "Ek Alan-2"); // Fatura Ek Alan-2
            }
            RFields.AddRCReportFloatPointField("CUST_INVQTY", i++, NDSType.Quantity, 5, 372); // Fatura Miktar
            RFields.AddRCReportFloatPointField("CUST_INVFOC", i++, NDSType.Quantity, 5, 2057); // Fatura Foc Miktar

            if (fIdCaHar.PrintQuantity2)
            {
                RFields.AddRCReportFloatPointField("CUST_INVQTY2", i++, NDSType.Quantity, 5, 1208); // Fatura Miktar 2
            }

            RFields.AddRCReportFloatPointField("CUST_INVGROSSPRICE", i++, NDSType.Price, 5, 2226); // Fatura Br Fiyat

            // The net price field is registered either way; only its boolean argument follows
            // PrintOnlyGrossAmount.
            if (fIdCaHar.PrintOnlyGrossAmount)
            {
                RFields.AddRCReportFloatPointField("CUST_INVNETPRICE", i++, true, NDSType.Price, 5, 2227); // Fatura Birim Fiyat
            }
            else
            {
                RFields.AddRCReportFloatPointField("CUST_INVNETPRICE", i++, false, NDSType.Price, 5, 2227); // Fatura Birim Fiyat
            }

            RFields.AddRCReportFloatPointField("CUST_INVAMOUNT", i++, NDSType.Amount, 5, 422); // Fatura Tutar

            // The query selects the currency columns regardless, but they are registered only
            // outside the Lite package and when the FX system is on. Because of the short-circuit,
            // fG_V is not read in the Lite package.
            if (!PackageLib.IsPrgNetLite && fG_V.FXSystem)
            {
                RFields.AddRCReportFloatPointField("CUST_INVFXPRICE", i++, NDSType.CurPrice, 1714); // Fatura Dövizli Birim Fiyat
                RFields.AddRCReportFloatPointField("CUST_INVFXAMOUNT", i++, NDSType.CurAmount, 5, 564); // Fatura Dövizli Tutar
            }

            if (!PackageLib.IsPrgNetLite && fG_V.SalesmanSystem)
            {
                RFields.AddRCReportTextField("CUST_SALESMANCODE", i++, 5, 316); // Fatura Plasiyer Kodu
            }
        }
        #endregion

    	#region DoFillHeaderFooterRowCounts
    	/// <summary>
    	/// After the base defaults are applied, both table header and footer row counts are forced
    	/// to zero, so the sub-report draws only detail rows.
    	/// </summary>
    	protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            footerRowDim.TableFooterRowCount = 0;
            footerRowDim.TableHeaderRowCount = 0;
        }
    	#endregion

        #region DoBeforeReportSetup
        /// <summary>
        /// Runs the base setup first, then captures the input options and global flags that the
        /// field list depends on. Each FrBridgeGlobal is disposed right after its single read.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fIdCaHar = GetReportData.InputData as IFDOfCustomerTransactionList;

            using (Dorlevel.Forerunner.FrBridgeGlobal frGlobal = new Forerunner.FrBridgeGlobal())
            {
                fG_V = frGlobal.RCBasisClass as IGV;
            }
            using (Dorlevel.Forerunner.FrBridgeGlobal frGlobal = new Forerunner.FrBridgeGlobal())
            {
                if (frGlobal.RCBasisClass.CustomParams.FindGrpVal("CARI", "FATDETEKALAN2GOSTER"))
                {
                    fPrintAddField2 = true;
                }
            }
        }
        #endregion

        #region DoGetDataTable
        /// <summary>
        /// The client session for the report's logon details surrounds the data module's whole
        /// lifetime. Both are disposed once GetDataSet has returned its table.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new Dorlevel.Database.ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (InvoiceExDetailsSubReportDM dataModule = new InvoiceExDetailsSubReportDM(this))
                {
                    return dataModule.GetDataSet(GetReportData, dataParams);
                }
            }
        }
        #endregion

        /// <summary>
        /// Passes the report data and id straight to the standard report base.
        /// </summary>
        public InvoiceExDetailsSubReport(Dorlevel.Reporting.ReportData reportData, int reportId) : base(reportData, reportId) { }

        /// <summary>
        /// Data module that builds the sub-report's table for one voucher of one customer.
        /// </summary>
        private class InvoiceExDetailsSubReportDM : CustomerCommonDM
        {
            private RCBaseReport fparentReport;
            private IGV G_V;

            /// <summary>
            /// Adds the 13 columns the report fields name to the given table and returns the same
            /// instance. This lets the report bind even when no query runs; callers here pass only
            /// the still-empty table.
            /// </summary>
            private DataTable GetInitializedDT(DataTable dataTable)
            {
                dataTable.Columns.Add("CUST_INVOICEDESC", typeof(string)); // FATUIRS agiklama
                dataTable.Columns.Add("CUST_INVCODE", typeof(string)); // STHAR Stok Kodu
                dataTable.Columns.Add("CUST_INVNAME", typeof(string)); // Fatura Stok Aciklama
                dataTable.Columns.Add("CUST_INVADDFIELD2", typeof(string)); // STHAR ek alan2
                dataTable.Columns.Add("CUST_INVQTY", typeof(double)); // STHAR Fatura Miktar
                dataTable.Columns.Add("CUST_INVFOC", typeof(double)); // STHAR Fatura Foc Miktar
                dataTable.Columns.Add("CUST_INVQTY2", typeof(double)); // STHAR Fatura Miktar2
                dataTable.Columns.Add("CUST_INVGROSSPRICE", typeof(double)); // STHAR Fatura Br en Fiyat
                dataTable.Columns.Add("CUST_INVNETPRICE", typeof(double)); // STHAR Fatura Birim Fiyat
                dataTable.Columns.Add("CUST_INVAMOUNT", typeof(double)); // Fatura Tutar
                dataTable.Columns.Add("CUST_INVFXPRICE", typeof(double)); // Fatura Dövizli Birim Fiyat
                dataTable.Columns.Add("CUST_INVFXAMOUNT", typeof(double)); // Fatura Dövizli Tutar
                dataTable.Columns.Add("CUST_SALESMANCODE", typeof(string)); // Fatura Plasiyer Kodu
                return dataTable;
            }

            /// <summary>
            /// Keeps the parent report and reads the global settings object through a
            /// FrBridgeGlobal that is disposed at once.
            /// </summary>
            public InvoiceExDetailsSubReportDM(RCBaseReport parentReport)
            {
                fparentReport = parentReport;

                using (Dorlevel.Forerunner.FrBridgeGlobal frGlobal = new Forerunner.FrBridgeGlobal())
                {
                    G_V = frGlobal.RCBasisClass as IGV;
                }
            }

            /// <summary>
            /// <c>GetDataSet</c>
            /// </summary>
            public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportData, RCDataParameterCollection dataParameters)
            {
                DataTable dataTable = new DataTable();
                // Main series number passed to the package security check together with the
                // derived document type.
                int CUST_MAINSRS = 1;
                int iFatUirsCustIOType = 9;
                char invGCKOD;
                char invBGTIP;
                bool boolPrintAddField = false;
                bool boolPrintAddField2 = false;

                // Every early exit below returns an empty, column-initialized table instead of
                // throwing for a missing or unsuitable parameter.
                if (RCCoreLib.Assigned(dataParameters["CUST_TRATYPE"]) 
                    && RCCoreLib.Assigned(dataParameters["CUST_PROJECT_CODE"])
                    && RCCoreLib.Assigned(dataParameters["CUST_ENT_REF_KEY"])
                    && RCCoreLib.Assigned(dataParameters["CUST_VCHRNO"])
                    && RCCoreLib.Assigned(dataParameters["CUST_CODE"])
                    && RCCoreLib.Assigned(dataParameters["CUST_DESCRIPTION"]))
                {
                    // Descriptions that contain "KDV", compared after upper-casing, produce no
                    // detail rows.
                    if (!dataParameters["CUST_DESCRIPTION"].Value.ToString().ToUpper().Contains("KDV"))
                    {
                        // This if has no braces: the following if/else is its body, and the else
                        // that returns an empty table pairs with it. "BC".Contains matches "B",
                        // "C", "BC" and also an empty string; for example, "A" fails.
                        if("BC".Contains(dataParameters["CUST_TRATYPE"].Value.ToString())) //Islem tipi Borc Odeme or Alacak Tahsilat

                            if (dataParameters["CUST_ENT_REF_KEY"].Value.ToString().Length >= 3)
                            {
                                // The type digit is the fourth character when the third is 'S',
                                // and the third character otherwise. For example, a key with "S"
                                // then "1" gives 1, and a key whose third character is "2" gives
                                // 2. A non-digit, or a three-character key ending in 'S' where
                                // Substring(3,1) throws, falls to 0 in the catch.
                                try
                                {
                                    if (dataParameters["CUST_ENT_REF_KEY"].Value.ToString().Substring(2, 1) == "S")
                                    {
                                        iFatUirsCustIOType = int.Parse(dataParameters["CUST_ENT_REF_KEY"].Value.ToString().Substring(3, 1));
                                    }
                                    else
                                    {
                                        iFatUirsCustIOType = int.Parse(dataParameters["CUST_ENT_REF_KEY"].Value.ToString().Substring(2, 1));
                                    }
                                }
                                catch (Exception)
                                {
                                    iFatUirsCustIOType = 0;
                                }

                                // Without query permission for this type in the TEMELSET package,
                                // an empty table is returned.
                                if (DorlevelPackageSecurity.IsPackageSecurityOK(PackageType.TEMELSET, CUST_MAINSRS, iFatUirsCustIOType, DorlevelPackSecurityItem.Query))
                                {
                                    // Types 1 and 3 map to 'C'; every other value, including 0
                                    // from a parse failure, maps to 'G'.
                                    if (iFatUirsCustIOType == 1 || iFatUirsCustIOType == 3) // Fatura Müsteri Satis or Iade Irsaliye 
                                    {
                                        invGCKOD = 'C'; // Cikis
                                    }
                                    else
                                    {
                                        invGCKOD = 'G'; // GIRIS
                                    }

                                    // Types 1 and 2 map to 'F', others to 'I'. Type 3 therefore
                                    // gives 'C' with 'I', and type 2 gives 'G' with 'F'.
                                    if (iFatUirsCustIOType == 1 || iFatUirsCustIOType == 2) // Fatura Müsteri Satıs or Alis Fatura 
                                    {
                                        invBGTIP = 'F'; // Fatura
                                    }
                                    else
                                    {
                                        invBGTIP = 'I'; // IRSALIYE
                                    }

                                    // When this flag is set, the add field and its reason column
                                    // are selected, and the loop below rewrites item names.
                                    using (Dorlevel.Forerunner.FrBridgeGlobal frGlobal = new Forerunner.FrBridgeGlobal())
                                    {
                                        if (frGlobal.RCBasisClass.CustomParams.FindGrpVal("CARI", "FATDETEKALANGOSTER"))
                                        {
                                            boolPrintAddField = true;
                                        }
                                    }

                                    using (Dorlevel.Forerunner.FrBridgeGlobal frGlobal = new Forerunner.FrBridgeGlobal())
                                    {
                                        if (frGlobal.RCBasisClass.CustomParams.FindGrpVal("CARI", "FATDETEKALAN2GOSTER"))
                                        {
                                            boolPrintAddField2 = true;
                                        }
                                    }

                                    // Values never go into the SQL text; each one is a named
                                    // placeholder from GetParam. The Contains checks stop a name
                                    // from being bound twice.
                                    using (Dorlevel.Database.RCCommand.IRCDBCommand dbCommand = base.DBConnection.CreateCommand() as Dorlevel.Database.RCCommand.IRCDBCommand)
                                    {
                                        dbCommand.CommandText += "SELECT STHAR.STOK_KODU CUST_INVCODE, STSABIT.STOK_ADI CUST_INVNAME, STHAR.STHAR_GCMIK2 CUST_INVQTY2, STHAR.STHAR_MALFISK CUST_INVFOC,";
                                        if (boolPrintAddField)
                                        {
                                            dbCommand.CommandText += " STHAR.EKALAN CUST_INVADDFIELD, EKALAN_NEDEN CUST_INVADDFIELDWHY,";
                                        }
                                        if (boolPrintAddField2)
                                        {
                                            dbCommand.CommandText += " STHAR.EKALAN1 CUST_INVADDFIELD2,";
                                        }
                                        dbCommand.CommandText += " STSABIT.OLCU_BR1 CUST_INVMU1, STSABIT.OLCU_BR2 CUST_INVMU2, STSABIT.OLCU_BR3 CUST_INVMU3,";
                                        dbCommand.CommandText += " STHAR.STHAR_BF CUST_INVGROSSPRICE, ABS(STHAR.STHAR_NF) CUST_INVNETPRICE,";
                                        // The quantity leaves out the CUST_INVFOC quantity when
                                        // that is positive. For example, GCMIK 10 with MALFISK 2
                                        // gives 8, and MALFISK 0 leaves 10.
                                        dbCommand.CommandText += " (CASE WHEN (STHAR.STHAR_MALFISK > 0) THEN (STHAR.STHAR_GCMIK - STHAR.STHAR_MALFISK) ELSE STHAR.STHAR_GCMIK END) CUST_INVQTY,";
                                        dbCommand.CommandText += " ABS(STHAR.STHAR_NF) CUST_INVAMOUNT, STHAR.STHAR_KDV CUST_INVKDV, STHAR.STHAR_DOVFIAT CUST_INVFXPRICE,";
                                        // The currency amount multiplies the currency price by the
                                        // full GCMIK, without the reduction applied to
                                        // CUST_INVQTY.
                                        dbCommand.CommandText += " (STHAR.STHAR_DOVFIAT * STHAR.STHAR_GCMIK) CUST_INVFXAMOUNT, STHAR.PLASIYER_KODU CUST_SALESMANCODE, FATUIRS.ACIKLAMA CUST_INVOICEDESC, FATUIRS.TARIH CUST_INVOICEDATE, STOKKOLI.KOLISTOK_KODU CUST_GIFTINVCODE";
                                        dbCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STHAR");
                                        dbCommand.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("STSABIT") + " ON (STSABIT.STOK_KODU = STHAR.STOK_KODU)";
                                        // Left join, so lines whose stock code is not found in
                                        // STOKKOLI are kept, with CUST_GIFTINVCODE empty.
                                        dbCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("STOKKOLI") + " ON (STOKKOLI.KOLISTOK_KODU = STHAR.STOK_KODU)";
                                        // join
                                        dbCommand.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("FATUIRS") + " ON ((FATUIRS.FATIRS_NO = STHAR.FISNO)";
                                        // The header must match the voucher number, the customer
                                        // code and the FTIRSIP type. FTIRSIP is bound as the
                                        // type's text, such as "1".
                                        dbCommand.CommandText += " AND (FATUIRS.FATIRS_NO = " + RCDBCoreLib.GetParam("FATNO") + ")";
                                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("FATNO")))
                                        {
                                            dbCommand.AddParameter("FATNO", DBTypeConvert.FromType(typeof(string)), dataParameters["CUST_VCHRNO"].Value.ToString());
                                        }
                                        dbCommand.CommandText += " AND (FATUIRS.CARI_KODU = " + RCDBCoreLib.GetParam("CUSTCODE") + ")";
                                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("CUSTCODE")))
                                        {
                                            dbCommand.AddParameter("CUSTCODE", DBTypeConvert.FromType(typeof(string)), dataParameters["CUST_CODE"].Value.ToString());
                                        }
                                        dbCommand.CommandText += " AND (FATUIRS.FTIRSIP = " + RCDBCoreLib.GetParam("FTIRSIP") + ")";
                                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("FTIRSIP")))
                                        {
                                            dbCommand.AddParameter("FTIRSIP", DBTypeConvert.FromType(typeof(string)), iFatUirsCustIOType.ToString());
                                        }
                                        dbCommand.CommandText += ")";

                                        // where 
                                        dbCommand.CommandText += " WHERE (STHAR.STHAR_GCKOD = (CASE FATUIRS.YEDEK WHEN 'M' THEN 'G' ELSE " + RCDBCoreLib.GetParam("GCKOD") + " END))";
                                        // The movement direction must be 'G' when the header's
                                        // YEDEK is 'M', and the derived invGCKOD otherwise.
                                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("GCKOD")))
                                        {
                                            dbCommand.AddParameter("GCKOD", DBTypeConvert.FromType(typeof(char)), invGCKOD);
                                        }
                                        dbCommand.CommandText += " AND (STHAR.STHAR_BGTIP = " + RCDBCoreLib.GetParam("BGTIP") + ")";
                                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("BGTIP")))
                                        {
                                            dbCommand.AddParameter("BGTIP", DBTypeConvert.FromType(typeof(char)), invBGTIP);
                                        }
                                        // The STHAR_ACIKLAMA condition that follows reuses the
                                        // CUSTCODE placeholder already bound for the header join,
                                        // so it compares against the customer code.
                                        dbCommand.CommandText += " AND (STHAR.FISNO = " + RCDBCoreLib.GetParam("FISNO") + ")";
                                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("FISNO")))
                                        {
                                            dbCommand.AddParameter("FISNO", DBTypeConvert.FromType(typeof(string)), dataParameters["CUST_VCHRNO"].Value.ToString());
                                        }
                                        dbCommand.CommandText += " AND (STHAR.STHAR_ACIKLAMA = " + RCDBCoreLib.GetParam("CUSTCODE") + ")";
                                        // The project filter is added only for a non-empty project
                                        // code; otherwise lines from every project are returned.
                                        if (dataParameters["CUST_PROJECT_CODE"].Value.ToString().Length > 0)
                                        {
                                            dbCommand.CommandText += " AND (STHAR.PROJE_KODU = " + RCDBCoreLib.GetParam("PROJECTCODE") + ")";
                                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("PROJECTCODE")))
                                            {
                                                dbCommand.AddParameter("PROJECTCODE", DBTypeConvert.FromType(typeof(string)), dataParameters["CUST_PROJECT_CODE"].Value.ToString());
                                            }
                                        }
                                        dbCommand.CommandText += " ORDER BY STHAR.SIRA";
                                        // The filled table's columns come from the SELECT aliases,
                                        // not GetInitializedDT. CUST_INVADDFIELD2 therefore exists
                                        // only when its flag was set.
                                        dataTable = base.Fill(dbCommand);
                                    }

                                    double dblPrice = 0;
                                    foreach (DataRow row in dataTable.Rows)
                                    {
                                        // With reason "1", the add field replaces the item name;
                                        // otherwise it is appended after a slash. For example,
                                        // "Bolt" and "M8" become "Bolt/M8".
                                        if (boolPrintAddField)
                                        {
                                            if (row["CUST_INVADDFIELDWHY"].ToString() == "1")
                                            {
                                                row["CUST_INVNAME"] = row["CUST_INVADDFIELD"];
                                            }
                                            else
                                            {
                                                row["CUST_INVNAME"] = row["CUST_INVNAME"].ToString() + "/" + row["CUST_INVADDFIELD"].ToString();
                                            }
                                        }

                                        // Values are parsed from their string form, so each must
                                        // read as a number. The net price is raised by CUST_INVKDV
                                        // as a percentage; for example, net 100 at 18 gives 118.
                                        dblPrice = double.Parse(row["CUST_INVNETPRICE"].ToString()) * (1 + double.Parse(row["CUST_INVKDV"].ToString()) / 100);
                                        // With a nonzero quantity, the amount is (quantity +
                                        // CUST_INVFOC) times the price; for example, 8 and 2 at
                                        // 118 gives 1180. With zero quantity and no STOKKOLI
                                        // match, one unit is counted: CUST_INVFOC 0 gives 118.
                                        // With a match, only CUST_INVFOC is counted, so 0 gives 0.
                                        if (double.Parse(row["CUST_INVQTY"].ToString()) != 0)
                                        {
                                            row["CUST_INVAMOUNT"] = (double.Parse(row["CUST_INVQTY"].ToString()) + double.Parse(row["CUST_INVFOC"].ToString())) * dblPrice;
                                        }
                                        else if (row["CUST_GIFTINVCODE"].ToString().Length == 0)
                                        {
                                            row["CUST_INVAMOUNT"] = (1 + double.Parse(row["CUST_INVFOC"].ToString())) * dblPrice;
                                        }
                                        else
                                        {
                                            row["CUST_INVAMOUNT"] = (0 + double.Parse(row["CUST_INVFOC"].ToString())) * dblPrice;
                                        }
                                    }

                                    return dataTable;
                                }
                                else
                                {
                                    // Security check failed for this type.
                                    return GetInitializedDT(dataTable);
                                }
                            }
                            else
                            {
                                // Reference key shorter than three characters, so no type can be
                                // read.
                                return GetInitializedDT(dataTable);
                            }
                        else
                        {
                            return GetInitializedDT(dataTable);
                        }
                    }
                    else
                    {
                        // Description contains "KDV".
                        return GetInitializedDT(dataTable);
                    }
                }

                // At least one of the six parameters is unassigned.
                return GetInitializedDT(dataTable);
            }
        }
    }
}
