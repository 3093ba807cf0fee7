/*
 * Builds a sub-report that lists the voucher lines of one account, grouped by month code, with
 * three footer rows per month for period sums, cumulative totals and the closing balance.
 * DoBeforeReportSetup stores the ledger options from the report input, and both the field list and
 * the group footer read that stored copy, so setup has to run before them. The account code and
 * the opening cumulative figures come in as report parameters. DoGetDataTable passes them to the
 * nested data module, which returns rows whose columns match the fields declared here. The voucher
 * number is given a link through a custom VB function.
 */
using System;
using RCReporting.Common.Accounting;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.DAL.Core.Common;
using System.Data;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.POPS.Core.Accounting.Reports.Common;
using Dorlevel.DAL.Core.Accounting.Reports.Common;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using System.Collections.Generic;
using System.Text;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Forerunner;

namespace Dorlevel.RCReporting.Core.Accounting
{
    public partial class GeneralLedgerVoucherTraSubReport : RCStandardReport, ISubReport
    {
        public GeneralLedgerVoucherTraSubReport(ReportData reportData, int reportId) : base(reportData, reportId) { }

        /// <summary>
        /// Ledger options cast from the report input in DoBeforeReportSetup. Its PrintQuantity,
        /// AccountNameType and print flags decide which fields and footer cells exist. The field is
        /// null before setup runs, and also when the input is not an IFDOfGeneralLedger, because
        /// the cast uses `as`.
        /// </summary>
        private IFDOfGeneralLedger fIdGeneralLedgerDetail;

