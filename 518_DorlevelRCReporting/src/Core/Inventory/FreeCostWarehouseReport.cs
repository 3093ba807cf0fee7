/*
 * Builds a warehouse cost report. It declares the report's 21 columns, fetches its rows from the
 * inventory cost-and-profit business layer, and lays out page footers plus an optional per-item
 * group. DoBeforeReportSetup stores the input DTO in fIdInvFreeCost, and the grouping and footer
 * code read its PrintReturns flag, so they depend on that step having run first. When PrintReturns
 * is true, a group footer keyed on item code shows return figures, and the page footer subtracts
 * returns from the receipt and issue totals; otherwise the page footer shows plain sums. The
 * nested data manager turns each returned item into one DataTable row whose column names match the
 * field names declared in DoFillRCFieldsList.
 */
#region Using Directives

using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.Database;
using Dorlevel.Data;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.RCReporting.Common;
using Dorlevel.Reporting.Grouping;
using System;
using System.Linq;
using System.Data;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.POPS.Core.Inventory.Reports;
using RCReporting.Common.Inventory;
#endregion

namespace Dorlevel.RCReporting.Core.Inventory
{
    public class FreeCostWarehouseReport : RCStandardReport
    {
        /// <summary>
        /// Holds the report input cast to its DTO type. It is set in DoBeforeReportSetup and is
        /// null if the input is of another type, in which case the PrintReturns reads throw.
        /// </summary>
        private IFDOfFreeCostWarehouseReport fIdInvFreeCost;

        #region Setting Footers
        /// <summary>
        /// Builds row 0 of the item-code group footer. Footer columns equal field indexes from
        /// DoFillRCFieldsList: column 0 gets custom text resource (4, 1441), and columns 5–8, which
        /// sit under received quantity and amount and issued quantity and amount, show the four
        /// return values of the item.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForFirstLevelGroup()
        {
            FooterFieldDatas FooterFields = new FooterFieldDatas();

            FooterFields.AddFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(4, 1441));

            // These footers take a field value rather than a Sum, so each shows the value of the
            // group's rows as given by the report engine, not a total.
            FooterFields.AddFooterField(0, 5, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_RETURNRECEIVEDQ"]));
            FooterFields.AddFooterField(0, 6, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_RETURNRECEIVEDA"]));
            FooterFields.AddFooterField(0, 7, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_RETURNISSUEDQ"]));
            FooterFields.AddFooterField(0, 8, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_RETURNISSUEDA"]));
            return FooterFields;
        }
        #endregion

        #region Setting Group
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);
            // Any PrintReturns value other than true leaves only the base grouping, so the return
            // footer below is never added.
            if (fIdInvFreeCost.PrintReturns != true)
                return;

            // Adds one table group whose footer is built by CreateGroupFooterForFirstLevelGroup,
            // grouping rows on INV_CODE so each item gets its own return footer.
            RCTableGroup TGroup_1 = GInfo.AddNewTableGroup(0, 0, 1);
            TGroup_1.Grouping.GroupingFieldsList.Add(RCReportFieldList["INV_CODE"]);
            TGroup_1.GroupFooterDataList = CreateGroupFooterForFirstLevelGroup();
            // The visibility of footer row 0 follows an RDL expression that is true only when both
            // the received and the issued return quantities are zero.
            TGroup_1.SetGroupFooterRowVisibility(0, "=(Fields!INV_RETURNRECEIVEDQ.Value=0) And (Fields!INV_RETURNISSUEDQ.Value=0)");
        }
        #endregion

        #region Filling Report
        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);
        }

        /// <summary>
        /// Declares the report fields in column order. fIndex++ gives INV_CODE index 0 through
        /// INV_RETURNISSUEDA index 20, and the footer column numbers elsewhere in this class use
        /// these same indexes. Inserting a field shifts every later index, and the footer positions
        /// must move with it.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int fIndex = 0;

