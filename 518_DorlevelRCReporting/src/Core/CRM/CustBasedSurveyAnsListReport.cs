/*
 * Lists customer account rows from CRMCARIANA, narrowed by optional inclusive ranges on ten
 * columns, and nests a CustBasedSurveyInfoReport subreport keyed by each row's CARI_KOD.
 * DoFillRCFieldsList declares the ten report fields, which must match the column names of the
 * SELECT built in the nested data class. DoGetDataTable opens a client database session from the
 * report's logon detail. Inside that session it runs CRMCustBasedSurveyAnsListDM.GetDataSet, which
 * turns every assigned bound into a parameterised condition. The subreport link and the field list
 * share the field name CARI_KOD, so renaming it in one place requires renaming it everywhere.
 */
namespace Dorlevel.RCReporting.Core.CRM
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Data;

    using Dorlevel.DAL;
    using Dorlevel.DAL.Core;
    using Dorlevel.Reporting;
    using Dorlevel.ReportingService;
    using Dorlevel.RCReporting.Common;
    using Dorlevel.Core;
    using Dorlevel.Data;
    using Dorlevel.Database.RCCommand;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database;

    /// <summary>
    /// Standard report whose rows come from CRMCustBasedSurveyAnsListDM and whose detail section
    /// embeds a per-customer subreport.
    /// </summary>
    public class CustBasedSurveyAnsListReport : RCStandardReport
    {
        /// <summary>
        /// Registers a single subreport. Its CARI_KOD parameter is bound to an expression over the
        /// current row's CARI_KOD field, so each listed customer gets its own subreport instance.
        /// </summary>
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            RCSubReport subReport = base.RCSubReports.CreateSubReport<CustBasedSurveyInfoReport>();

            // The field list is cast to RCReportFieldsBasic to look the field up by name, which
            // requires DoFillRCFieldsList to have registered CARI_KOD.
            subReport.AddParameter("CARI_KOD", base.RCRDLExpressionFactory.CreateFieldValueRDLExpression(((RCReportFieldsBasic)base.RCReportFieldList)["CARI_KOD"]));
            subReportList.Add(subReport);
        }

        /// <summary>
        /// Second argument runs 0 to 9 in the same order as the SELECT column list. Names must
        /// equal the selected column names so each field binds to its column.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            RFields.AddRCReportTextField("CARI_KOD", 0, 42, 256); // Cari hesap kodu
            RFields.AddRCReportTextField("CARI_ISIM", 1, 42, 445); // Cari ismi
            RFields.AddRCReportTextField("GRUP_KODU", 2, 42, 446); // Grup kodu
            RFields.AddRCReportTextField("RAPOR_KODU1", 3, 42, 447); // Rapor kodu1
            RFields.AddRCReportTextField("RAPOR_KODU2", 4, 42, 448); // Rapor kodu2
            RFields.AddRCReportTextField("RAPOR_KODU3", 5, 42, 449); // Rapor kodu3
            // RAPOR_KODU4 is the only field registered as an integer; all other fields are text.
            RFields.AddRCReportIntegerField("RAPOR_KODU4", 6, 42, 450); // Rapor kodu4
            RFields.AddRCReportTextField("RAPOR_KODU5", 7, 42, 451); // Rapor kodu5
            RFields.AddRCReportTextField("CARI_IL", 8, 42, 609); // Il
            RFields.AddRCReportTextField("CARI_ILCE", 9, 42, 457); // Ilce
        }

        /// <summary>
        /// The DM is disposed inside the session's using block, so the query runs and finishes
        /// while the session is open. The session closes only after the DataTable has been
        /// returned.
        /// </summary>
        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new Database.ClientDBSession(GetReportData.LogonDetail, true /* true to avoid intermediary class serialization. Large data may cause heap size limit on transport (L:2245, V2.5.0) */))
            {
                using (var reportDM = new CRMCustBasedSurveyAnsListDM())
                {
                    return reportDM.GetDataSet(GetReportData);
                }
            }
        }

        public CustBasedSurveyAnsListReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {

        }

        /// <summary>
        /// Data access helper that builds the filtered SELECT for this report and fills a DataTable
        /// through the inherited Fill.
        /// </summary>
        private class CRMCustBasedSurveyAnsListDM : Dorlevel.RCReporting.Common.NNReportDM
        {
            /// <summary>
            /// InputData is cast directly to IFDOfCRMCustBasedSurveyAnsList, so report data
            /// carrying any other input type throws an InvalidCastException here.
            /// </summary>
            public DataTable GetDataSet(ReportData rdCustBasedSurveyAnsList)
            {
                // Input
                IFDOfCRMCustBasedSurveyAnsList ifdCRMCustBasedSurveyAnsList = (IFDOfCRMCustBasedSurveyAnsList)rdCustBasedSurveyAnsList.InputData;

                // Local variables
                StringBuilder customSQL = new StringBuilder("");
                DataTable genDataTable = new DataTable();
                List<BasicDBParameter> paramList = new List<BasicDBParameter>();

                // With no bound assigned, this unfiltered statement is run as is and returns every
                // row of CRMCARIANA.
                customSQL.Append("SELECT CARI_KOD,CARI_ISIM,GRUP_KODU,RAPOR_KODU1,RAPOR_KODU2,RAPOR_KODU3,RAPOR_KODU4,RAPOR_KODU5,CARI_IL,CARI_ILCE FROM CRMCARIANA ");

                // Each of the twenty bounds follows the same pattern. If RCCoreLib.Assigned
                // reports it set, a condition is appended through createWhereSQL, whose return
                // value replaces customSQL. A parameter is then added whose Name matches the
                // placeholder from RCDBCoreLib.GetParam. Unassigned bounds add neither, so the SQL
                // and the parameter list stay in step.
                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.AccountCodeLowerBound))
                {
                    // Lower bounds use >= and upper bounds use <=, so both ends are inclusive.
                    // Under ordinary string ordering, lower "A" and upper "C" keep "C" but drop
                    // "Cb", because "Cb" sorts after "C".
                    customSQL = createWhereSQL(customSQL, "CARI_KOD >= " + RCDBCoreLib.GetParam("ACCOUNTCODELOWER"));
                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "ACCOUNTCODELOWER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.AccountCodeLowerBound
                    });
                }

                // A lower bound greater than the upper bound is not checked here; the query then
                // simply returns no rows.
                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.AccountCodeUpperBound))
                {

                    customSQL = createWhereSQL(customSQL, "CARI_KOD <= " + RCDBCoreLib.GetParam("ACCOUNTCODEUPPER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "ACCOUNTCODEUPPER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.AccountCodeUpperBound
                    });
                }

                // Name bounds compare CARI_ISIM as text, so they filter on alphabetical position
                // rather than on a prefix match.
                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.AccountNameLowerBound))
                {
                    customSQL = createWhereSQL(customSQL, "CARI_ISIM >= " + RCDBCoreLib.GetParam("ACCOUNTNAMELOWER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "ACCOUNTNAMELOWER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.AccountNameLowerBound
                    });
                }

                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.AccountNameUpperBound))
                {
                    customSQL = createWhereSQL(customSQL, "CARI_ISIM <= " + RCDBCoreLib.GetParam("ACCOUNTNAMEUPPER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "ACCOUNTNAMEUPPER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.AccountNameUpperBound
                    });
                }

                // Group code filtering on GRUP_KODU works the same way, with GROUPCODELOWER and
                // GROUPCODEUPPER as the parameter names.
                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.GroupCodeLowerBound))
                {
                    customSQL = createWhereSQL(customSQL, "GRUP_KODU >= " + RCDBCoreLib.GetParam("GROUPCODELOWER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "GROUPCODELOWER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.GroupCodeLowerBound
                    });
                }

                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.GroupCodeUpperBound))
                {
                    customSQL = createWhereSQL(customSQL, "GRUP_KODU <= " + RCDBCoreLib.GetParam("GROUPCODEUPPER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "GROUPCODEUPPER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.GroupCodeUpperBound
                    });
                }

                // Province and district bounds compare the CARI_IL and CARI_ILCE text columns,
                // using the same inclusive pattern.
                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.ProvinceLowerBound))
                {
                    customSQL = createWhereSQL(customSQL, "CARI_IL >= " + RCDBCoreLib.GetParam("PROVINCELOWER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "PROVINCELOWER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.ProvinceLowerBound
                    });
                }

                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.ProvinceUpperBound))
                {
                    customSQL = createWhereSQL(customSQL, "CARI_IL <= " + RCDBCoreLib.GetParam("PROVINCEUPPER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "PROVINCEUPPER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.ProvinceUpperBound
                    });
                }

                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.DistrictLowerBound))
                {
                    customSQL = createWhereSQL(customSQL, "CARI_ILCE >= " + RCDBCoreLib.GetParam("DISTRICTLOWER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "DISTRICTLOWER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.DistrictLowerBound
                    });
                }

                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.DistrictUpperBound))
                {
                    customSQL = createWhereSQL(customSQL, "CARI_ILCE <= " + RCDBCoreLib.GetParam("DISTRICTUPPER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "DISTRICTUPPER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.DistrictUpperBound
                    });
                }
                // The five RAPOR_KODU columns each get their own lower and upper pair, with
                // parameter names CODE1LOWER through CODE5UPPER.
                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.Code1LowerBound))
                {
                    customSQL = createWhereSQL(customSQL, "RAPOR_KODU1 >= " + RCDBCoreLib.GetParam("CODE1LOWER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "CODE1LOWER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.Code1LowerBound
                    });
                }

                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.Code1UpperBound))
                {
                    customSQL = createWhereSQL(customSQL, "RAPOR_KODU1 <= " + RCDBCoreLib.GetParam("CODE1UPPER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "CODE1UPPER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.Code1UpperBound
                    });
                }

                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.Code2LowerBound))
                {
                    customSQL = createWhereSQL(customSQL, "RAPOR_KODU2 >= " + RCDBCoreLib.GetParam("CODE2LOWER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "CODE2LOWER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.Code2LowerBound
                    });
                }

                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.Code2UpperBound))
                {
                    customSQL = createWhereSQL(customSQL, "RAPOR_KODU2 <= " + RCDBCoreLib.GetParam("CODE2UPPER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "CODE2UPPER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.Code2UpperBound
                    });
                }

                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.Code3LowerBound))
                {
                    customSQL = createWhereSQL(customSQL, "RAPOR_KODU3 >= " + RCDBCoreLib.GetParam("CODE3LOWER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "CODE3LOWER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.Code3LowerBound
                    });
                }

                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.Code3UpperBound))
                {
                    customSQL = createWhereSQL(customSQL, "RAPOR_KODU3 <= " + RCDBCoreLib.GetParam("CODE3UPPER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "CODE3UPPER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.Code3UpperBound
                    });
                }

                // RAPOR_KODU4 bounds are passed with NativeType string, the same as every other
                // bound in this method.
                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.Code4LowerBound))
                {
                    customSQL = createWhereSQL(customSQL, "RAPOR_KODU4 >= " + RCDBCoreLib.GetParam("CODE4LOWER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "CODE4LOWER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.Code4LowerBound
                    });
                }
                // As with every pair, the upper bound is independent of the lower one, and either
                // may be set alone.
                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.Code4UpperBound))
                {
                    customSQL = createWhereSQL(customSQL, "RAPOR_KODU4 <= " + RCDBCoreLib.GetParam("CODE4UPPER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "CODE4UPPER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.Code4UpperBound
                    });
                }

                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.Code5LowerBound))
                {
                    customSQL = createWhereSQL(customSQL, "RAPOR_KODU5 >= " + RCDBCoreLib.GetParam("CODE5LOWER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "CODE5LOWER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.Code5LowerBound
                    });
                }

                // The last bound appended. The order of conditions follows the order of these
                // blocks, and the parameter list is built in that same order.
                if (RCCoreLib.Assigned(ifdCRMCustBasedSurveyAnsList.Code5UpperBound))
                {
                    customSQL = createWhereSQL(customSQL, "RAPOR_KODU5 <= " + RCDBCoreLib.GetParam("CODE5UPPER"));

                    paramList.Add(new BasicDBParameter()
                    {
                        Name = "CODE5UPPER",
                        NativeType = typeof(string),
                        Value = ifdCRMCustBasedSurveyAnsList.Code5UpperBound
                    });
                }

                // Fill receives the finished SQL and the parameters as an array. Its result
                // replaces the empty table created at the start.
                genDataTable = Fill(customSQL.ToString(), paramList.ToArray());
                return genDataTable;
            }
        }
    }
}
