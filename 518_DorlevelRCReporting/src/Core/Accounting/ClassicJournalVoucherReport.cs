/*
 * Builds the classic journal voucher accounting report. The nested data class fills one DataTable
 * from a parameterised SQL query: MUHFIS rows are joined to MUHMAS, then left-joined to the
 * project, currency, reference and account plan tables, and a computed column turns the voucher
 * type code into localized text. The outer report reads its filter input in DoBeforeReportSetup,
 * and the other overrides then use the same Print* flags to register report fields, lay out a
 * header for each voucher group, and add group and page footers that sum debit and credit. The SQL
 * select list, the field list and the header captions must use the same column names, and the
 * header and footer column indexes must follow the field order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Style;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.Database;
using Dorlevel.Forerunner;
using Dorlevel.Packages;
using RCFRBridge;

namespace Dorlevel.RCReporting.Core.Accounting
{
    /// <summary>
    ///  Muhasebe Raporlar modülünde Klasik Yevmiye Fişi raporu için RCBaseReport tipinde sınıfdır
    /// </summary>
    public class ClassicJournalVoucherReport : RCStandardReport
    {
        /// <summary>
        /// Filter input for the whole report, set only in DoBeforeReportSetup. Every other override
        /// reads its Print* flags, so they depend on that method having run first. If the input is
        /// not an IFDOfClassicJournalVoucher, the `as` cast leaves this field null.
        /// </summary>
        private IFDOfClassicJournalVoucher fIdClassicJournalVoucher;

        #region Private Methods

        /// <summary>
        /// Data access part of the report. GetDataSet turns the filter input into one SQL statement
        /// with named parameters, runs it through the inherited Fill, and then adds the localized
        /// voucher type column to the result.
        /// </summary>
        private class ClassicJournalVoucherReportDM : global::RCReporting.Common.Accounting.AccountingCommonDM
        {
            #region Used Methods/Fields
            /// <summary>
            /// Global settings object, taken from the bridge once in the constructor. GetDataSet
            /// reads it to decide whether the user number filter applies.
            /// </summary>
            private IGV G_V;
            private RCBaseReport parentReport;
            
            /// <summary>
            /// Localized texts for the five voucher type keys. The order matches the resource list
            /// built in beginSetColumnRTMExpression. It must be filled before
            /// setColumnRTMExpression reads indices 0 to 4.
            /// </summary>
            private String[] fvalues;
            
            /// <summary>
            /// Loads the five voucher type captions in a single GetResources call for the current
            /// logon. GetDataSet calls it first, so fvalues is ready before the computed column is
            /// built after the query.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<Dorlevel.Core.LanguageResource> resList = new List<Dorlevel.Core.LanguageResource>();

                resList.Add(new Dorlevel.Core.LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Account, 702));
                resList.Add(new Dorlevel.Core.LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Account, 703));
                resList.Add(new Dorlevel.Core.LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Account, 704));

                resList.Add(new Dorlevel.Core.LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Account, 1353));
                resList.Add(new Dorlevel.Core.LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Account, 1358));

                // The order of the returned array follows the order of resList, and
                // setColumnRTMExpression relies on that order.
                fvalues = Dorlevel.Core.LanguageContext.GetResources(Dorlevel.Database.LogonDetail.currentLogonDetail, resList);
            }

            /// <summary>
            /// Adds the ACC_VOUCHERTYPEASNAMES column to the filled table. It changes the table
            /// passed in and also returns it; GetDataSet ignores the return value and keeps using
            /// its own reference.
            /// </summary>
            private System.Data.DataTable arrangeDataTableRTMColumns(System.Data.DataTable dtVoucherType)
            {
                DataColumn newColumn = new DataColumn("ACC_VOUCHERTYPEASNAMES", typeof(System.String));
                // A DataColumn with an Expression is computed from the other columns of each row.
                // The table must already hold ACC_VOUCHERTYPE, which the SELECT always includes.
                newColumn.Expression = setColumnRTMExpression(dtVoucherType.Columns["ACC_VOUCHERTYPE"]);
                dtVoucherType.Columns.Add(newColumn);
                return dtVoucherType;
            }

            /// <summary>
            /// Builds the expression text only for the ACC_VOUCHERTYPE column, comparing the name
            /// case-insensitively. Any other column gets an empty string, which makes the new
            /// column a plain column with no expression.
            /// </summary>
            private string setColumnRTMExpression(System.Data.DataColumn dc)
            {
                if (dc.ColumnName.Equals("ACC_VOUCHERTYPE", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Each key character is paired by position with an fvalues entry: the first
                    // key with fvalues[0], the second with fvalues[1], and so on up to the fifth.
                    // The last argument is an empty string.
                    return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("ACC_VOUCHERTYPE", new char[] { 'T', 'E', 'M', 'A', 'K' }, new string[] { fvalues[0], fvalues[1], fvalues[2],fvalues[3],fvalues[4] }, "");
                }
                else
                {
                    return string.Empty;
                }
            }


            #endregion
            /// <summary>
            /// ClassicJournalVoucherReportDM'in constructorudur
            /// </summary>
            /// <param name="parentReport"></param>
            public ClassicJournalVoucherReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;

                // The bridge object is disposed at the end of the using block. Only the IGV
                // reference taken from RCBasisClass is kept in G_V.
                using (FrBridgeGlobal globalBridge = new FrBridgeGlobal())
                {
                    G_V = globalBridge.RCBasisClass as IGV;
                }
            }

            /// <summary>
            /// ClassicJournalVoucherReport tipinin ClassicJournalVoucherReportDM isimli sınıfın GetDataSet metodudur
            /// </summary>
            /// <param name="reportdata">ReportData tipinde parametredir</param>
            /// <returns>DataTable tipinde sonuç döndürür</returns>
            public DataTable GetDataSet(ReportData reportdata)
            {
                // Must run before arrangeDataTableRTMColumns near the end of this method, because
                // the computed column's expression is built from fvalues.
                beginSetColumnRTMExpression();

                // A direct cast, so an input object of another type throws InvalidCastException
                // here instead of giving null.
                IFDOfClassicJournalVoucher fd = (IFDOfClassicJournalVoucher)reportdata.InputData;
                DataTable retValue = new DataTable();
                StringBuilder sql = new StringBuilder("");

                // Parameters are keyed by name. The Contains checks before each Add keep a name
                // from being added twice, which would make Dictionary.Add throw. The values are
                // passed to Fill at the end.
                Dictionary<string, BasicDBParameter> parametersDict = new Dictionary<string, BasicDBParameter>();
                BasicDBParameter param = new BasicDBParameter();

                #region Column Definitions
                // These columns are always selected. ACC_VOUCHERNO, ACC_MONTHCODE and the user
                // number columns are needed by the grouping, the URL expressions and the group
                // header, whatever Print* flags are set.
                sql.Append("SELECT MUHFIS.FISNO ACC_VOUCHERNO, MUHFIS.AY_KODU ACC_MONTHCODE, MUHFIS.SIRA ACC_ORDER, ");
                sql.Append("MUHFIS.HES_KOD ACC_CODE, MUPLAN.HS_ADI ACC_NAME, MUPLAN.HS_YD_ADI ACC_FOREIGNNAME, MUHFIS.ACIKLAMA ACC_DESC, MUHMAS.FISTIP ACC_VOUCHERTYPE");
                // The BA flag splits TUTAR into two columns. For example, a row with BA '2' and
                // TUTAR 150 gives ACC_AMOUNTD 0 and ACC_AMOUNTC 150. A BA value other than '1' or
                // '2' gives 0 in both columns.
                sql.Append(", (CASE MUHFIS.BA WHEN '1' THEN MUHFIS.TUTAR ELSE 0 END) ACC_AMOUNTD");
                sql.Append(", (CASE MUHFIS.BA WHEN '2' THEN MUHFIS.TUTAR ELSE 0 END) ACC_AMOUNTC");
                sql.Append(", MUHMAS.MASACIK1 ACC_USERNO1, MUHMAS.MASACIK2 ACC_USERNO2");
                // Only VoucherDate mode selects TARIH. Both VoucherNo and DocumentDate modes
                // select EVRAKTARIHI as ACC_DOCUMENTDATE. DoFillRCFieldsList and the group header
                // apply the same test, so the field they look up is always in the result.
                if (fd.DateVoucherIntervalType == DateVoucherIntervalType.VoucherDate)
                {
                    sql.Append(", MUHFIS.TARIH ACC_VOUCHERDATE");
                }
                else
                {
                    sql.Append(", MUHFIS.EVRAKTARIHI ACC_DOCUMENTDATE");
                }

                // The optional columns below are selected from the input flags alone. The field
                // list also checks package and G_V support flags for some of them, so a column can
                // be selected but never shown.
                if (fd.PrintDescription2)
                {
                    sql.Append(", MUHFIS.ACIKLAMA2 ACC_DESC2");
                }

                if (fd.PrintDescription3)
                {
                    sql.Append(", MUHFIS.HESAPISMI ACC_DESC3");
                }

                if (fd.PrintReferenceCode)
                {
                    sql.Append(", MUHFIS.REF_KOD ACC_REFCODE");
                }

                if (fd.PrintReferenceDescription)
                {
                    sql.Append(", MUHAREF.GRUP_ISIM ACC_REFDESC");
                }

                if (fd.PrintProjectCode)
                {
                    sql.Append(", PROJE.PROJE_KODU ACC_PROJECT_CODE");
                }

                if (fd.PrintProjectDescription)
                {
                    sql.Append(", PROJE.PROJE_ACIKLAMA ACC_PROJECT_DESC");
                }

                if (fd.PrintQuantity)
                {
                    sql.Append(", MUHFIS.MIKTAR ACC_QUANTITY");
                }

                // The currency name comes from the OPERASYONKUR alias of the currency table, which
                // is joined on MUHFIS.DOVIZTIP below.
                if (fd.PrintOperationFX)
                {
                    sql.Append(", MUHFIS.DOVIZTIP ACC_FXTYPE, OPERASYONKUR.ISIM ACC_FXNAME, MUHFIS.DOVIZTUT ACC_FXAMOUNT");
                }

                if (fd.PrintFirmFX)
                {
                    sql.Append(", MUHFIS.FIRMADOVTIP ACC_FIRMFXTYPE, FIRMAKUR.ISIM ACC_FIRMFXNAME, MUHFIS.FIRMADOVTUT ACC_FIRMFXAMOUNT");
                }

                if (fd.PrintLegalJournalNo)
                {
                    // RES_YEVM_NO is wrapped in RCDBIsNull with "0" as the fallback value and
                    // selected as ACC_LEGALJOURNALNO.
                    sql.Append(", " + RCDBCoreLib.RCDBIsNull("MUHMAS.RES_YEVM_NO", "0") + " ACC_LEGALJOURNALNO");
                }
                #endregion

                // The ON clause is left open here. The optional voucher type, user number and
                // transfer reference conditions are added inside it, and the closing parenthesis
                // is appended after them. For an inner join these conditions filter rows just as
                // WHERE conditions would.
                sql.Append(" FROM " + RCDBCoreLib.GetDBFromTable("MUHFIS") + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("MUHMAS") + " ON ((MUHFIS.AY_KODU = MUHMAS.AY_KODU) AND (MUHFIS.FISNO = MUHMAS.MAS_FISNO)");
                // VoucherType.All adds no condition. Any other value is converted by DBVoucherType
                // and sent as a Char parameter.
                if (fd.VoucherType != VoucherType.All)
                {
                    sql.Append(" AND (MUHMAS.FISTIP = " + RCDBCoreLib.GetParam("VOUCHERTYPE") + ")");
                    param = new BasicDBParameter()
                    {
                        Name = "VOUCHERTYPE",
                        NativeType = typeof(System.Char),
                        Value = new DBVoucherType(fd.VoucherType).ObjectValue
                    };
                    if (!parametersDict.Keys.Contains(param.Name))
                    {
                        parametersDict.Add(param.Name, param);
                    }
                }
                // The user number range is applied only when the global AskUserIdOnIntegration
                // setting is on. If it is off, the bounds in the input are ignored.
                if (G_V.AskUserIdOnIntegration)
                {
                    // Both bounds give a BETWEEN test, one bound gives a >= or <= test, and no
                    // bound gives no condition at all.
                    if (RCCoreLib.Assigned(fd.UserNumberLowerBound) && RCCoreLib.Assigned(fd.UserNumberUpperBound))
                    {
                        sql.Append(" AND (MUHMAS.MASACIK1 BETWEEN " + RCDBCoreLib.GetParam("USERNUMBERLOWER") + " AND " + RCDBCoreLib.GetParam("USERNUMBERUPPER") + ")");
                        // Each bound is prefixed with "KULL:" and sent as a String, so MASACIK1 is
                        // compared as text with that prefix. For example, bounds 5 and 9 become
                        // "KULL:5" and "KULL:9".
                        param = new BasicDBParameter()
                        {
                            Name = "USERNUMBERLOWER",
                            NativeType = typeof(System.String),
                            Value = "KULL:" + fd.UserNumberLowerBound
                        };
                        if (!parametersDict.Keys.Contains(param.Name))
                        {
                            parametersDict.Add(param.Name, param);
                        }
                        param = new BasicDBParameter()
                        {
                            Name = "USERNUMBERUPPER",
                            NativeType = typeof(System.String),
                            Value = "KULL:" + fd.UserNumberUpperBound
                        };
                        if (!parametersDict.Keys.Contains(param.Name))
                        {
                            parametersDict.Add(param.Name, param);
                        }
                    }
                    else if (RCCoreLib.Assigned(fd.UserNumberLowerBound))
                    {
                        // Only the lower bound is set, so MASACIK1 is tested with >= against it.
                        sql.Append(" AND (MUHMAS.MASACIK1 >= " + RCDBCoreLib.GetParam("USERNUMBERLOWER") + ")");
                        param = new BasicDBParameter()
                        {
                            Name = "USERNUMBERLOWER",
                            NativeType = typeof(System.String),
                            Value = "KULL:" + fd.UserNumberLowerBound
                        };
                        if (!parametersDict.Keys.Contains(param.Name))
                        {
                            parametersDict.Add(param.Name, param);
                        }
                    }
                    else if (RCCoreLib.Assigned(fd.UserNumberUpperBound))
                    {
                        // Only the upper bound is set, so MASACIK1 is tested with <= against it.
                        sql.Append(" AND (MUHMAS.MASACIK1 <= " + RCDBCoreLib.GetParam("USERNUMBERUPPER") + ")");
                        param = new BasicDBParameter()
                        {
                            Name = "USERNUMBERUPPER",
                            NativeType = typeof(System.String),
                            Value = "KULL:" + fd.UserNumberUpperBound
                        };
                        if (!parametersDict.Keys.Contains(param.Name))
                        {
                            parametersDict.Add(param.Name, param);
                        }
                    }
                }
                // Zero or a negative value means no transfer reference filter. A positive value
                // must equal MUHMAS.YEDEK8.
                if (fd.TransferReferenceNo > 0)
                {
                    sql.Append(" AND (MUHMAS.YEDEK8 = " + RCDBCoreLib.GetParam("TRANSFERREFNO") + ")");
                    param = new BasicDBParameter()
                    {
                        Name = "TRANSFERREFNO",
                        NativeType = typeof(System.Int32),
                        Value = fd.TransferReferenceNo
                    };
                    if (!parametersDict.Keys.Contains(param.Name))
                    {
                        parametersDict.Add(param.Name, param);
                    }
                }
                // Closes the ON clause opened for the MUHMAS join, after all optional join
                // conditions.
                sql.Append(")");

                // All the joins below are left outer joins, so a MUHFIS row with no matching
                // project, currency, reference or account plan row is still returned, with nulls
                // in those columns. These joins are added even when their columns are not
                // selected.
                sql.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = MUHFIS.PROJE_KODU)");
                // The same currency table is joined twice under two aliases: once for the
                // operation currency (DOVIZTIP) and once for the firm currency (FIRMADOVTIP).
                sql.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable(RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR") + " OPERASYONKUR") + " ON (OPERASYONKUR.SIRA = MUHFIS.DOVIZTIP)");
                sql.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable(RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR") + " FIRMAKUR") + " ON (FIRMAKUR.SIRA = MUHFIS.FIRMADOVTIP)");

                //katalog tablosunun yaratilmasi icin gerekli degil ama olusturuldugu son hali budur..
                sql.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUHAREF") + " ON (MUHAREF.GRUP_KOD = MUHFIS.REF_KOD)");

                // MUPLAN supplies both ACC_NAME and ACC_FOREIGNNAME, and the report shows one or
                // the other depending on AccountNameType.
                sql.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN") + " ON (MUHFIS.HES_KOD = MUPLAN.HESAP_KODU)");

                //Voucher Which Includes Sube or Cost Unit Should Be Printed if IncludeBranchOrCostAccount True
                if (!fd.IncludeBranchesOrEntities)
                {
                    // When branches are excluded, only rows for the current logon's segment value
                    // and rows with SUBE_KODU -1 pass this condition.
                    sql = createWhereSQL(sql, "((MUHFIS.SUBE_KODU = " + Dorlevel.Database.RCDBCoreLib.GetParam("BRANCHCODE") + ") OR (MUHFIS.SUBE_KODU = -1))");
                }
                // The BRANCHCODE parameter is added whether or not the branch condition above was
                // written. Convert.ToInt16 throws if the segment value does not fit in Int16.
                param = new BasicDBParameter()
                {
                    Name = "BRANCHCODE",
                    NativeType = typeof(System.Int16),
                    Value = Convert.ToInt16(Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue)
                };
                if (!parametersDict.Keys.Contains(param.Name))
                {
                    parametersDict.Add(param.Name, param);
                }
                #region Date Interval Type Conditions
                // Each case adds its own range condition and the ORDER BY that ends the statement.
                // An interval type not listed here adds neither a date condition nor an ORDER BY.
                switch (fd.DateVoucherIntervalType)
                {
                    #region  DateVoucherIntervalType.VoucherDate
                    case DateVoucherIntervalType.VoucherDate:
                        // VoucherDate mode keeps rows whose TARIH lies between the two bounds,
                        // both ends included.
                        sql = createWhereSQL(sql, "(MUHFIS.TARIH BETWEEN " + RCDBCoreLib.GetParam("VOUCHERDATELOWER") + " AND " + RCDBCoreLib.GetParam("VOUCHERDATEUPPER") + ")");

                        param = new BasicDBParameter()
                        {
                            Name = "VOUCHERDATELOWER",
                            NativeType = typeof(System.DateTime),
                            Value = fd.VoucherDateLowerBound
                        };
                        if (!parametersDict.Keys.Contains(param.Name))
                        {
                            parametersDict.Add(param.Name, param);
                        }
                        param = new BasicDBParameter()
                        {
                            Name = "VOUCHERDATEUPPER",
                            NativeType = typeof(System.DateTime),
                            Value = fd.VoucherDateUpperBound
                        };
                        if (!parametersDict.Keys.Contains(param.Name))
                        {
                            parametersDict.Add(param.Name, param);
                        }

                        // The ORDER BY is appended only after every createWhereSQL call in this
                        // case, so it stays the last clause of the statement.
                        sql.Append(" ORDER BY MUHFIS.TARIH, MUHFIS.FISNO, MUHFIS.SIRA");
                        break;
                    #endregion

                    #region DateVoucherIntervalType.VoucherNo:
                    case DateVoucherIntervalType.VoucherNo:
                        // VoucherNo mode first limits the rows to one month code, sent as a Byte.
                        sql = createWhereSQL(sql, "(MUHFIS.AY_KODU = " + RCDBCoreLib.GetParam("MONTHCODE") + ")");
                        param = new BasicDBParameter()
                        {
                            Name = "MONTHCODE",
                            NativeType = typeof(System.Byte),
                            Value = fd.MonthCode
                        };
                        if (!parametersDict.Keys.Contains(param.Name))
                        {
                            parametersDict.Add(param.Name, param);
                        }

                        // FISNO bounds are sent as strings, so the BETWEEN compares voucher
                        // numbers as text within the chosen month.
                        sql = createWhereSQL(sql, "(MUHFIS.FISNO BETWEEN " + RCDBCoreLib.GetParam("VOUCHERNOLOWER") + " AND " + RCDBCoreLib.GetParam("VOUCHERNOUPPER") + ")");
                        param = new BasicDBParameter()
                        {
                            Name = "VOUCHERNOLOWER",
                            NativeType = typeof(System.String),
                            Value = fd.VoucherNoLowerBound
                        };
                        if (!parametersDict.Keys.Contains(param.Name))
                        {
                            parametersDict.Add(param.Name, param);
                        }
                        param = new BasicDBParameter()
                        {
                            Name = "VOUCHERNOUPPER",
                            NativeType = typeof(System.String),
                            Value = fd.VoucherNoUpperBound
                        };
                        if (!parametersDict.Keys.Contains(param.Name))
                        {
                            parametersDict.Add(param.Name, param);
                        }

                        // Rows are ordered by month code, then voucher number, then line order, so
                        // the lines of each voucher come out together.
                        sql.Append(" ORDER BY MUHFIS.AY_KODU, MUHFIS.FISNO, MUHFIS.SIRA");
                        break;
                    #endregion

                    #region DateVoucherIntervalType.Document Date:
                    case DateVoucherIntervalType.DocumentDate:
                        // DocumentDate mode filters on EVRAKTARIHI, both ends included, and orders
                        // by that date.
                        sql = createWhereSQL(sql, "(MUHFIS.EVRAKTARIHI BETWEEN " + RCDBCoreLib.GetParam("DOCUMENTDATELOWER") + " AND " + RCDBCoreLib.GetParam("DOCUMENTDATEUPPER") + ")");

                        param = new BasicDBParameter()
                        {
                            Name = "DOCUMENTDATELOWER",
                            NativeType = typeof(System.DateTime),
                            Value = fd.DocumentDateLowerBound
                        };
                        if (!parametersDict.Keys.Contains(param.Name))
                        {
                            parametersDict.Add(param.Name, param);
                        }
                        param = new BasicDBParameter()
                        {
                            Name = "DOCUMENTDATEUPPER",
                            NativeType = typeof(System.DateTime),
                            Value = fd.DocumentDateUpperBound
                        };
                        if (!parametersDict.Keys.Contains(param.Name))
                        {
                            parametersDict.Add(param.Name, param);
                        }

                        sql.Append(" ORDER BY MUHFIS.EVRAKTARIHI, MUHFIS.FISNO, MUHFIS.SIRA");
                        break;
                        #endregion
                }
                #endregion


                // Runs the finished statement through the inherited Fill, passing every collected
                // parameter, whether or not the statement refers to it.
                retValue = base.Fill(sql.ToString(), parametersDict.Values.ToArray());
                #region FillLanguageProps
                // The computed column is added only after Fill, so its expression is evaluated
                // over the loaded ACC_VOUCHERTYPE values.
                arrangeDataTableRTMColumns(retValue);
                #endregion

                return retValue;
            }
        }


        /// <summary>
        /// Builds the header of each voucher group. Rows 0 to 3 hold the voucher number, the
        /// voucher type name, the date and the legal journal or user number. Row 4 holds the column
        /// captions, and their order must match DoFillRCFieldsList so that each caption sits over
        /// its own data column.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForAccVoucherNoGroup()
        {
            FooterFieldDatas retFooterDataList = new FooterFieldDatas();
            
            RCReportCellStyle cellStyle = new RCReportCellStyle();


            int whichColumn = 0;
            using (FrBridgeGlobal globalBridgeClass = new FrBridgeGlobal())
            {
                // G_V is read only inside this using block, to test the currency, reference and
                // project support flags.
                IGV G_V = globalBridgeClass.RCBasisClass as IGV;
                //'Fiş No:'
                retFooterDataList.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_VOUCHERNO"]), cellStyle.GetGroupHeaderCellStyle());
                // Row 0: caption in column 0 and the voucher number value in column 1. Rows 1 and
                // 2 follow the same caption and value pattern.
                retFooterDataList.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_VOUCHERNO"]));
                //'Fiş Tipi:'
                retFooterDataList.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_VOUCHERTYPEASNAMES"]), cellStyle.GetGroupHeaderCellStyle());
                //Mahsup Fişi'nin fiş tipi
                retFooterDataList.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_VOUCHERTYPEASNAMES"]));
                //'Tarihi:'
                retFooterDataList.AddFooterField(2, 0, RCRDLExpressionFactory.CreateCustomRDLExpression((int)Dorlevel.Core.Common.LanguageMode.Group_Account, 533), cellStyle.GetGroupHeaderCellStyle());
                // The same test as in the SQL and the field list, so the date field looked up here
                // is the one that was registered.
                if (fIdClassicJournalVoucher.DateVoucherIntervalType == DateVoucherIntervalType.VoucherDate)
                {
                    //fişin tarihi
                    retFooterDataList.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_VOUCHERDATE"]));
                }
                else
                {
                    retFooterDataList.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_DOCUMENTDATE"]));
                }
                // With the legal journal number, row 3 holds its caption, its value and
                // ACC_USERNO2 in column 2. Without it, ACC_USERNO2 alone goes in column 0.
                if (fIdClassicJournalVoucher.PrintLegalJournalNo)
                {
                    retFooterDataList.AddFooterField(3, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_LEGALJOURNALNO"]), cellStyle.GetGroupHeaderCellStyle());
                    retFooterDataList.AddFooterField(3, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_LEGALJOURNALNO"]));
                    retFooterDataList.AddFooterField(3, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_USERNO2"]));
                }
                else
                {
                    //'İşl No:'
                    retFooterDataList.AddFooterField(3, 0, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_USERNO2"]));
                }

                #region Table Header
                // When none of quantity, code, name or description is printed, the placeholder
                // FAKE_COLUMN keeps a leading column before the amounts. The field list registers
                // FAKE_COLUMN under the same condition, so the lookup succeeds.
                if (!fIdClassicJournalVoucher.PrintQuantity && !fIdClassicJournalVoucher.PrintAccountCode && !fIdClassicJournalVoucher.PrintAccountName && !fIdClassicJournalVoucher.PrintDescription)
                {
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FAKE_COLUMN"]), cellStyle.GetTableHeaderCellStyle()); 
                }
                // whichColumn is increased after each caption, so every printed column takes the
                // next index. For example, with code, name, description and quantity all printed,
                // debit is at 4 and credit at 5.
                if (fIdClassicJournalVoucher.PrintAccountCode)
                {
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_CODE"]), cellStyle.GetTableHeaderCellStyle());
                }
                if (fIdClassicJournalVoucher.PrintAccountName)
                {
                    //'Hesap Adı'
                    if (fIdClassicJournalVoucher.AccountNameType == AccountNameType.Turkish)
                    {
                        retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_NAME"]), cellStyle.GetTableHeaderCellStyle());
                    }
                    else
                    {
                        retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_FOREIGNNAME"]), cellStyle.GetTableHeaderCellStyle());
                    }
                }
                if (fIdClassicJournalVoucher.PrintDescription)
                {
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_DESC"]), cellStyle.GetTableHeaderCellStyle());
                }
                if (fIdClassicJournalVoucher.PrintQuantity)
                {
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_QUANTITY"]), cellStyle.GetTableHeaderCellStyle());
                }
                // The debit and credit captions are always present. The footers place their sums
                // at these same indexes.
                retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_AMOUNTD"]), cellStyle.GetTableHeaderCellStyle());
                retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_AMOUNTC"]), cellStyle.GetTableHeaderCellStyle());
                // The currency captions appear only when the package is not IsPrgNetLite, the
                // currency system is enabled and the flag is set. These are the same three tests
                // the field list uses.
                if (!PackageLib.IsPrgNetLite && G_V.FXSystem && fIdClassicJournalVoucher.PrintOperationFX)
                {
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_FXTYPE"]), cellStyle.GetTableHeaderCellStyle());
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_FXNAME"]), cellStyle.GetTableHeaderCellStyle());
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_FXAMOUNT"]), cellStyle.GetTableHeaderCellStyle());
                }
                if (!PackageLib.IsPrgNetLite && G_V.FXSystem && fIdClassicJournalVoucher.PrintFirmFX)
                {
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_FIRMFXTYPE"]), cellStyle.GetTableHeaderCellStyle());
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_FIRMFXNAME"]), cellStyle.GetTableHeaderCellStyle());
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_FIRMFXAMOUNT"]), cellStyle.GetTableHeaderCellStyle());
                }
                // The reference and project captions use the same package and support checks as
                // DoFillRCFieldsList, in the same order.
                if (!PackageLib.IsPrgNetLite && G_V.RefCodeSupport && fIdClassicJournalVoucher.PrintReferenceCode)
                {
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_REFCODE"]), cellStyle.GetTableHeaderCellStyle());
                }
                if (!PackageLib.IsPrgNetLite && G_V.RefCodeSupport && fIdClassicJournalVoucher.PrintReferenceDescription)
                {
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_REFDESC"]), cellStyle.GetTableHeaderCellStyle());
                }
                if (!PackageLib.IsPrgNetLite && G_V.ProjectSupport && fIdClassicJournalVoucher.PrintProjectCode)
                {
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_PROJECT_CODE"]), cellStyle.GetTableHeaderCellStyle());
                }
                if (!PackageLib.IsPrgNetLite && G_V.ProjectSupport && fIdClassicJournalVoucher.PrintProjectDescription)
                {
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_PROJECT_DESC"]), cellStyle.GetTableHeaderCellStyle());
                }
                // Description 2 and 3 depend only on their input flags, both here and in the field
                // list.
                if (fIdClassicJournalVoucher.PrintDescription2)
                {
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_DESC2"]), cellStyle.GetTableHeaderCellStyle());
                }
                if (fIdClassicJournalVoucher.PrintDescription3)
                {
                    retFooterDataList.AddFooterField(4, whichColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_DESC3"]), cellStyle.GetTableHeaderCellStyle());
                }
                #endregion

            }
            return retFooterDataList;
        }


        /// <summary>
        /// Builds the footer of each voucher group: a label and the debit and credit sums on row 0,
        /// and optionally the prepared, controlled and confirmed block on rows 1 and 2.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForAccVoucherNoGroup()
        {
            FooterFieldDatas retFooterDataList = new FooterFieldDatas();

            // Computes where the footer label goes so that the two sums fall under the debit and
            // credit columns. It starts at 2, adds 1 when quantity is printed, and subtracts 1 for
            // each of code, name and description that is not printed. For example, with all four
            // printed: 2+1=3, so the label is at 3 and the sums at 4 and 5, matching the header.
            int whichColumn = 2;
            if (fIdClassicJournalVoucher.PrintQuantity)
            {
                whichColumn++;
            }
            if (!fIdClassicJournalVoucher.PrintAccountCode)
            {
                whichColumn--;
            }
            if (!fIdClassicJournalVoucher.PrintAccountName)
            {
                whichColumn--;
            }
            if (!fIdClassicJournalVoucher.PrintDescription)
            {
                whichColumn--;
            }
            // With none of the four columns printed the result is 2-3=-1. It is raised to 0, so
            // the label sits under FAKE_COLUMN and the sums fall at 1 and 2.
            if (whichColumn < 0)
            {
                whichColumn = 0;
            }
            // The sums use RCRDLFunctions.Sum over the amount fields. Placed in the group footer,
            // they total the lines of one voucher.
            retFooterDataList.AddFooterField(0, whichColumn++, RCRDLExpressionFactory.CreateCustomRDLExpression((int)Dorlevel.Core.Common.LanguageMode.Group_Account, 644));//AKTARIM Verirken 
            retFooterDataList.AddFooterField(0, whichColumn++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_AMOUNTD"], RCRDLFunctions.Sum));//AKTARIM Verirken Borc alana SUM lar cekilir
            retFooterDataList.AddFooterField(0, whichColumn++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_AMOUNTC"], RCRDLFunctions.Sum));//AKTARIM Verirken Alac alana SUM lar cekilir
            
            // When enabled, row 1 holds the three fixed captions and row 2 holds the entered
            // names. This is why DoFillGroupingInformation reserves three footer rows instead of
            // one.
            if(fIdClassicJournalVoucher.PrintPreparedControlledConfirmedBy)
            {
                retFooterDataList.AddFooterField(1, 0, RCRDLExpressionFactory.CreateCustomRDLExpression((int)Dorlevel.Core.Common.LanguageMode.Group_Account, 724));
                retFooterDataList.AddFooterField(1, 1, RCRDLExpressionFactory.CreateCustomRDLExpression((int)Dorlevel.Core.Common.LanguageMode.Group_Account, 824));
                retFooterDataList.AddFooterField(1, 2, RCRDLExpressionFactory.CreateCustomRDLExpression((int)Dorlevel.Core.Common.LanguageMode.Group_Account, 725));

                // A null name becomes an empty string, so the cell is still created and just shows
                // nothing.
                retFooterDataList.AddFooterField(2, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(fIdClassicJournalVoucher.PreparedBy == null ? string.Empty : fIdClassicJournalVoucher.PreparedBy));
                retFooterDataList.AddFooterField(2, 1, RCRDLExpressionFactory.CreateCustomRDLExpression(fIdClassicJournalVoucher.ControlledBy == null ? string.Empty : fIdClassicJournalVoucher.ControlledBy));
                retFooterDataList.AddFooterField(2, 2, RCRDLExpressionFactory.CreateCustomRDLExpression(fIdClassicJournalVoucher.ConfirmedBy == null ? string.Empty : fIdClassicJournalVoucher.ConfirmedBy));
            }

            return retFooterDataList;
        }
        #endregion
        #region Overrides
        /// <summary>
        /// ClassicJournalVoucherReport tipinin DoAddFullAssemblyNames metodudur
        /// </summary>
        /// <param name="assemblyName">List(String) tipinde parametredir</param>
        protected override void DoAddFullAssemblyNames(List<string> assemblyName)
        {
            // The custom VB code names Dorlevel.Catalog.Catalogs.Code.Core.Account, so its
            // assembly must be referenced by the report.
            base.DoAddFullAssemblyNames(assemblyName);

            assemblyName.Add(typeof(Account).Assembly.FullName);
        }

        /// <summary>
        /// ClassicJournalVoucherReport tipinin DoGetCustomVBCode metodudur
        /// </summary>
        /// <returns>System.String tipinde sonuç döndürür</returns>
        protected override string DoGetCustomVBCode()
        {
            // Returns VB code that is embedded in the report. The voucher and account fields call
            // its functions through their Url expressions, so the function names here must match
            // those expressions.
            StringBuilder strCode = new StringBuilder();

            // Passes the voucher number and month code in a Hashtable to GetExtendedUrl. Both
            // values are needed to identify a voucher, because voucher numbers are filtered within
            // a month code.
            strCode.AppendLine("Public Function GetVoucherUrl(VoucherNo As Object, MonthCode As Object) As String");

            strCode.AppendLine("  Dim result As String = \"\"");
            strCode.AppendLine("  Dim ht As New System.Collections.Hashtable()");
            // The Hashtable keys and the catalog code are constants from the Account type, which
            // is why DoAddFullAssemblyNames adds that assembly.
            strCode.AppendLine("  ht.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.VOUCHER_CODE, VoucherNo)");
            strCode.AppendLine("  ht.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.ConsumeKeys.VoucherMonthCode, MonthCode)");


            strCode.AppendLine("  result = GetExtendedUrl(Dorlevel.Catalog.Catalogs.Code.Core.Account.VOUCHER_CODE, ht)");
            strCode.AppendLine("  Return result");
            strCode.AppendLine("End Function");


            // The account link needs only the account code, so it calls GetUrl with a single
            // value.
            strCode.AppendLine("Public Function GetAccountUrl(AccountNo As Object) As String");

            strCode.AppendLine("  Dim result As String = \"\"");

            strCode.AppendLine("  result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE, AccountNo)");
            strCode.AppendLine("  Return result");
            strCode.AppendLine("End Function");

            return strCode.ToString();
        }

        /// <summary>
        /// ClassicJournalVoucherReport tipinin DoFillRCFieldsList metodudur
        /// </summary>
        /// <param name="RFields">RCReportFields tipinde parametredir</param>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // Registers the report fields, with whichColumn giving each field's index. Every
            // Print* test here must match the SQL select list and the caption row in
            // CreateGroupHeaderForAccVoucherNoGroup, or a field lookup by name will fail or
            // columns will shift.
            using (FrBridgeGlobal globalBridgeClass = new FrBridgeGlobal())
            {
                #region G_v definitions
                IGV G_V = globalBridgeClass.RCBasisClass as IGV;
                #endregion

                int whichColumn = 0;
                #region Table Columns
                // The voucher number is the grouping field, and its link expression reads
                // ACC_MONTHCODE, which is registered at the end of this method.
                RFields.AddRCReportTextField("ACC_VOUCHERNO", whichColumn++, true, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 532).Url = "Code.GetVoucherUrl(Fields!ACC_VOUCHERNO.Value, Fields!ACC_MONTHCODE.Value)";
                // Only one of the two date fields is registered, following the same test as the
                // SQL. Both use the same caption resource.
                if (fIdClassicJournalVoucher.DateVoucherIntervalType == DateVoucherIntervalType.VoucherDate)
                {
                    RFields.AddRCReportDateField("ACC_VOUCHERDATE", whichColumn++, true, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 533);
                }
                else
                {
                    RFields.AddRCReportDateField("ACC_DOCUMENTDATE", whichColumn++, true, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 533);
                    //"TARİHİ:"
                }
                // This field reads the column computed after Fill, not a database column.
                RFields.AddRCReportTextField("ACC_VOUCHERTYPEASNAMES", whichColumn++, true, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 714);
                if (fIdClassicJournalVoucher.PrintLegalJournalNo)
                {
                    RFields.AddRCReportIntegerField("ACC_LEGALJOURNALNO", whichColumn++, true, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 1238);
                }

                // The user number fields are registered with empty captions. The group header uses
                // ACC_USERNO2 as a value, not as a caption.
                RFields.AddRCReportTextField("ACC_USERNO1", whichColumn++, true, "");
                RFields.AddRCReportTextField("ACC_USERNO2", whichColumn++, true, "");

                #region Table Header
                // Registered under the same condition that CreateGroupHeaderForAccVoucherNoGroup
                // uses to show it.
                if (!fIdClassicJournalVoucher.PrintQuantity && !fIdClassicJournalVoucher.PrintAccountCode && !fIdClassicJournalVoucher.PrintAccountName && !fIdClassicJournalVoucher.PrintDescription)
                {
                    RFields.AddRCReportTextField("FAKE_COLUMN", whichColumn++, "");
                }

                if (fIdClassicJournalVoucher.PrintAccountCode)
                {
                    // The Url expression calls GetAccountUrl from DoGetCustomVBCode.
                    RFields.AddRCReportTextField("ACC_CODE", whichColumn++, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 503).Url = "Code.GetAccountUrl(Fields!ACC_CODE.Value)";
                }
                if (fIdClassicJournalVoucher.PrintAccountName)
                {
                    //'Hesap Adı'
                    if (fIdClassicJournalVoucher.AccountNameType == AccountNameType.Turkish)
                    {
                        // Either ACC_NAME or ACC_FOREIGNNAME is registered, never both, with the
                        // same caption and a width of 250.
                        RFields.AddRCReportTextField("ACC_NAME", whichColumn++, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 706).ColumnWidth = 250;
                    }
                    else
                    {
                        RFields.AddRCReportTextField("ACC_FOREIGNNAME", whichColumn++, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 706).ColumnWidth = 250;
                    }
                }
                if (fIdClassicJournalVoucher.PrintDescription)
                {
                    RFields.AddRCReportTextField("ACC_DESC", whichColumn++, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 541);
                }
                if (fIdClassicJournalVoucher.PrintQuantity)
                {
                    RFields.AddRCReportFloatPointField("ACC_QUANTITY", whichColumn++, Dorlevel.Data.NDSType.Quantity, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 609);
                }
                // The debit and credit fields are always registered, and the group and page
                // footers sum them.
                RFields.AddRCReportFloatPointField("ACC_AMOUNTD", whichColumn++, Dorlevel.Data.NDSType.Amount, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 522);
                RFields.AddRCReportFloatPointField("ACC_AMOUNTC", whichColumn++, Dorlevel.Data.NDSType.Amount, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 523);
                // These package and support tests can hide a column that the SQL selected because
                // its input flag was set.
                if (!PackageLib.IsPrgNetLite && G_V.FXSystem && fIdClassicJournalVoucher.PrintOperationFX)
                {
                    RFields.AddRCReportTextField("ACC_FXTYPE", whichColumn++,(int)Dorlevel.Core.Common.LanguageMode.Group_Account,580);
                    RFields.AddRCReportTextField("ACC_FXNAME", whichColumn++,(int)Dorlevel.Core.Common.LanguageMode.Group_Account,715);
                    RFields.AddRCReportFloatPointField("ACC_FXAMOUNT", whichColumn++, Dorlevel.Data.NDSType.Amount, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 716);
                }
                if (!PackageLib.IsPrgNetLite && G_V.FXSystem && fIdClassicJournalVoucher.PrintFirmFX)
                {
                    RFields.AddRCReportTextField("ACC_FIRMFXTYPE", whichColumn++,(int)Dorlevel.Core.Common.LanguageMode.Group_Account,717);
                    RFields.AddRCReportTextField("ACC_FIRMFXNAME", whichColumn++, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 718);
                    RFields.AddRCReportFloatPointField("ACC_FIRMFXAMOUNT", whichColumn++, Dorlevel.Data.NDSType.Amount, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 719);
                }
                if (!PackageLib.IsPrgNetLite && G_V.RefCodeSupport && fIdClassicJournalVoucher.PrintReferenceCode)
                {
                    RFields.AddRCReportTextField("ACC_REFCODE", whichColumn++, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 539);
                }
                if (!PackageLib.IsPrgNetLite && G_V.RefCodeSupport && fIdClassicJournalVoucher.PrintReferenceDescription)
                {
                    RFields.AddRCReportTextField("ACC_REFDESC", whichColumn++, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 1825);
                }
                if(!PackageLib.IsPrgNetLite && G_V.ProjectSupport && fIdClassicJournalVoucher.PrintProjectCode)
                {
                    RFields.AddRCReportTextField("ACC_PROJECT_CODE", whichColumn++, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 1249);
                }
                if(!PackageLib.IsPrgNetLite && G_V.ProjectSupport && fIdClassicJournalVoucher.PrintProjectDescription)
                {
                    RFields.AddRCReportTextField("ACC_PROJECT_DESC", whichColumn++, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 1223);
                }
                if (fIdClassicJournalVoucher.PrintDescription2)
                {
                    RFields.AddRCReportTextField("ACC_DESC2", whichColumn++, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 536);
                }
                if (fIdClassicJournalVoucher.PrintDescription3)
                {
                    RFields.AddRCReportTextField("ACC_DESC3", whichColumn++, (int)Dorlevel.Core.Common.LanguageMode.Group_Account, 1813);
                }
                #endregion

                // The month code is registered last, so it does not shift the indexes of the
                // visible columns. It is needed only by the voucher number link.
                RFields.AddRCReportIntegerField("ACC_MONTHCODE", whichColumn++, true, "");
                #endregion
            }
        }

        /// <summary>
        /// ClassicJournalVoucherReport tipinin DoFillReportHeaderDescriptionText metodudur
        /// </summary>
        /// <param name="reportDescription">ReportDescription tipinde parametredir</param>
        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);

            // Both casts expect the input object to implement those types and throw if it does
            // not. The description is set only when the printer options ask for a caption.
            if (((Dorlevel.Database.DAL.FilterInputData)this.fIdClassicJournalVoucher).Printer.PrintCaption)
            {
                // The description is the month code as text followed by one localized resource.
                reportDescription.SetReportDescription(new Dorlevel.Core.CaptionResource[] {
                        ((Dorlevel.DAL.Core.Accounting.Reports.IFDOfJournalVoucherCommon)this.fIdClassicJournalVoucher).MonthCode.ToString(),
                        LangResFactory.New((int)Dorlevel.Core.Common.LanguageMode.Group_Account, 818)});

            }
        }

        /// <summary>
        /// ClassicJournalVoucherReport tipinin DoFillGroupingInformation metodudur
        /// </summary>
        /// <param name="GInfo">RCReportGroupingInformation tipinde parametredir</param>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);
            
            // Must match the footer rows built in CreateGroupFooterForAccVoucherNoGroup: one row
            // normally, three when the prepared, controlled and confirmed block is printed.
            int lastGroupFooterFixedTableRowCount = 1;
            
            if (fIdClassicJournalVoucher.PrintPreparedControlledConfirmedBy)
            {
                lastGroupFooterFixedTableRowCount = 3;
            }

            // The 5 matches the five rows, 0 to 4, that CreateGroupHeaderForAccVoucherNoGroup
            // fills.
            RCTableGroup TableGroup = GInfo.AddNewTableGroup(0, 5, lastGroupFooterFixedTableRowCount);

            #region Group on ACC_VOUCHERNO Field
            // One group per ACC_VOUCHERNO value. The ORDER BY in each date mode keeps the lines of
            // a voucher together.
            TableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["ACC_VOUCHERNO"]);
            TableGroup.EnableToggling = true;

            //Group Header olarak Fiş No ve Fiş tipinin basılması
            TableGroup.GroupHeaderDataList = CreateGroupHeaderForAccVoucherNoGroup();
            //Aktarılan Toplam Alacak ve Aktarilan Toplam Borc yazdırılması
            TableGroup.GroupFooterDataList = CreateGroupFooterForAccVoucherNoGroup();
            #endregion
        }

        /// <summary>
        ///  ClassicJournalVoucherReport'ün DoGetDataTable metodudur.
        /// </summary>
        /// <param name="dataParams">RCDataParameterCollection tipinde parametredir</param>
        /// <returns>DataTable tipinde sonuç döndürür</returns>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The data class runs inside a client DB session opened for the report's logon, and
            // both are disposed when the data is returned.
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (ClassicJournalVoucherReportDM dm = new ClassicJournalVoucherReportDM(this))
                {
                    return dm.GetDataSet(GetReportData);
                }
            }
        }

        /// <summary>
        /// ClassicJournalVoucherReport tipinin DoFillPageFooterDataList metodudur
        /// </summary>
        /// <param name="footerFields">FooterFieldDatas tipinde parametredir</param>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            // Uses the same start-at-2 column calculation as
            // CreateGroupFooterForAccVoucherNoGroup, so the page footer label and sums line up
            // with the debit and credit columns.
            int whichColumn = 2;

            if (fIdClassicJournalVoucher.PrintQuantity)
            {
                whichColumn++;
            }
            if (!fIdClassicJournalVoucher.PrintAccountCode)
            {
                whichColumn--;
            }
            if (!fIdClassicJournalVoucher.PrintAccountName)
            {
                whichColumn--;
            }
            if (!fIdClassicJournalVoucher.PrintDescription)
            {
                whichColumn--;
            }
            if (whichColumn < 0)
            {
                whichColumn = 0;
            }
            //Önceki sayfadan devreden
            footerFields.AddFooterField(0, whichColumn++, RCRDLExpressionFactory.CreateCustomRDLExpression((int)Dorlevel.Core.Common.LanguageMode.Group_Account, 644));//AKTARIM Verirken 
            // These page footer sums use the same Sum expressions over ACC_AMOUNTD and ACC_AMOUNTC
            // as the group footer.
            footerFields.AddFooterField(0, whichColumn++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_AMOUNTD"], RCRDLFunctions.Sum));//AKTARIM Verirken Borc alana SUM lar cekilir
            footerFields.AddFooterField(0, whichColumn++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_AMOUNTC"], RCRDLFunctions.Sum));//AKTARIM Verirken Alac alana SUM lar cekilir
        }

        /// <summary>
        /// ClassicJournalVoucherReport tipinin DoBeforeReportSetup metodudur
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            // Uses an `as` cast, so input of another type leaves the field null.
            this.fIdClassicJournalVoucher = this.GetReportData.InputData as IFDOfClassicJournalVoucher;
        }

        /// <summary>
        /// ClassicJournalVoucherReport tipinin DoFillHeaderFooterRowCounts metodudur
        /// </summary>
        /// <param name="footerRowDim">FootersRowDimentions tipinde parametredir</param>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            // The table header row count is set to -1 after the base values are filled.
            footerRowDim.TableHeaderRowCount = -1;
        }
        #endregion

        #region Report Constructors
        /// <summary>
        /// ClassicJournalVoucherReport tipinin constructorudur.
        /// </summary>
        /// <param name="reportData">ReportData tipinde parametredir</param>
        /// <param name="reportId">Integer tipinde parametredir</param>
        public ClassicJournalVoucherReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
        #endregion
    }
}