        #region Group Item
        /// <summary>
        /// Builds the three footer rows of the month-code group. Each row has a label in cell 6 and
        /// values from cell 7 on. Row 0 holds period sums, row 1 the cumulative totals and row 2
        /// the balance, split into a debit cell and a credit cell. Quantity cells are added only
        /// when PrintQuantity is set, matching the fields added in DoFillRCFieldsList.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForAccMonthCodeGroup()
        {
            FooterFieldDatas result = new FooterFieldDatas();

            // Row 0 sums the per-row debit and credit amounts over the group, so it shows only the
            // movement within that month code.
            result.AddFooterField(0, 6, RCRDLExpressionFactory.CreateCustomRDLExpression(12, 793));

            int baseFieldIndex = 7;
            int fieldIndex;
            fieldIndex = baseFieldIndex;
            result.AddFooterField(0, fieldIndex++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_AMOUNTD"], RCRDLFunctions.Sum));
            result.AddFooterField(0, fieldIndex++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_AMOUNTC"], RCRDLFunctions.Sum));

            if (fIdGeneralLedgerDetail.PrintQuantity)
            {
                // One index is skipped, so one empty cell separates the two amount cells from the
                // two quantity cells.
                fieldIndex++;
                result.AddFooterField(0, fieldIndex++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_QUANTITYD"], RCRDLFunctions.Sum));
                result.AddFooterField(0, fieldIndex++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_QUANTITYC"], RCRDLFunctions.Sum));
            }

            // Row 1 takes Last rather than Sum. Every data row already carries running totals that
            // include the opening amounts, so the group's last row holds the cumulative figure up
            // to the end of the month.
            result.AddFooterField(1, 6, RCRDLExpressionFactory.CreateCustomRDLExpression(12, 792));
            fieldIndex = baseFieldIndex;
            result.AddFooterField(1, fieldIndex++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALAMOUNTD"], RCRDLFunctions.Last));
            result.AddFooterField(1, fieldIndex++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALAMOUNTC"], RCRDLFunctions.Last));

            if (fIdGeneralLedgerDetail.PrintQuantity)
            {
                fieldIndex++;
                result.AddFooterField(1, fieldIndex++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALQUANTITYD"], RCRDLFunctions.Last));
                result.AddFooterField(1, fieldIndex++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALQUANTITYC"], RCRDLFunctions.Last));
            }

            string expression=string.Empty;
            
            // Row 2 shows the net of the last cumulative totals, rounded to 4 decimals and placed
            // in one cell only. For example, last debit 1500 and last credit 1200 give 300 in the
            // debit cell and 0 in the credit cell. The reverse figures give 0 and 300, and equal
            // totals give 0 in both.
            result.AddFooterField(2, 6, RCRDLExpressionFactory.CreateCustomRDLExpression(12, 772));
            fieldIndex = baseFieldIndex;            
            //expresiion=((TOTAL AMOUNT D) LAST) - ( (TOTAL AMOUNT C) LAST) Functions; //Functions yapısı içerisinde LAST fonksiyonu geçmektedir.
            expression = "=cdbl(IIf((last(Round(Fields!ACC_TOTALAMOUNTD.Value,4))-last(Round(Fields!ACC_TOTALAMOUNTC.Value,4)) > 0),"
                            + "Round(last(Round(Fields!ACC_TOTALAMOUNTD.Value,4))-last(Round(Fields!ACC_TOTALAMOUNTC.Value,4)),4),0))";
            result.AddFooterField(2, fieldIndex++, RCRDLExpressionFactory.CreateCustomRDLExpression(expression)).TextAlign = TextAlign.General.ToString();
            //expresiion=((TOTAL AMOUNT C) LAST) - ( (TOTAL AMOUNT D) LAST); //Functions yapısı içerisinde LAST fonksiyonu geçmektedir.
            expression = "=cdbl(IIf((last(Round(Fields!ACC_TOTALAMOUNTC.Value,4))-last(Round(Fields!ACC_TOTALAMOUNTD.Value,4)) > 0),"
                            + "Round(last(Round(Fields!ACC_TOTALAMOUNTC.Value,4))-last(Round(Fields!ACC_TOTALAMOUNTD.Value,4)),4),0))";
            result.AddFooterField(2, fieldIndex++, RCRDLExpressionFactory.CreateCustomRDLExpression(expression)).TextAlign = TextAlign.General.ToString();

            if (fIdGeneralLedgerDetail.PrintQuantity)
            {
                fieldIndex++;
                // Same debit/credit balance split as for amounts, applied to the cumulative
                // quantity totals.
                expression = "=cdbl(IIf((last(Round(Fields!ACC_TOTALQUANTITYD.Value,4))-last(Round(Fields!ACC_TOTALQUANTITYC.Value,4)) > 0),"
                                + "Round(last(Round(Fields!ACC_TOTALQUANTITYD.Value,4))-last(Round(Fields!ACC_TOTALQUANTITYC.Value,4)),4),0))";
                result.AddFooterField(2, fieldIndex++, RCRDLExpressionFactory.CreateCustomRDLExpression(expression)).TextAlign = TextAlign.General.ToString();
                expression = "=cdbl(IIf((last(Round(Fields!ACC_TOTALQUANTITYC.Value,4))-last(Round(Fields!ACC_TOTALQUANTITYD.Value,4)) > 0),"
                                + "Round(last(Round(Fields!ACC_TOTALQUANTITYC.Value,4))-last(Round(Fields!ACC_TOTALQUANTITYD.Value,4)),4),0))";
                result.AddFooterField(2, fieldIndex++, RCRDLExpressionFactory.CreateCustomRDLExpression(expression)).TextAlign = TextAlign.General.ToString();
            }

            return result;
        }
        #endregion

        #region Sub Report Things
        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            reportParamterList.Add(new RCReportParameterDef("ACC_CODE", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_CUMUL_AMOUNTD", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_CUMUL_AMOUNTC", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_AMOUNT_BALANCE", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_CUMUL_QUANTITYD", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_CUMUL_QUANTITYC", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_QUANTITY_BALANCE", RCReportParameters.DataType.String, true));
    }

        /// <summary>
        /// The table footer is switched off, so the only totals in this sub-report are the
        /// month-code group footer rows.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            footerRowDim.TableFooterRowCount = -1; //Table footer does not exist
        }

        protected override void DoAddFullAssemblyNames(List<string> assemblyName)
        {
            base.DoAddFullAssemblyNames(assemblyName);
            // The custom VB code names members of Dorlevel.Catalog.Catalogs.Code.Core.Account, so
            // the assembly that holds that type is added to the report's references.
            assemblyName.Add(typeof(Account).Assembly.FullName);
        }

        protected override String DoGetCustomVBCode()
        {
            StringBuilder sb = new StringBuilder();

            // Report-side function used by the ACC_VOUCHERNO link. It puts the voucher number and
            // the month code into a hashtable under the Account catalog keys and returns what
            // GetExtendedUrl builds from them. Both values are passed because the data module
            // identifies a voucher by its FISNO together with its AY_KODU.
            sb.AppendLine("Public Function GetVoucherUrl(VoucherNo As Object, MonthCode As Object) As String");
            sb.AppendLine("  Dim result As String = \"\"");
            sb.AppendLine("  Dim ht As New System.Collections.Hashtable()");
            sb.AppendLine("  ht.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.VOUCHER_CODE, VoucherNo)");
            sb.AppendLine("  ht.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.ConsumeKeys.VoucherMonthCode, MonthCode)");
            sb.AppendLine("  result = GetExtendedUrl(Dorlevel.Catalog.Catalogs.Code.Core.Account.VOUCHER_CODE, ht)");
            sb.AppendLine("  Return result");
            sb.AppendLine("End Function");

            return sb.ToString();
        }
        #endregion

        #region ISubReport Members

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            using (FrBridgeGlobal bridgeGlobal = new FrBridgeGlobal())
            {                
                // The bridge's RefCodeSupport and ProjectSupport flags decide below whether the
                // reference and project columns can appear at all.
                RCFRBridge.IGV bridgeGV = bridgeGlobal.RCBasisClass as RCFRBridge.IGV;

                // The counter sets column order. Every optional field that is added shifts the
                // index of all later fields, so moving or adding a conditional field changes the
                // positions that follow it.
                Int32 i = 0;
                RFields.AddRCReportTextField("ACC_MONTHCODE", i++, true, String.Empty);

                //Tarih Alanı
                RFields.AddRCReportDateField("ACC_DATE", i++, 12, 533);

                //Belge No Alanı
                RCReportField reportField = RFields.AddRCReportTextField("ACC_VOUCHERNO", i++, 12, 532);
                // Expression evaluated per row. It calls the GetVoucherUrl function from
                // DoGetCustomVBCode with the row's voucher number and month code.
                reportField.Url = "Code.GetVoucherUrl(Fields!ACC_VOUCHERNO.Value, Fields!ACC_MONTHCODE.Value)";

                //Satır No
                RFields.AddRCReportTextField("ACC_NO", i++, 12, 1393);

                //Fiş Madde No
                RFields.AddRCReportTextField("ACC_JOURNALITEMNO", i++, 12, 1346);

                //Açıklama Alanı
                RFields.AddRCReportTextField("ACC_DESC", i++, 12, 541);
                
                // A filter POPS object is created only so that its AccountCodeLowerBound item,
                // with a new language resource attached, can define the ACC_CODE column. That
                // column is then widened to 200.
                IFDOfAccountingGeneralFilterPOPS<IFDOfAccountingGeneralFilter> popDummyAccGen = new IFDOfAccountingGeneralFilterPOPS<IFDOfAccountingGeneralFilter>();
                popDummyAccGen["AccountCodeLowerBound"].LanguageResource=new LanguageResource(12, 503);
                var reportFieldAccCode = RFields.AddRCReportFieldWithPop("ACC_CODE", i++, popDummyAccGen["AccountCodeLowerBound"]);
                reportFieldAccCode.ColumnWidth = 200;

                //Hesap Adı - Karşı Hesap Adı Alanı
                if (fIdGeneralLedgerDetail.AccountNameType == AccountNameType.Turkish)
                {
                    // At most one name column is added: ACC_NAME for Turkish and ACC_FOREIGNNAME
                    // for Other. Any other AccountNameType adds no name column.
                    RFields.AddRCReportTextField("ACC_NAME", i++, 12, 706);
                }
                else if (fIdGeneralLedgerDetail.AccountNameType == AccountNameType.Other)
                {
                    RFields.AddRCReportTextField("ACC_FOREIGNNAME", i++, 12, 706);
                }
                
                RFields.AddRCReportFloatPointField("ACC_AMOUNTD", i++, NDSType.Amount, 12, 522);
                RFields.AddRCReportFloatPointField("ACC_AMOUNTC", i++, NDSType.Amount, 12, 523);
                RFields.AddRCReportFloatPointField("ACC_AMOUNTBALANCE", i++, NDSType.Amount, 12, 772);

                // These running totals are what footer row 1 and row 2 read with Last, so they
                // must stay in the field list even though the visible amounts are the per-row
                // ones.
                RFields.AddRCReportFloatPointField("ACC_TOTALAMOUNTD", i++, true, NDSType.Amount, 12, 522);
                RFields.AddRCReportFloatPointField("ACC_TOTALAMOUNTC", i++, true, NDSType.Amount, 12, 523);

                // The quantity fields exist only when PrintQuantity is set. In the same case the
                // data module adds the quantity columns and the footer adds the quantity cells.
                if (fIdGeneralLedgerDetail.PrintQuantity)
                {
                    RFields.AddRCReportFloatPointField("ACC_QUANTITYD", i++, NDSType.Quantity, 12, 524);
                    RFields.AddRCReportFloatPointField("ACC_QUANTITYC", i++, NDSType.Quantity, 12, 525);
                    RFields.AddRCReportFloatPointField("ACC_QUANTITYBALANCE", i++, NDSType.Quantity, 12, 1279);

                    RFields.AddRCReportFloatPointField("ACC_TOTALQUANTITYD", i++, true, NDSType.Quantity, 12, 524);
                    RFields.AddRCReportFloatPointField("ACC_TOTALQUANTITYC", i++, true, NDSType.Quantity, 12, 525);
                }
                // Reference columns need both a package that is not the Lite edition and
                // reference-code support on the bridge. After that, each column is added by its
                // own print flag.
                if (!PackageLib.IsPrgNetLite && bridgeGV.RefCodeSupport)
                {
                    if (fIdGeneralLedgerDetail.PrintReferenceCode)
                    {
                        RFields.AddRCReportTextField("ACC_REFCODE", i++, 12, 630);
                    }

                    if (fIdGeneralLedgerDetail.PrintReferenceDescription)
                    {
                        RFields.AddRCReportTextField("ACC_REFNAME", i++, 12, 1825);
                    }
                }

                // Project columns follow the same rule, gated by the bridge's ProjectSupport and
                // then by each project print flag.
                if (!PackageLib.IsPrgNetLite && bridgeGV.ProjectSupport)
                {
                    if (fIdGeneralLedgerDetail.PrintProjectCode)
                    {
                        RFields.AddRCReportTextField("ACC_PROJECT_CODE", i++, 12, 1222);
                    }

                    if (fIdGeneralLedgerDetail.PrintProjectDescription)
                    {
                        RFields.AddRCReportTextField("ACC_PROJECT_NAME", i++, 12, 1223);
                    }
                }
            }
        }

        #region ISubReport Members

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The client database session stays open for the whole data-module call and is
            // disposed after the table has been returned.
            using (ClientDBSession clDBSession = new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (GeneralLedgerVoucherTraSubReportDM generalLedgerSubReportDM = new GeneralLedgerVoucherTraSubReportDM(this))
                {
                    return generalLedgerSubReportDM.GetDataSet(GetReportData, dataParams);
                }
            }
        }

        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fIdGeneralLedgerDetail = GetReportData.InputData as IFDOfGeneralLedger;
        }

        protected override void DoFillGroupingInformation(Reporting.Grouping.RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);
            // The month-code group is added at level 3, and its footer rows come from
            // CreateGroupFooterForAccMonthCodeGroup.
            Int32 groupLevel = 3;
            Dorlevel.Reporting.Grouping.RCTableGroup customGroup = GInfo.AddNewTableGroup(0, 0, groupLevel);
            customGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["ACC_MONTHCODE"]);
            customGroup.GroupFooterDataList = CreateGroupFooterForAccMonthCodeGroup();
        }
        
        #endregion
        #endregion
    }
}
