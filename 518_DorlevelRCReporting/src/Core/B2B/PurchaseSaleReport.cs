/*
 * Builds the B2B purchase/sale report. PurchaseSaleReport declares the report's columns, footer
 * and grouping, and DoGetDataTable opens a client DB session and hands data loading to the nested
 * B2BPurchaseSaleDM. That DM assembles one parameterised SELECT over STHAR, STSABIT and ESNYAPMAS,
 * adding a condition and a matching parameter for each assigned filter value, plus user filter SQL
 * from the B2B common BLL, and fills a DataTable. It then loads three language texts and adds a
 * computed ALSAT column that turns STHAR_GCKOD codes into those texts. Footer and grouping setup
 * look up fields by the names registered in DoFillRCFieldsList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;

using Dorlevel.DAL.Core.B2B;
using Dorlevel.DAL.Core.B2B.Reports;

using Dorlevel.RCReporting.Common;

using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.ReportingService;

using static Dorlevel.Catalog.Catalogs.BLL.Core;

namespace Dorlevel.RCReporting.Core.B2B
{
    public class PurchaseSaleReport : RCStandardReport
    {
        /// <summary>
        /// Data access for one report run; DoGetDataTable creates a new instance per call and
        /// disposes it once the table is returned.
        /// </summary>
        private class B2BPurchaseSaleDM : StandardReportDM
        {
            /// <summary>
            /// Used only to reach the B2B common BLL for the user filter SQL in GetDataSet.
            /// </summary>
            private RCBaseReport parentReport;
            /// <summary>
            /// Holds the three language texts in resource order; it stays null until
            /// beginSetColumnRTMExpression runs.
            /// </summary>
            private String[] fvalues;

            public B2BPurchaseSaleDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
            }

            public DataTable GetDataSet(ReportData rdPurchaseSale)
            {
                // A plain cast, so input data of any other type throws InvalidCastException before
                // any SQL is built.
                IFDOfB2BPurchaseSale filterData = (IFDOfB2BPurchaseSale)rdPurchaseSale.InputData;
                StringBuilder sqlCmd = new StringBuilder("");
                DataTable dtPurchaseSale = new DataTable();
                // Grows in step with the SQL: every placeholder produced by GetParam has an entry
                // here with the same Name, which is how Fill binds the values.
                List<BasicDBParameter> basicDBParameters = new List<BasicDBParameter>();

                sqlCmd.Append("SELECT STHAR_TARIH, STHAR_GCKOD, STHAR.STOK_KODU, STHAR_GCMIK,");
                sqlCmd.Append("STHAR_BF, STHAR_NF, STOK_ADI, STHAR.YAPKOD YAPKOD, YAPACIK, STHAR_ACIKLAMA");
                // STSABIT and STHAR are comma-joined and ESNYAPMAS is left-joined, so movements
                // whose YAPKOD has no ESNYAPMAS row still appear, with YAPACIK null.
                sqlCmd.Append(" FROM STSABIT, STHAR");
                sqlCmd.Append(" LEFT OUTER JOIN ESNYAPMAS ON (STHAR.YAPKOD = ESNYAPMAS.YAPKOD)");
                // This is the only link between STHAR and STSABIT; without it every STHAR row
                // would pair with every STSABIT row.
                sqlCmd = createWhereSQL(sqlCmd, "STHAR.STOK_KODU = STSABIT.STOK_KODU ");

                if (RCCoreLib.Assigned(filterData.CustomerCode))
                {
                    // The customer code is matched by equality against STHAR_ACIKLAMA, the same
                    // column the customer user filter and the report grouping use.
                    sqlCmd = createWhereSQL(sqlCmd, " STHAR_ACIKLAMA = " + RCDBCoreLib.GetParam("CUSTOMERCODE"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "CUSTOMERCODE",
                        NativeType = typeof(String),
                        Value = filterData.CustomerCode
                    });
                }

                // Applied on every run, unlike the optional filters, so only rows with one of
                // these three STHAR_HTUR values can appear.
                sqlCmd = createWhereSQL(sqlCmd, "((STHAR_HTUR='I') OR (STHAR_HTUR='J') OR (STHAR_HTUR='K'))");

                if (RCCoreLib.Assigned(filterData.DateLowerBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STHAR_TARIH >= " + RCDBCoreLib.GetParam("DATELOWER"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "DATELOWER",
                        NativeType = typeof(DateTime),
                        Value = filterData.DateLowerBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.DateUpperBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STHAR_TARIH <= " + RCDBCoreLib.GetParam("DATEUPPER"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "DATEUPPER",
                        NativeType = typeof(DateTime),
                        Value = filterData.DateUpperBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.InventoryCodeLowerBound))
                {
                    // Codes are compared as text, so with bounds "A100" and "A200" a code such as
                    // "A1000" also falls inside the range.
                    sqlCmd = createWhereSQL(sqlCmd, "STHAR.STOK_KODU >= " + RCDBCoreLib.GetParam("INVENTORYCODELOWERBOUND"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "INVENTORYCODELOWERBOUND",
                        NativeType = typeof(String),
                        Value = filterData.InventoryCodeLowerBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.InventoryCodeUpperBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STHAR.STOK_KODU <= " + RCDBCoreLib.GetParam("INVENTORYCODEUPPERBOUND"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "INVENTORYCODEUPPERBOUND",
                        NativeType = typeof(String),
                        Value = filterData.InventoryCodeUpperBound
                    });
                }

                // Each bound below is inclusive and is applied only when assigned.
                if (RCCoreLib.Assigned(filterData.GroupCodeLowerBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STSABIT.GRUP_KODU >= " + RCDBCoreLib.GetParam("GROUPCODELOWERBOUND"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "GROUPCODELOWERBOUND",
                        NativeType = typeof(String),
                        Value = filterData.GroupCodeLowerBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.GroupCodeUpperBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STSABIT.GRUP_KODU <= " + RCDBCoreLib.GetParam("GROUPCODEUPPERBOUND"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "GROUPCODEUPPERBOUND",
                        NativeType = typeof(String),
                        Value = filterData.GroupCodeUpperBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.Code1LowerBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STSABIT.KOD_1 >= " + RCDBCoreLib.GetParam("CODE1LOWERBOUND"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "CODE1LOWERBOUND",
                        NativeType = typeof(String),
                        Value = filterData.Code1LowerBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.Code1UpperBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STSABIT.KOD_1 <= " + RCDBCoreLib.GetParam("CODE1UPPERBOUND"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "CODE1UPPERBOUND",
                        NativeType = typeof(String),
                        Value = filterData.Code1UpperBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.Code2LowerBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STSABIT.KOD_2 >= " + RCDBCoreLib.GetParam("CODE2LOWERBOUND"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "CODE2LOWERBOUND",
                        NativeType = typeof(String),
                        Value = filterData.Code2LowerBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.Code2UpperBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STSABIT.KOD_2 <= " + RCDBCoreLib.GetParam("CODE2UPPERBOUND"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "CODE2UPPERBOUND",
                        NativeType = typeof(String),
                        Value = filterData.Code2UpperBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.Code3LowerBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STSABIT.KOD_3 >= " + RCDBCoreLib.GetParam("CODE3LOWERBOUND"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "CODE3LOWERBOUND",
                        NativeType = typeof(String),
                        Value = filterData.Code3LowerBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.Code3UpperBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STSABIT.KOD_3 <= " + RCDBCoreLib.GetParam("CODE3UPPERBOUND"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "CODE3UPPERBOUND",
                        NativeType = typeof(String),
                        Value = filterData.Code3UpperBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.Code4LowerBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STSABIT.KOD_4 >= " + RCDBCoreLib.GetParam("CODE4LOWERBOUND"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "CODE4LOWERBOUND",
                        NativeType = typeof(String),
                        Value = filterData.Code4LowerBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.Code4UpperBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STSABIT.KOD_4 <= " + RCDBCoreLib.GetParam("CODE4UPPERBOUND"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "CODE4UPPERBOUND",
                        NativeType = typeof(String),
                        Value = filterData.Code4UpperBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.Code5LowerBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STSABIT.KOD_5 >= " + RCDBCoreLib.GetParam("CODE5LOWERBOUND"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "CODE5LOWERBOUND",
                        NativeType = typeof(String),
                        Value = filterData.Code5LowerBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.Code5UpperBound))
                {
                    sqlCmd = createWhereSQL(sqlCmd, "STSABIT.KOD_5 <= " + RCDBCoreLib.GetParam("CODE5UPPERBOUND"));
                    basicDBParameters.Add(new BasicDBParameter()
                    {
                        Name = "CODE5UPPERBOUND",
                        NativeType = typeof(String),
                        Value = filterData.Code5UpperBound
                    });
                }

                if (RCCoreLib.Assigned(filterData.PurchSaleType))
                {
                    // Only Sale or Purchase adds a condition; any other assigned value leaves
                    // STHAR_GCKOD unfiltered, so both directions appear.
                    if (filterData.PurchSaleType.Equals(PurchaseSaleType.Sale))
                    {
                        // The stored code comes from DBPurchaseSaleType and is bound as a Char,
                        // the same column the ALSAT expression later maps to text.
                        sqlCmd = createWhereSQL(sqlCmd, "STHAR_GCKOD = " + RCDBCoreLib.GetParam("SALE"));
                        basicDBParameters.Add(new BasicDBParameter()
                        {
                            Name = "SALE",
                            NativeType = typeof(Char),
                            Value = new DBPurchaseSaleType(PurchaseSaleType.Sale).ObjectValue
                        });
                    }
                    else if (filterData.PurchSaleType.Equals(PurchaseSaleType.Purchase))
                    {
                        sqlCmd = createWhereSQL(sqlCmd, "STHAR_GCKOD = " + RCDBCoreLib.GetParam("PURCHASE"));
                        basicDBParameters.Add(new BasicDBParameter()
                        {
                            Name = "PURCHASE",
                            NativeType = typeof(Char),
                            Value = new DBPurchaseSaleType(PurchaseSaleType.Purchase).ObjectValue
                        });
                    }
                }

                // The BLL returns per-user SQL as a String that restricts STHAR.STOK_KODU; it is
                // appended like any other condition.
                sqlCmd = createWhereSQL(sqlCmd, (String)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL,
                    "GetUserFilterSQL", new object[] { "STHAR", "STOK_KODU", EnetFilterType.InventoryFilter }));
                // A second per-user restriction, this time on STHAR_ACIKLAMA as a customer filter.
                sqlCmd = createWhereSQL(sqlCmd, (String)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL,
                    "GetUserFilterSQL", new object[] { "STHAR", "STHAR_ACIKLAMA", EnetFilterType.CustomerFilter }));

                // Must come after every condition, because anything appended after ORDER BY would
                // no longer be part of the WHERE clause.
                sqlCmd.Append(" ORDER BY STHAR_TARIH, STHAR.STOK_KODU");

                // Runs the assembled text with the collected parameters; when no optional filter
                // is assigned the array holds nothing.
                dtPurchaseSale = Fill(sqlCmd.ToString(), basicDBParameters.ToArray());

                // Must run before arrangeDataTableRTMColumns, whose expression reads fvalues;
                // reversing the calls would hit a null array.
                beginSetColumnRTMExpression();

                arrangeDataTableRTMColumns(dtPurchaseSale);

                return dtPurchaseSale;
            }

            /// <summary>
            /// The order of the resource list fixes which index each text gets in fvalues, and
            /// setColumnRTMExpression depends on that order.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                //Alis/Satis Expression alanÄą icin
                List<LanguageResource> reslist = new List<LanguageResource>();
                reslist.Add(new LanguageResource(779));
                reslist.Add(new LanguageResource(44, 1372));
                reslist.Add(new LanguageResource(44, 1373));

                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, reslist);
            }


            /// <summary>
            /// ALSAT is a DataColumn expression column, so the DataTable computes its values from
            /// STHAR_GCKOD in each row instead of reading them from the query.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dtPurchaseSale)
            {
                //Alis/Satis Expression alanÄą icin
                DataColumn purchSaleType = new DataColumn("ALSAT", typeof(String));
                purchSaleType.Expression = setColumnRTMExpression(dtPurchaseSale.Columns["STHAR_GCKOD"]);

                dtPurchaseSale.Columns.Add(purchSaleType);
                return dtPurchaseSale;
            }

            /// <summary>
            /// Returns an expression only for STHAR_GCKOD; any other column gets an empty string.
            /// </summary>
            private String setColumnRTMExpression(DataColumn dc)
            {
                //Alis/Satis expressionu
                if (dc.ColumnName.Equals("STHAR_GCKOD", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Keys and texts are paired by position, so 'H' goes with fvalues[0], 'G' with
                    // fvalues[1] and 'C' with fvalues[2]; reordering either array or the resource
                    // list changes the text shown.
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STHAR_GCKOD",
                        new Char[] { 'H', 'G', 'C' },
                        new String[] { fvalues[0], 
                            fvalues[1], 
                            fvalues[2] }, 
                        fvalues[0]);
                }

                return String.Empty;
            }
        }

        /// <summary>
        /// Passes the report data and id straight to the base report.
        /// </summary>
        public PurchaseSaleReport(ReportData reportData, Int32 reportId)
            : base(reportData, reportId)
        {
            return;
        }        

        /// <summary>
        /// Fields 0 to 3 are fixed; later fields take positions from fieldIndex, so without variant
        /// configuration ALSAT is 4, STHAR_GCMIK 5, STHAR_BF 6 and STHAR_NF 7, and with it every
        /// one of them moves two positions to the right.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int fieldIndex = 4;
            RFields.AddRCReportTextField("STHAR_ACIKLAMA",
                0, 44, 1362);
            RFields.AddRCReportDateField("STHAR_TARIH", 
                1, 198);
            RFields.AddRCReportTextField("STOK_KODU", 
                2, 241);
            RFields.AddRCReportTextField("STOK_ADI", 
                3, 44, 1349);

            //Varyant alanlar-Tamamen ozel raporlara gore koymak gerektiginden buraya konuluyor.
            if (RCReporting.Common.NECOReportDM.HasVariantConf())
            {
                // Added only when HasVariantConf is true, and they take positions 4 and 5.
                RFields.AddRCReportTextField("YAPKOD", fieldIndex, 44, 1329); fieldIndex++;
                RFields.AddRCReportTextField("YAPACIK", fieldIndex, 44, 1377); fieldIndex++;
            }

            // Refers to the computed column added by arrangeDataTableRTMColumns, not to a column
            // returned by the query.
            RFields.AddRCReportTextField("ALSAT", fieldIndex, 44, 1374); fieldIndex++;
            RFields.AddRCReportFloatPointField("STHAR_GCMIK", fieldIndex, NDSType.Quantity, 44, 1253); fieldIndex++;
            RFields.AddRCReportFloatPointField("STHAR_BF", fieldIndex, NDSType.Amount, 44, 1375); fieldIndex++;
            RFields.AddRCReportFloatPointField("STHAR_NF", fieldIndex, NDSType.Amount, 44, 1376);
        }

        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(0,0,
                RCRDLExpressionFactory.CreateCustomRDLExpression(42, 134)));

            // The name lookup needs STHAR_GCMIK to be registered in DoFillRCFieldsList; the footer
            // sums that quantity.
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(       
                0, 7, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["STHAR_GCMIK"], RCRDLFunctions.Sum)));
        }

        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            // The base grouping is set up first, and the STHAR_ACIKLAMA table group is then added
            // on top of it.
            base.DoFillGroupingInformation(GInfo);
            // Rows are grouped by STHAR_ACIKLAMA, the column compared with the customer code
            // filter.
            GInfo.AddNewTableGroup(0, 0, 0).Grouping.GroupingFieldsList.Add(RCReportFieldList["STHAR_ACIKLAMA"]);
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParameters)
        {
            // The session stays open across the whole GetDataSet call and is disposed after the
            // table has been returned.
            using (ClientDBSession cds = ClientDBSession.CheckClientDBSession(GetReportData.LogonDetail, true))
            {
                B2BPurchaseSaleDM b2bPurchaseSaleDM = new B2BPurchaseSaleDM(this);
                try
                {
                    return b2bPurchaseSaleDM.GetDataSet(GetReportData);
                }
                finally
                {
                    // Runs even if GetDataSet throws, so the DM is always released before the
                    // session closes.
                    b2bPurchaseSaleDM.Dispose();
                }
            }
        }
    }
}
