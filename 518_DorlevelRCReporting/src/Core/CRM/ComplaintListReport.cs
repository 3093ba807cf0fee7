/*
 * Produces a complaint list report on top of the RCStandardReport hooks. DoBeforeReportSetup
 * stores the input filters in fID and the global settings in fG_V. Every later hook reads them to
 * decide which columns, groups, footers and subreports appear. DoGetDataTable opens a database
 * session and passes control to the nested CRMComplaintListDM. That class turns the same input
 * data into a parameterized SELECT over CRMSKYSABITOTR, then adds three computed text columns that
 * map raw codes to translated captions. Field names registered in DoFillRCFieldsList must match
 * columns of that table, including the computed ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Forerunner;
using RCFRBridge;
using Dorlevel.Core;
using System.Linq;
using Dorlevel.RCReporting.Common;

namespace Dorlevel.RCReporting.Core.CRM
{
    /// <summary>
    /// Report class whose overrides are driven by fID and fG_V, so none of them can run usefully
    /// before DoBeforeReportSetup has assigned those two fields.
    /// </summary>
    public class ComplaintListReport : RCStandardReport
    {
        public ComplaintListReport(Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        { }

        /// <summary>
        /// Global settings object from FrBridgeGlobal; only ProjectSupport is read, to set the flag
        /// on the project columns.
        /// </summary>
        IGV fG_V;
        /// <summary>
        /// Filter and print options for this run, cast from the report input data; it is null until
        /// DoBeforeReportSetup runs, and every other override dereferences it.
        /// </summary>
        IFDOfCRMComplaintList fID;

        /// <summary>
        /// Group header for grouping by ComplaintGroupCode: row 0 holds the caption of
        /// SIKAYETGRUPKODU, then its value, then the SIKAYETGRUPACIKLAMA value, all taken from the
        /// current group.
        /// </summary>
        private FooterFieldDatas CreateCompGroupInfoHeader()
        {
            FooterFieldDatas ffd = new FooterFieldDatas();

            ffd.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SIKAYETGRUPKODU"]), 2);
            ffd.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["SIKAYETGRUPKODU"]));
            ffd.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["SIKAYETGRUPACIKLAMA"]), 3);

            return ffd;
        }

        /// <summary>
        /// Same three-cell header layout as CreateCompGroupInfoHeader, built from MUSTERI_KODU and
        /// MUSTERI_ISMI for grouping by CustomerCode.
        /// </summary>
        private FooterFieldDatas CreateCustomerInfoHeader()
        {
            FooterFieldDatas ffd = new FooterFieldDatas();

            ffd.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["MUSTERI_KODU"]), 2);
            ffd.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["MUSTERI_KODU"]));
            ffd.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["MUSTERI_ISMI"]), 3);

            return ffd;
        }

        /// <summary>
        /// Same three-cell header layout, built from ILGILENENMUSTERITEMSILCISI and
        /// ILGILENENMUSTEMISIM for grouping by CustRepresenter.
        /// </summary>
        private FooterFieldDatas CreateCustRepresenterInfoHeader()
        {
            FooterFieldDatas ffd = new FooterFieldDatas();

            ffd.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ILGILENENMUSTERITEMSILCISI"]), 2);
            ffd.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ILGILENENMUSTERITEMSILCISI"]));
            ffd.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ILGILENENMUSTEMISIM"]), 3);

            return ffd;
        }

        /// <summary>
        /// Overload for group footers, which need a fresh FooterFieldDatas for each group.
        /// </summary>
        FooterFieldDatas FillOrCreateFooterFieldsData()
        {
            return FillOrCreateFooterFieldsData(new FooterFieldDatas());
        }

        /// <summary>
        /// Appends a one-row total to the given list and returns that same list: a custom text cell
        /// at column 0 and a Count of SIKAYETKODU at column 1. Both group footers and the page
        /// footer use it, so changing it changes both.
        /// </summary>
        FooterFieldDatas FillOrCreateFooterFieldsData(FooterFieldDatas footerFieldDatas)
        {
            footerFieldDatas.AddFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(2551));

            // Count over SIKAYETKODU gives the number of complaint rows in the scope: the current
            // group in a group footer, or whatever scope the page footer uses.
            FooterFieldData ffd = footerFieldDatas.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["SIKAYETKODU"], RCRDLFunctions.Count));
            ffd.CellStyle.TextAlign = "Center";

            return footerFieldDatas;
        }

        /// <summary>
        /// Registers the report columns in display order; index++ keeps positions contiguous, so
        /// optional fields shift every later index. For example, with PrintComplaintDescription on,
        /// SIKAYETACIKLAMA takes 9 and COMPLAINTSTATUS 10. With it off, COMPLAINTSTATUS takes 9.
        /// Names must match DataTable columns from GetDataSet.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int index = 0;
            RFields.AddRCReportTextField("SIKAYETKODU", index++, true, 42, 959);
            RFields.AddRCReportDateField("SIKAYETTARIHI", index++, 42, 960).ColumnWidth = 75;
            RFields.AddRCReportTextField("SIKAYETGRUPKODU", index++, true, 42, 1019);
            // The boolean argument follows the print options: here it is set unless
            // PrintComplGroupDetails is on.
            RFields.AddRCReportTextField("SIKAYETGRUPACIKLAMA", index++, !fID.PrintComplGroupDetails, 42, 203);
            RFields.AddRCReportTextField("ILGILENENMUSTERITEMSILCISI", index++, true, 42, 951);
            // Set only when grouping by CustRepresenter, where CreateCustRepresenterInfoHeader
            // already shows this value in the group header.
            RFields.AddRCReportTextField("ILGILENENMUSTEMISIM", index++, (fID.ComplaintListGroupBy == ComplaintListGroupBy.CustRepresenter), 42, 951);
            // The two customer columns are flagged only when grouping by CustomerCode, whose group
            // header repeats them.
            RFields.AddRCReportTextField("MUSTERI_KODU", index++, (fID.ComplaintListGroupBy == ComplaintListGroupBy.CustomerCode), 42, 973);
            RFields.AddRCReportTextField("MUSTERI_ISMI", index++, (fID.ComplaintListGroupBy == ComplaintListGroupBy.CustomerCode), 42, 974).ColumnWidth = 180;
            RFields.AddRCReportTextField("SIKAYETKONUSU", index++, 1384).ColumnWidth = 180;

            if (fID.PrintComplaintDescription)
                RFields.AddRCReportTextField("SIKAYETACIKLAMA", index++, 201).ColumnWidth = 180;

            // COMPLAINTSTATUS is a computed column from arrangeDataTableRTMColumns. Its flag is
            // set whenever StatusLowerBound is not Closed, the case in which GetDataSet restricts
            // rows to the open status value.
            RFields.AddRCReportTextField("COMPLAINTSTATUS", index++, (fID.StatusLowerBound != ComplaintStatus.Closed), 42, 928).ColumnWidth = 60;
            RFields.AddRCReportDateField("KAPGEREKENTARIH", index++, 42, 1024);
            // Both the closing date and the computed OVERDUEWARNING column are flagged when
            // StatusLowerBound is Open, which ListOnlyOverdueComplaints also forces.
            RFields.AddRCReportDateField("KAPANISTARIHI", index++, (fID.StatusLowerBound == ComplaintStatus.Open), 42, 266);
            RFields.AddRCReportTextField("OVERDUEWARNING", index++, (fID.StatusLowerBound == ComplaintStatus.Open), 42, 987).ColumnWidth = 60;

            if (fID.PrintProjectCodeDetails)
            {
                // The project columns are flagged when the global settings report no project
                // support.
                RFields.AddRCReportTextField("PROJEKODU", index++, !(fG_V.ProjectSupport), 42, 384);
                RFields.AddRCReportTextField("PROJEACIKLAMA", index++, !(fG_V.ProjectSupport), 42, 1116);
            }
            
            if (fID.PrintStockTracingInfo)
            {
                // EXP_TAKIPTIPI is the computed caption column for TAKIPTIPI, not a column
                // selected by the query.
                RFields.AddRCReportTextField("EXP_TAKIPTIPI", index++,42,2393);
                RFields.AddRCReportTextField("TAKIPKODU", index++,42,2394);
                RFields.AddRCReportTextField("TAKIPACIKLAMA", index++,42,2399);
            }
        }

        /// <summary>
        /// When StatusLowerBound is Open, sets a status caption plus value line in the report
        /// header, then lets the base class add its own description text.
        /// </summary>
        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            if (fID.StatusLowerBound == ComplaintStatus.Open)
            {
                reportDescription.SetReportDescription(LangResFactory.New(42, 928), " : ", LangResFactory.New(42, 184));
            }
            else if (fID.StatusLowerBound == ComplaintStatus.Open)
            {
                reportDescription.SetReportDescription(LangResFactory.New(42, 928), " : ", LangResFactory.New(42, 185));
            }

            base.DoFillReportHeaderDescriptionText(reportDescription);
        }

        /// <summary>
        /// Runs before the other hooks read fID and fG_V. The bridge is disposed right after
        /// RCBasisClass is read, so only the reference taken from it is kept.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            using (var frBridge = new FrBridgeGlobal())
            {
                fG_V = frBridge.RCBasisClass as IGV;
            }

            // A hard cast through "as" leaves fID null if the input data is of another type; the
            // later hooks would then fail on first use.
            fID = GetReportData.InputData as IFDOfCRMComplaintList;

            // Overdue-only mode forces StatusLowerBound to Open on the input-data object itself.
            // This affects column flags, the header text and, since GetDataSet reads InputData
            // again from GetReportData, the status filter in the query.
            if (fID.ListOnlyOverdueComplaints)
            {
                fID.StatusLowerBound = ComplaintStatus.Open;
            }
        }

        /// <summary>
        /// Opens a client database session for the logon in the report data, creates the data
        /// module inside it, and returns the finished table. The using blocks dispose the data
        /// module before the session.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParameters)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            using (CRMComplaintListDM dM = new CRMComplaintListDM())
                return dM.GetDataSet(GetReportData);
        }

        /// <summary>
        /// Data module that builds and runs the complaint query, then adds the computed caption
        /// columns.
        /// </summary>
        private class CRMComplaintListDM : NNReportDM
        {
            /// <summary>
            /// Captions loaded by GetLanguageResources, in request order. setColumnRTMExpression
            /// reads this whole array for TAKIPTIPI and entries 7 and 8 for OVERDUEWARNINGCODE.
            /// </summary>
            string[] captions;

            /// <summary>
            /// Requests nine language resources for the current logon and stores the result in
            /// captions. It runs on every setColumnRTMExpression call, so captions is always set
            /// before it is indexed there.
            /// </summary>
            private void GetLanguageResources()
            {
                List<LanguageResource> languageResourceList = new List<LanguageResource>();
                languageResourceList.Add(new LanguageResource(42, 1231));
                languageResourceList.Add(new LanguageResource(42, 945));
                languageResourceList.Add(new LanguageResource(42, 946));
                languageResourceList.Add(new LanguageResource(42, 947));
                languageResourceList.Add(new LanguageResource(42, 948));
                languageResourceList.Add(new LanguageResource(42, 949));
                languageResourceList.Add(new LanguageResource(42, 446));
                languageResourceList.Add(new LanguageResource(42, 104));
                languageResourceList.Add(new LanguageResource(42, 105));
                captions = LanguageContext.GetResources(LogonDetail.currentLogonDetail, languageResourceList); 
            }


            /// <summary>
            /// Adds three string columns whose DataColumn.Expression is computed by the DataTable
            /// from each row's raw code: SIKAYETDURUMU, TAKIPTIPI and OVERDUEWARNINGCODE. Those
            /// source columns must be present in the SELECT, or the indexer returns null and
            /// setColumnRTMExpression fails on ColumnName.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dtComplaintList)
            {
                DataColumn dcComplaintStatus = new DataColumn("COMPLAINTSTATUS", typeof(string));
                dcComplaintStatus.Expression = setColumnRTMExpression(dtComplaintList.Columns["SIKAYETDURUMU"]);
                dtComplaintList.Columns.Add(dcComplaintStatus);

                DataColumn exp_traceType = new DataColumn("EXP_TAKIPTIPI", typeof(string));
                exp_traceType.Expression = setColumnRTMExpression(dtComplaintList.Columns["TAKIPTIPI"]);
                dtComplaintList.Columns.Add(exp_traceType);

                DataColumn dcOverdueWarning = new DataColumn("OVERDUEWARNING", typeof(string));
                dcOverdueWarning.Expression = setColumnRTMExpression(dtComplaintList.Columns["OVERDUEWARNINGCODE"]);
                dtComplaintList.Columns.Add(dcOverdueWarning);

                return dtComplaintList;
            }


            /// <summary>
            /// Builds a key-to-caption expression for a known source column and returns an empty
            /// string for any other column. The comparison ignores case, so "sikayetdurumu" matches
            /// too.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                string[] _list = null;
                GetLanguageResources();

                if (dc.ColumnName.Equals("SIKAYETDURUMU", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Status captions come from a separate resource list. The expression maps the
                    // keys 'A' and 'K' to them, and the first caption is the fallback for any
                    // other value.
                    _list = LanguageContext.GetResources(LogonDetail.currentLogonDetail, prepareStatusResources());
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("SIKAYETDURUMU", new char[] { 'A', 'K' }, _list, _list[0]);
                }
                if (dc.ColumnName.Equals("TAKIPTIPI", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Keys 1 through 7 are passed with the captions array, with an empty string as
                    // fallback, so a value outside 1..7, or null, shows as empty.
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("TAKIPTIPI", new short[] { 1, 2, 3, 4, 5, 6, 7 }, captions, string.Empty);
                }
                else if (dc.ColumnName.Equals("OVERDUEWARNINGCODE", StringComparison.InvariantCultureIgnoreCase))
                {
                    // 'Y' and 'N' from the SQL CASE map to these two captions. A row whose status
                    // is not 'A' gets NULL there, so it falls to the empty fallback.
                    string[] _overdue = new string[] { captions[7], captions[8] };
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("OVERDUEWARNINGCODE", new char[] { 'Y', 'N' }, _overdue, string.Empty);
                }
                return string.Empty;
            }

            /// <summary>
            /// Builds a SELECT over CRMSKYSABITOTR, appends one WHERE condition through
            /// createWhereSQL for each assigned filter, and adds a named parameter with each
            /// condition. Each parameter name must equal the one given to RCDBCoreLib.GetParam in
            /// the condition text. The filled table then gets its computed columns.
            /// </summary>
            public DataTable GetDataSet(Reporting.ReportData rdComplaintList)
            {
                IFDOfCRMComplaintList fd = (IFDOfCRMComplaintList)rdComplaintList.InputData;
                System.Text.StringBuilder SQLQuery = new System.Text.StringBuilder("");
                DataTable table = new DataTable();
                List<BasicDBParameter> par = new List<BasicDBParameter>();

                // OVERDUEWARNINGCODE is 'Y' for status 'A' with KAPGEREKENTARIH before the
                // CURRENTDATE parameter, 'N' for status 'A' otherwise, and NULL for any other
                // status.
                SQLQuery.Append("SELECT CRMSKYSABITOTR.SIKAYETKODU, CRMSKYSABITOTR.CARIKODU MUSTERI_KODU, CRMSKYSABITOTR.CARIISMI MUSTERI_ISMI, " +
                            "CRMSKYSABITOTR.SIKAYETTARIHI, CRMSKYSABITOTR.SIKAYETKONUSU, CRMSKYSABITOTR.SIKAYETACIKLAMA, CRMSKYSABITOTR.SIKAYETGRUPKODU, " +
                            "CRMSKYSABITOTR.SIKAYETGRUPACIKLAMA, CRMSKYSABITOTR.PROJEKODU, CRMSKYSABITOTR.PROJEACIKLAMA, CRMSKYSABITOTR.KAPANISTARIHI, " +
                            "CRMSKYSABITOTR.KAPGEREKENTARIH, CRMSKYSABITOTR.SIKAYETTARIHIYILAY, CRMSKYSABITOTR.KAPANISTARIHIYILAY," +
                            "CRMSKYSABITOTR.KAPGEREKENTARIHYILAY, CRMSKYSABITOTR.SIKAYETDURUMU, CRMSKYSABITOTR.TAKIPTIPI, CRMSKYSABITOTR.TAKIPKODU, CRMSKYSABITOTR.TAKIPACIKLAMA, ILGILENENMUSTERITEMSILCISI, ILGILENENMUSTEMISIM, " +
                            "OVERDUEWARNINGCODE = (CASE WHEN SIKAYETDURUMU = 'A' THEN (CASE WHEN CRMSKYSABITOTR.KAPGEREKENTARIH<" + RCDBCoreLib.GetParam("CURRENTDATE") + " THEN 'Y' ELSE 'N' END) END ) " +
                            "FROM CRMSKYSABITOTR");

                #region Parameters

                // CURRENTDATE is always added because the SELECT list uses it even without the
                // overdue filter. DateTime.Today carries no time, so a due date of today at
                // midnight is not before it and counts as not overdue.
                par.Add(new BasicDBParameter()
                {
                    Name = "CURRENTDATE",
                    NativeType = typeof(DateTime),
                    Value = DateTime.Today
                });

                // Overdue-only mode adds the due-date test to the WHERE. The Open status
                // restriction comes from the StatusLowerBound branch further down, because
                // DoBeforeReportSetup sets it to Open.
                if (fd.ListOnlyOverdueComplaints)
                    SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.KAPGEREKENTARIH < " + RCDBCoreLib.GetParam("CURRENTDATE"));

                // Every range below is applied only for assigned bounds, so a missing bound leaves
                // that side open. Both bounds are inclusive: >= for the lower and <= for the
                // upper.
                if (RCCoreLib.Assigned(fd.ComplaintDateLowerBound))
                {
                    SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.SIKAYETTARIHI >= " + RCDBCoreLib.GetParam("COMPLAINTDATEBEGIN"));
                    par.Add(new BasicDBParameter()
                    {
                        Name = "COMPLAINTDATEBEGIN",
                        NativeType = typeof(DateTime),
                        Value = fd.ComplaintDateLowerBound
                    });
                }
                if (RCCoreLib.Assigned(fd.ComplaintDateUpperBound))
                {
                    SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.SIKAYETTARIHI <= " + RCDBCoreLib.GetParam("COMPLAINTDATEEND"));
                    par.Add(new BasicDBParameter()
                    {
                        Name = "COMPLAINTDATEEND",
                        NativeType = typeof(DateTime),
                        Value = fd.ComplaintDateUpperBound
                    });

                }

                if (RCCoreLib.Assigned(fd.CustomerCodeLowerBound))
                {
                    SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.CARIKODU >= " + RCDBCoreLib.GetParam("CUSTOMERLOWERCODE"));
                    par.Add(new BasicDBParameter()
                    {
                        Name = "CUSTOMERLOWERCODE",
                        NativeType = typeof(string),
                        Value = fd.CustomerCodeLowerBound
                    });
                }
                if (RCCoreLib.Assigned(fd.CustomerCodeUpperBound))
                {
                    SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.CARIKODU <= " + RCDBCoreLib.GetParam("CUSTOMERUPPERCODE"));
                    par.Add(new BasicDBParameter()
                    {
                        Name = "CUSTOMERUPPERCODE",
                        NativeType = typeof(string),
                        Value = fd.CustomerCodeUpperBound
                    });
                }

                if (RCCoreLib.Assigned(fd.ComplaintGroupCodeLowerBound))
                {
                    SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.SIKAYETGRUPKODU >= " + RCDBCoreLib.GetParam("COMPLAINTGROUPCODELOWER"));
                    par.Add(new BasicDBParameter()
                    {
                        Name = "COMPLAINTGROUPCODELOWER",
                        NativeType = typeof(string),
                        Value = fd.ComplaintGroupCodeLowerBound
                    });
                }
                if (RCCoreLib.Assigned(fd.ComplaintGroupCodeUpperBound))
                {
                    SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.SIKAYETGRUPKODU <= " + RCDBCoreLib.GetParam("COMPLAINTGROUPCODEUPPER"));
                    par.Add(new BasicDBParameter()
                    {
                        Name = "COMPLAINTGROUPCODEUPPER",
                        NativeType = typeof(string),
                        Value = fd.ComplaintGroupCodeUpperBound
                    });
                }
                if (RCCoreLib.Assigned(fd.ProjectCodeLowerBound))
                {
                    SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.PROJEKODU >= " + RCDBCoreLib.GetParam("PROJECTCODELOWER"));
                    par.Add(new BasicDBParameter()
                    {
                        Name = "PROJECTCODELOWER",
                        NativeType = typeof(string),
                        Value = fd.ProjectCodeLowerBound
                    });
                }
                // A tracing type of 0 or less means no tracing filter. The tracing-code range sits
                // inside this block, so it is ignored unless a positive type is chosen.
                if (RCCoreLib.Assigned(fd.ComplaintTracingType) && fd.ComplaintTracingType > 0)
                {
                    SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.TAKIPTIPI = " + RCDBCoreLib.GetParam("TAKIPTIPI") );
                    par.Add(new BasicDBParameter()
                    {
                        Name = "TAKIPTIPI",
                        NativeType = typeof(short),
                        Value = fd.ComplaintTracingType
                    });
                    if (RCCoreLib.Assigned(fd.TracingCodeLowerBound))
                    {
                        SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.TAKIPKODU >= " + RCDBCoreLib.GetParam("TAKIPKODULOWER"));
                        par.Add(new BasicDBParameter()
                        {
                            Name = "TAKIPKODULOWER",
                            NativeType = typeof(string),
                            Value = fd.TracingCodeLowerBound
                        });
                    }
                    if (RCCoreLib.Assigned(fd.TracingCodeUpperBound))
                    {
                        SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.TAKIPKODU <= " + RCDBCoreLib.GetParam("TAKIPKODUUPPER"));
                        par.Add(new BasicDBParameter()
                        {
                            Name = "TAKIPKODUUPPER",
                            NativeType = typeof(string),
                            Value = fd.TracingCodeUpperBound
                        });
                    }
                }

                if (RCCoreLib.Assigned(fd.ProjectCodeUpperBound))
                {
                    SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.PROJEKODU <= " + RCDBCoreLib.GetParam("PROJECTCODEUPPER"));
                    par.Add(new BasicDBParameter()
                    {
                        Name = "PROJECTCODEUPPER",
                        NativeType = typeof(string),
                        Value = fd.ProjectCodeUpperBound
                    });
                }

                // In the Closed case each closing-date bound is ORed with "status equals the Open
                // value". Open rows, which may have no closing date, stay in the result, and the
                // range narrows only the rest.
                if (fd.StatusLowerBound == ComplaintStatus.Closed)
                {
                    if (RCCoreLib.Assigned(fd.ClosingDateLowerBound))
                    {
                        SQLQuery = createWhereSQL(SQLQuery, "(CRMSKYSABITOTR.KAPANISTARIHI >= " + RCDBCoreLib.GetParam("CLOSINGDATELOWER") + " OR CRMSKYSABITOTR.SIKAYETDURUMU = '" + new DBComplaintStatus(ComplaintStatus.Open).ObjectValue + "')");
                        par.Add(new BasicDBParameter()
                        {
                            Name = "CLOSINGDATELOWER",
                            NativeType = typeof(DateTime),
                            Value = fd.ClosingDateLowerBound
                        });
                    }
                    if (RCCoreLib.Assigned(fd.ClosingDateUpperBound))
                    {
                        SQLQuery = createWhereSQL(SQLQuery, "(CRMSKYSABITOTR.KAPANISTARIHI <= " + RCDBCoreLib.GetParam("CLOSINGDATEUPPER") + " OR CRMSKYSABITOTR.SIKAYETDURUMU = '" + new DBComplaintStatus(ComplaintStatus.Open).ObjectValue + "')");
                        par.Add(new BasicDBParameter()
                        {
                            Name = "CLOSINGDATEUPPER",
                            NativeType = typeof(DateTime),
                            Value = fd.ClosingDateUpperBound
                        });
                    }
                }
                else if (fd.StatusLowerBound == ComplaintStatus.Open)
                {
                    if (RCCoreLib.Assigned(fd.ClosingDateLowerBound))
                    {
                        SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.KAPANISTARIHI >= " + RCDBCoreLib.GetParam("CLOSINGDATELOWER"));
                        par.Add(new BasicDBParameter()
                        {
                            Name = "CLOSINGDATELOWER",
                            NativeType = typeof(DateTime),
                            Value = fd.ClosingDateLowerBound
                        });
                    }
                    if (RCCoreLib.Assigned(fd.ClosingDateUpperBound))
                    {
                        SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.KAPANISTARIHI <= " + RCDBCoreLib.GetParam("CLOSINGDATEUPPER"));
                        par.Add(new BasicDBParameter()
                        {
                            Name = "CLOSINGDATEUPPER",
                            NativeType = typeof(DateTime),
                            Value = fd.ClosingDateUpperBound
                        });
                    }
                    SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.SIKAYETDURUMU = '" + new DBComplaintStatus(ComplaintStatus.Open).ObjectValue + "'");
                }
                else
                {
                    SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.SIKAYETDURUMU = '" + new DBComplaintStatus(ComplaintStatus.Open).ObjectValue + "'");
                }

                // The need-to-close date range applies whatever the status choice, as a further
                // ANDed condition.
                if (RCCoreLib.Assigned(fd.NeedToCloseDateLowerBound))
                {
                    SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.KAPGEREKENTARIH >= " + RCDBCoreLib.GetParam("NEEDCLOSINGDATELOWER"));
                    par.Add(new BasicDBParameter()
                    {
                        Name = "NEEDCLOSINGDATELOWER",
                        NativeType = typeof(DateTime),
                        Value = fd.NeedToCloseDateLowerBound
                    });
                }
                if (RCCoreLib.Assigned(fd.NeedToCloseDateUpperBound))
                {
                    SQLQuery = createWhereSQL(SQLQuery, "CRMSKYSABITOTR.KAPGEREKENTARIH <= " + RCDBCoreLib.GetParam("NEEDCLOSEDATEUPPER"));
                    par.Add(new BasicDBParameter()
                    {
                        Name = "NEEDCLOSEDATEUPPER",
                        NativeType = typeof(DateTime),
                        Value = fd.NeedToCloseDateUpperBound
                    });
                }

                #endregion

                // Fill runs the finished SQL with all collected parameters. The computed columns
                // are added afterwards because they reference the filled columns.
                table = Fill(SQLQuery.ToString(), par.ToArray());                
                return arrangeDataTableRTMColumns(table);
            }
        }

        /// <summary>
        /// With activity details on, attaches two subreports, each passed the current row's
        /// SIKAYETKODU value. The parameter names differ: SIKAYETKODU for the delegate report,
        /// SIKAYET_KODU for the activity report.
        /// </summary>
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            if (fID.PrintComplaintActivityDetails)
            {
                RCSubReport srBasketLoad = RCSubReports.CreateSubReport<ComplaintDelegateReport>();
                srBasketLoad.AddParameter("SIKAYETKODU", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["SIKAYETKODU"]));
                subReportList.Add(srBasketLoad);
                srBasketLoad = RCSubReports.CreateSubReport<ComplaintActivityReport>();
                srBasketLoad.AddParameter("SIKAYET_KODU", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["SIKAYETKODU"]));
                subReportList.Add(srBasketLoad);
            }
        }

        /// <summary>
        /// Keeps the base grouping and, unless the choice is None, adds one table group. Its
        /// grouping field, header and per-group count footer come from the ComplaintListGroupBy
        /// choice. A value not matched by the switch leaves the group empty.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);
            if(fID.ComplaintListGroupBy == ComplaintListGroupBy.None)
                return;

            RCTableGroup pGrp = GInfo.AddNewTableGroup(0, 1, 1);
            switch (fID.ComplaintListGroupBy)
            {
                case ComplaintListGroupBy.ComplaintGroupCode:
                    pGrp.Grouping.GroupingFieldsList.Add(RCReportFieldList["SIKAYETGRUPKODU"]);
                    pGrp.GroupHeaderDataList = CreateCompGroupInfoHeader();
                    // Each group gets a new footer list from the parameterless overload, so groups
                    // never share one FooterFieldDatas instance.
                    pGrp.GroupFooterDataList = FillOrCreateFooterFieldsData();
                    break;
                case ComplaintListGroupBy.CustomerCode:
                    pGrp.Grouping.GroupingFieldsList.Add(RCReportFieldList["MUSTERI_KODU"]);
                    pGrp.GroupHeaderDataList = CreateCustomerInfoHeader();
                    pGrp.GroupFooterDataList = FillOrCreateFooterFieldsData();
                    break;
                case ComplaintListGroupBy.CustRepresenter:
                    pGrp.Grouping.GroupingFieldsList.Add(RCReportFieldList["ILGILENENMUSTERITEMSILCISI"]);
                    pGrp.GroupHeaderDataList = CreateCustRepresenterInfoHeader();
                    pGrp.GroupFooterDataList = FillOrCreateFooterFieldsData();
                    break;
            }
        }

        /// <summary>
        /// One table footer row, matching the single row 0 that FillOrCreateFooterFieldsData fills.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            footerRowDim.TableFooterRowCount = 1;
        }

        /// <summary>
        /// Appends the caption and complaint count to whatever footer fields the base class has
        /// already put in the list.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);
            FillOrCreateFooterFieldsData(footerFields);
        }

    }
}