            IFDOfFreeCostWarehouseReportPOPS pdto = new IFDOfFreeCostWarehouseReportPOPS();
            // The item-code field is linked to the ItemCode entry of the POPS DTO, unlike the
            // other fields, which take text resources from group 4.
            RFields.AddRCReportFieldWithPop("INV_CODE", fIndex++, pdto["ItemCode"]);
            RFields.AddRCReportTextField("INV_NAME", fIndex++, 4, 507).ColumnWidth = 350;
            RFields.AddRCReportTextField("INV_UNIT", fIndex++, 4, 744).ColumnWidth = 50;
            RFields.AddRCReportFloatPointField("INV_OPENINGQ", fIndex++, NDSType.Amount, 4, 760);
            RFields.AddRCReportFloatPointField("INV_OPENINGA", fIndex++, NDSType.Amount, 4, 761);
            RFields.AddRCReportFloatPointField("INV_RECEIVEDQ", fIndex++, NDSType.Amount, 4, 557);
            RFields.AddRCReportFloatPointField("INV_RECEIVEDA", fIndex++, NDSType.Amount, 4, 818);
            RFields.AddRCReportFloatPointField("INV_ISSUEDQ", fIndex++, NDSType.Amount, 4, 558);
            RFields.AddRCReportFloatPointField("INV_ISSUEDA", fIndex++, NDSType.Amount, 4, 561);
            RFields.AddRCReportFloatPointField("INV_DIFFQ", fIndex++, NDSType.Amount, 4, 675);
            RFields.AddRCReportFloatPointField("INV_BALANCEQ", fIndex++, NDSType.Amount, 4, 762);
            RFields.AddRCReportFloatPointField("INV_UNITPRICE", fIndex++, NDSType.Quantity, 4, 819);
            RFields.AddRCReportFloatPointField("INV_BALANCEA", fIndex++, NDSType.Amount, 4, 763);
            RFields.AddRCReportFloatPointField("INV_RECEIVEDDAY", fIndex++, 4, 764);
            RFields.AddRCReportFloatPointField("INV_ISSUEDDAY", fIndex++, 4, 765);
            RFields.AddRCReportFloatPointField("INV_ONHANDDAY", fIndex++, 4, 766);
            RFields.AddRCReportFloatPointField("INV_ACTUALAMOUNT", fIndex++, NDSType.Amount, 4, 1943);//Gerçek Maliyet Tutarı

            // The four return fields are indexes 17–20. They are declared with an empty caption,
            // and their values are used by the group footer and by the page footer expressions.
            RFields.AddRCReportFloatPointField("INV_RETURNRECEIVEDQ", fIndex++, true, NDSType.Amount, "");
            RFields.AddRCReportFloatPointField("INV_RETURNRECEIVEDA", fIndex++, true, NDSType.Amount, "");
            RFields.AddRCReportFloatPointField("INV_RETURNISSUEDQ", fIndex++, true, NDSType.Amount, "");
            RFields.AddRCReportFloatPointField("INV_RETURNISSUEDA", fIndex++, true, NDSType.Amount, "");
        }
        #endregion

        #region Setting Row Counts
        /// <summary>
        /// Keeps the base row counts and sets exactly one table footer row, which is row 0, filled
        /// by DoFillPageFooterDataList.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            //This row is for page footer fields count
            footerRowDim.TableFooterRowCount = 1;
        }
        #endregion

        #region DB Connection

        /// <summary>
        /// Opens a client database session for the logon detail around the data manager; the rows
        /// themselves come from the business-layer call inside GetDataSet, and both objects are
        /// disposed once the table is returned.
        /// </summary>
        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession DBSession = new ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (FreeCostWarehouseReportDM dao = new FreeCostWarehouseReportDM(this))
                {
					return dao.GetDataSet(GetReportData);
                }
            }
        }
        #endregion

        #region Footers

        /// <summary>
        /// Fills page footer row 0 with totals at the field indexes: 3 and 4 for opening quantity
        /// and amount, 5–8 for receipts and issues, 9 for difference, 10 for balance quantity, 12
        /// for balance amount and 16 for actual amount. Unit price (11) and the three day fields
        /// (13–15) get no footer.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);
            string txt = "";
            footerFields.AddFooterField(0, 3, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_OPENINGQ"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 4, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_OPENINGA"], RCRDLFunctions.Sum));
            // With returns printed, each receipt and issue total is shown net of returns and
            // rounded to 2 places. For example, received quantities summing to 10 with returned
            // received quantities summing to 2.5 show 7.5.
            if (fIdInvFreeCost.PrintReturns == true)
            {
                txt = @"=cdbl(Round(Sum(Fields!INV_RECEIVEDQ.Value)-Sum(Fields!INV_RETURNRECEIVEDQ.Value), 2))";
                // Custom expressions are right-aligned explicitly here; the Sum footers in the
                // other branch keep whatever alignment the factory gives them.
                footerFields.AddFooterField(0, 5, RCRDLExpressionFactory.CreateCustomRDLExpression(txt)).TextAlign = TextAlign.Right.ToString();
                txt = @"=cdbl(Round(Sum(Fields!INV_RECEIVEDA.Value)-Sum(Fields!INV_RETURNRECEIVEDA.Value), 2))";
                footerFields.AddFooterField(0, 6, RCRDLExpressionFactory.CreateCustomRDLExpression(txt)).TextAlign = TextAlign.Right.ToString();
                txt = @"=cdbl(Round(Sum(Fields!INV_ISSUEDQ.Value)-Sum(Fields!INV_RETURNISSUEDQ.Value), 2))";
                footerFields.AddFooterField(0, 7, RCRDLExpressionFactory.CreateCustomRDLExpression(txt)).TextAlign = TextAlign.Right.ToString();
                txt = @"=cdbl(Round(Sum(Fields!INV_ISSUEDA.Value)-Sum(Fields!INV_RETURNISSUEDA.Value), 2))";
                footerFields.AddFooterField(0, 8, RCRDLExpressionFactory.CreateCustomRDLExpression(txt)).TextAlign = TextAlign.Right.ToString();
            }
            else
            {
                // Without returns, columns 5–8 show the plain sums of received and issued quantity
                // and amount.
                footerFields.AddFooterField(0, 5, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RECEIVEDQ"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, 6, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RECEIVEDA"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, 7, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_ISSUEDQ"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, 8, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_ISSUEDA"], RCRDLFunctions.Sum));
            }
            
            footerFields.AddFooterField(0, 9, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_DIFFQ"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 10, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_BALANCEQ"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 12, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_BALANCEA"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 16, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_ACTUALAMOUNT"], RCRDLFunctions.Sum));
        }
        #endregion

        #region End Execution of The Report
        protected override void DoDone()
        {
            base.DoDone();
        }
        #endregion

        /// <summary>
        /// Runs the base setup and then captures the input DTO, which the grouping and footer
        /// methods read later.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fIdInvFreeCost = GetReportData.InputData as IFDOfFreeCostWarehouseReport;
        }

        public FreeCostWarehouseReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Fetches the report rows for the enclosing report; it needs the parent report to invoke
        /// the business layer.
        /// </summary>
        private class FreeCostWarehouseReportDM : InventoryCommonDM
        {
            private RCFRBridge.IGV G_V;

            private RCBaseReport parentReport;

            #region Constructor And Destructor
            /// <summary>
            /// Stores the parent report and reads the bridge's IGV settings into G_V while the
            /// bridge is open, disposing the bridge right after.
            /// </summary>
            public FreeCostWarehouseReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (Dorlevel.Forerunner.FrBridgeGlobal frBridgeGlobal = new Dorlevel.Forerunner.FrBridgeGlobal())
                {
                    G_V = frBridgeGlobal.RCBasisClass as RCFRBridge.IGV;
                }

            }
            #endregion Constructor And Destructor

            #region Main Selects

            /// <summary>
            /// Builds a DataTable whose 21 column names match the report field names, calls
            /// DoFreeCost on the inventory cost-and-profit BLL with the input DTO, and adds one row
            /// per returned item. The input must be an IFDOfFreeCostWarehouseReport, or the cast
            /// throws InvalidCastException.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                IFDOfFreeCostWarehouseReport fdto;
                fdto = (IFDOfFreeCostWarehouseReport)reportdata.InputData;
                DataTable dtbl = new DataTable();

                #region Columns
                // The column names and their order here must stay in step with DoFillRCFieldsList,
                // since report fields and footer expressions refer to them by name.
                dtbl.Columns.Add("INV_CODE", typeof(string));
                dtbl.Columns.Add("INV_NAME", typeof(string));
                dtbl.Columns.Add("INV_UNIT", typeof(string));
                dtbl.Columns.Add("INV_OPENINGQ", typeof(double));
                dtbl.Columns.Add("INV_OPENINGA", typeof(double));
                dtbl.Columns.Add("INV_RECEIVEDQ", typeof(double));
                dtbl.Columns.Add("INV_RECEIVEDA", typeof(double));
                dtbl.Columns.Add("INV_ISSUEDQ", typeof(double));
                dtbl.Columns.Add("INV_ISSUEDA", typeof(double));
                dtbl.Columns.Add("INV_DIFFQ", typeof(double));
                dtbl.Columns.Add("INV_BALANCEQ", typeof(double));
                dtbl.Columns.Add("INV_BALANCEA", typeof(double));
                dtbl.Columns.Add("INV_UNITPRICE", typeof(double));
                dtbl.Columns.Add("INV_RECEIVEDDAY", typeof(double));
                dtbl.Columns.Add("INV_ISSUEDDAY", typeof(double));
                dtbl.Columns.Add("INV_ONHANDDAY", typeof(double));
                dtbl.Columns.Add("INV_ACTUALAMOUNT", typeof(double));//Gerçek Maliyet Tutarı

                dtbl.Columns.Add("INV_RETURNRECEIVEDQ", typeof(double));
                dtbl.Columns.Add("INV_RETURNRECEIVEDA", typeof(double));
                dtbl.Columns.Add("INV_RETURNISSUEDQ", typeof(double));
                dtbl.Columns.Add("INV_RETURNISSUEDA", typeof(double));
                #endregion

                DataRow drow;

                // The result is cast to InventoryFreeCostInfoListContract; any other result type
                // throws here.
                InventoryFreeCostInfoListContract tabelList = (InventoryFreeCostInfoListContract)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Inventory.COST_AND_PROFIT_BLL, "DoFreeCost",
                    new object[]{
                          fdto});

                // An empty result still returns the table with all its columns, so the report
                // binds and renders with no rows.
                if (tabelList.Items.Count == 0)
                {
                    return dtbl;
                }

                int index = 0;
                foreach (var item in tabelList.Items)
                {
                    // Each item fills every column of a new row, copying its code, name, unit and
                    // numeric values without conversion.
                    drow = dtbl.NewRow();
                    drow["INV_CODE"] = item.InventoryCode;
                    drow["INV_NAME"] = item.InventoryName;
                    drow["INV_UNIT"] = item.InventoryUnit;
                    if (item.OpeningQuantity == 0)
                        drow["INV_OPENINGQ"] = item.OpeningQuantity;
                    else
                        drow["INV_OPENINGQ"] = item.OpeningQuantity;

                    if (item.OpeningAmount == 0)
                        drow["INV_OPENINGA"] = item.OpeningAmount;
                    else
                        drow["INV_OPENINGA"] = item.OpeningAmount;

                    if (item.ReceivedQuantity == 0)
                        drow["INV_RECEIVEDQ"] = item.ReceivedQuantity;
                    else
                        drow["INV_RECEIVEDQ"] = item.ReceivedQuantity;

                    if (item.ReceivedAmount == 0)
                        drow["INV_RECEIVEDA"] = item.ReceivedAmount;
                    else
                        drow["INV_RECEIVEDA"] = item.ReceivedAmount;

                    if (item.IssuedQuantity == 0)
                        drow["INV_ISSUEDQ"] = item.IssuedQuantity;
                    else
                        drow["INV_ISSUEDQ"] = item.IssuedQuantity;

                    if (item.IssuedAmount == 0)
                        drow["INV_ISSUEDA"] = item.IssuedAmount;
                    else
                        drow["INV_ISSUEDA"] = item.IssuedAmount;

                    if (item.DiffQuantity == 0)
                        drow["INV_DIFFQ"] = item.DiffQuantity;
                    else
                        drow["INV_DIFFQ"] = item.DiffQuantity;

                    if (item.BalanceQuantity == 0)
                        drow["INV_BALANCEQ"] = item.BalanceQuantity;
                    else
                        drow["INV_BALANCEQ"] = item.BalanceQuantity;

                    if (item.BalanceAmount == 0)
                        drow["INV_BALANCEA"] = item.BalanceAmount;
                    else
                        drow["INV_BALANCEA"] = item.BalanceAmount;

                    if (item.UnitPrice == 0)
                        drow["INV_UNITPRICE"] = item.UnitPrice;
                    else
                        drow["INV_UNITPRICE"] = item.UnitPrice;

                    if (item.ReceivedDay == 0)
                        drow["INV_RECEIVEDDAY"] = item.ReceivedDay;
                    else
                        drow["INV_RECEIVEDDAY"] = item.ReceivedDay;
                    
                    if (item.IssuedDay == 0)
                        drow["INV_ISSUEDDAY"] = item.IssuedDay;
                    else
                        drow["INV_ISSUEDDAY"] = item.IssuedDay;

                    if (item.OnHandDay == 0)
                        drow["INV_ONHANDDAY"] = item.OnHandDay;
                    else
                        drow["INV_ONHANDDAY"] = item.OnHandDay;

                    if (item.ActualAmount == 0)
                        drow["INV_ACTUALAMOUNT"] = item.ActualAmount;
                    else
                        drow["INV_ACTUALAMOUNT"] = item.ActualAmount;

                    if (item.ReturnedReceivedQuantity == 0)
                        drow["INV_RETURNRECEIVEDQ"] = item.ReturnedReceivedQuantity;
                    else
                        drow["INV_RETURNRECEIVEDQ"] = item.ReturnedReceivedQuantity;

                    if (item.ReturnedReceivedAmount == 0)
                        drow["INV_RETURNRECEIVEDA"] = item.ReturnedReceivedAmount;
                    else
                        drow["INV_RETURNRECEIVEDA"] = item.ReturnedReceivedAmount;

                    if (item.ReturnedIssuedQuantity == 0)
                        drow["INV_RETURNISSUEDQ"] = item.ReturnedIssuedQuantity;
                    else
                        drow["INV_RETURNISSUEDQ"] = item.ReturnedIssuedQuantity;

                    if (item.ReturnedIssuedAmount == 0)
                        drow["INV_RETURNISSUEDA"] = item.ReturnedIssuedAmount;
                    else
                        drow["INV_RETURNISSUEDA"] = item.ReturnedIssuedAmount;

                    // Rows are appended in the order the business layer returned the items; no
                    // sorting is done here.
                    dtbl.Rows.Add(drow);

                    index++;
                }

                return dtbl;

            }




            #endregion
        }
    }
}
