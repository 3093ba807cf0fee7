/*
 * Produces a customer account listing report. DoFillRCFieldsList declares the report columns, and
 * DoFillPageFooterDataList adds a footer. DoGetDataTable opens a client database session and
 * passes the report's input to the nested CustomerMasterDM. CustomerMasterDM reads customer rows
 * from CASABIT using a query built from the optional filters. The balance column and its footer
 * total appear only when the common BLL reports an internal user. The footer looks up the field
 * list for "BAKIYE", so it relies on that field having been registered under the same check.
 */
#region REGION: USING

using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Dorlevel.Data;
using static Dorlevel.Catalog.Catalogs.BLL.Core.B2B;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.RCReporting.Common;

#endregion

namespace Dorlevel.RCReporting.Core.B2B
{
    /// <summary>
    /// Raporun Tum bilgileri ve generik calismaya ait temel kodlarin bulundugu sinif
    /// </summary>
    public class CustomerMasterReport : RCStandardReport
    {
        /// <summary>
        /// All setup is done by the base report; this class only supplies the columns, the footer
        /// and the data.
        /// </summary>
        public CustomerMasterReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        #region REGION: IMPLEMENT ABSTRACT METHODS

        /// <summary>
        /// Registers the columns in display order from 0 to 8; the numeric arguments after the
        /// index are passed to the field factory unchanged.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            RFields.AddRCReportTextField("CARI_KOD", 0, 55);
            RFields.AddRCReportTextField("CARI_ISIM", 1, 613);
            RFields.AddRCReportTextField("CARI_ADRES", 2, 44, 1532);
            RFields.AddRCReportTextField("CARI_ILCE", 3, 1366);
            RFields.AddRCReportTextField("CARI_IL", 4, 1365);
            RFields.AddRCReportTextField("CARI_TEL", 5, 2174);
            RFields.AddRCReportTextField("VERGI_DAIRESI", 6, 42, 480);
            RFields.AddRCReportTextField("VERGI_NUMARASI", 7, 42, 481);
            // The balance column is added only for internal users; for other users the report has
            // eight columns and no balance.
            if ((bool)InvokeBll(COMMON_BLL, "InternalUser"))
                            RFields.AddRCReportFloatPointField("BAKIYE", 8, NDSType.Amount, 416);
        }

        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {

            FooterFieldData aFooterFieldData;

            // Uses the same internal-user check as the field list because the footer below reads
            // RCReportFieldList["BAKIYE"], which exists only when that field was added.
            if ((bool)InvokeBll(COMMON_BLL, "InternalUser"))
            {
                aFooterFieldData = FooterFieldDataFactory.CreateFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(42, 134));
                footerFields.Add(aFooterFieldData);
                // Adds a Sum over the BAKIYE field, so the footer shows the total balance of all
                // listed customers.
                aFooterFieldData = FooterFieldDataFactory.CreateFooterField(0, 7, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["BAKIYE"], RCRDLFunctions.Sum), 2);
                footerFields.Add(aFooterFieldData);
            }
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParameters)
        {

            // Both using blocks dispose the session and the data module only after GetDataSet has
            // returned the finished table.
            using (ClientDBSession.CheckClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CustomerMasterDM aCustomerMasterDM = new CustomerMasterDM(this))
                {
                    return aCustomerMasterDM.GetDataSet(GetReportData);
                }

            }
        }

        #endregion

        #region REGION: DATAMODULE

        /// <summary>
        /// Data module that turns the filter input into a parameterized SQL query and fills a
        /// DataTable from it.
        /// </summary>
        class CustomerMasterDM : StandardReportDM
        {
            private RCBaseReport parentReport;
            public CustomerMasterDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
            }
            public DataTable GetDataSet(ReportData rdCustMasInfo)
            {

                // The report's input data must be an IFDOfB2BCustMaster; any other type makes this
                // cast throw InvalidCastException.
                IFDOfB2BCustMaster aCustMas = (IFDOfB2BCustMaster)rdCustMasInfo.InputData;

                StringBuilder m_sb = new StringBuilder("");
                DataTable DtCustMaster = new DataTable();

                #region Parametre nesnelerini olustur

                // Collects one parameter for each placeholder added to the WHERE clause, matched
                // by name.
                List<BasicDBParameter> sqpCollection = new List<BasicDBParameter>();

                #endregion



                #region SQL Kodlarini olustur
                m_sb.Append(" SELECT CARI_KOD, CARI_ISIM, CARI_ADRES, CARI_ILCE, CARI_IL, CARI_TEL, ");
                // BAKIYE is CM_BORCT minus CM_ALACT, with a null on either side treated as 0; for
                // example, 1500 and null give 1500 - 0 = 1500.
                m_sb.Append(" (" + RCDBCoreLib.RCDBIsNull("CM_BORCT", "0") + " - " + RCDBCoreLib.RCDBIsNull("CM_ALACT", "0") + ") BAKIYE, ");
                m_sb.Append(" VERGI_DAIRESI, VERGI_NUMARASI ");
                
                m_sb.Append(" FROM CASABIT ");

                // Every filter goes through createWhereSQL, and the builder it returns replaces
                // m_sb, so later conditions build on this one.
                m_sb = createWhereSQL(m_sb, " CARI_KOD IS NOT NULL ");

                // When the customer type is All, no CARI_TIP condition or CUST_TYPE parameter is
                // added.
                if (!(aCustMas.CustType == CustomerType.All))
                {

                    m_sb = createWhereSQL(m_sb, " CARI_TIP = " + RCDBCoreLib.GetParam("CUST_TYPE") + " ");
                    // The parameter name must match the name given to GetParam above, or the
                    // placeholder would have no value.
                    sqpCollection.Add(new BasicDBParameter { Name = "CUST_TYPE", NativeType = typeof(char), Value = aCustMas.CustTypeAsChar });
                }

                // Each lower and upper bound is applied on its own and both are inclusive, so
                // setting only one side gives an open-ended range.
                if (RCCoreLib.Assigned(aCustMas.GroupCodeLowerBound))
                {
                    m_sb = createWhereSQL(m_sb, "GRUP_KODU>=" + RCDBCoreLib.GetParam("GROUPCODELOWERBOUND"));
                    sqpCollection.Add(new BasicDBParameter { Name = "GROUPCODELOWERBOUND", NativeType = typeof(string), Value = aCustMas.GroupCodeLowerBound });
                }

                if (RCCoreLib.Assigned(aCustMas.GroupCodeUpperBound))
                {
                    m_sb = createWhereSQL(m_sb, "GRUP_KODU<=" + RCDBCoreLib.GetParam("GROUPCODEUPPERBOUND"));
                    sqpCollection.Add(new BasicDBParameter { Name = "GROUPCODEUPPERBOUND", NativeType = typeof(string), Value = aCustMas.GroupCodeUpperBound });
                }

                if (RCCoreLib.Assigned(aCustMas.Code1LowerBound))
                {
                    m_sb = createWhereSQL(m_sb, "KOD_1 >=" + RCDBCoreLib.GetParam("CODE1LOWERBOUND"));
                    sqpCollection.Add(new BasicDBParameter { Name = "CODE1LOWERBOUND", NativeType = typeof(string), Value = aCustMas.Code1LowerBound });
                }

                if (RCCoreLib.Assigned(aCustMas.Code1UpperBound))
                {
                    m_sb = createWhereSQL(m_sb, "KOD_1 <=" + RCDBCoreLib.GetParam("CODE1UPPERBOUND"));
                    sqpCollection.Add(new BasicDBParameter { Name = "CODE1UPPERBOUND", NativeType = typeof(string), Value = aCustMas.Code1UpperBound });
                }

                if (RCCoreLib.Assigned(aCustMas.Code2LowerBound))
                {
                    m_sb = createWhereSQL(m_sb, "KOD_2 >=" + RCDBCoreLib.GetParam("CODE2LOWERBOUND"));
                    sqpCollection.Add(new BasicDBParameter { Name = "CODE2LOWERBOUND", NativeType = typeof(string), Value = aCustMas.Code2LowerBound });
                }

                if (RCCoreLib.Assigned(aCustMas.Code2UpperBound))
                {
                    m_sb = createWhereSQL(m_sb, "KOD_2 <=" + RCDBCoreLib.GetParam("CODE2UPPERBOUND"));
                    sqpCollection.Add(new BasicDBParameter { Name = "CODE2UPPERBOUND", NativeType = typeof(string), Value = aCustMas.Code2UpperBound });
                }

                if (RCCoreLib.Assigned(aCustMas.Code3LowerBound))
                {
                    m_sb = createWhereSQL(m_sb, "KOD_3 >=" + RCDBCoreLib.GetParam("CODE3LOWERBOUND"));
                    sqpCollection.Add(new BasicDBParameter { Name = "CODE3LOWERBOUND", NativeType = typeof(string), Value = aCustMas.Code3LowerBound });
                }

                if (RCCoreLib.Assigned(aCustMas.Code3UpperBound))
                {
                    m_sb = createWhereSQL(m_sb, "KOD_3 <=" + RCDBCoreLib.GetParam("CODE3UPPERBOUND"));
                    sqpCollection.Add(new BasicDBParameter { Name = "CODE3UPPERBOUND", NativeType = typeof(string), Value = aCustMas.Code3UpperBound });
                }

                if (RCCoreLib.Assigned(aCustMas.Code4LowerBound))
                {
                    m_sb = createWhereSQL(m_sb, "KOD_4 >=" + RCDBCoreLib.GetParam("CODE4LOWERBOUND"));
                    sqpCollection.Add(new BasicDBParameter { Name = "CODE4LOWERBOUND", NativeType = typeof(string), Value = aCustMas.Code4LowerBound });
                }

                if (RCCoreLib.Assigned(aCustMas.Code4UpperBound))
                {
                    m_sb = createWhereSQL(m_sb, "KOD_4 <=" + RCDBCoreLib.GetParam("CODE4UPPERBOUND"));
                    sqpCollection.Add(new BasicDBParameter { Name = "CODE4UPPERBOUND", NativeType = typeof(string), Value = aCustMas.Code4UpperBound });
                }

                if (RCCoreLib.Assigned(aCustMas.Code5LowerBound))
                {
                    m_sb = createWhereSQL(m_sb, "KOD_5 >=" + RCDBCoreLib.GetParam("CODE5LOWERBOUND"));
                    sqpCollection.Add(new BasicDBParameter { Name = "CODE5LOWERBOUND", NativeType = typeof(string), Value = aCustMas.Code5LowerBound });
                }

                if (RCCoreLib.Assigned(aCustMas.Code5UpperBound))
                {
                    m_sb = createWhereSQL(m_sb, "KOD_5 <=" + RCDBCoreLib.GetParam("CODE5UPPERBOUND"));
                    sqpCollection.Add(new BasicDBParameter { Name = "CODE5UPPERBOUND", NativeType = typeof(string), Value = aCustMas.Code5UpperBound });
                }

                if (RCCoreLib.Assigned(aCustMas.CurrAccountProvince))
                {

                    // Uses LIKE with the value exactly as entered, so any wildcard characters in
                    // the input take effect and no wildcards are added here.
                    m_sb = createWhereSQL(m_sb, "CARI_IL LIKE " + RCDBCoreLib.GetParam("CURRACCOUNTPROVINCE"));
                    sqpCollection.Add(new BasicDBParameter { Name = "CURRACCOUNTPROVINCE", NativeType = typeof(string), Value = aCustMas.CurrAccountProvince });
                }

                // Adds whatever customer-code restriction the common BLL returns for the current
                // user, applied to CARI_KOD.
                m_sb = createWhereSQL(m_sb, (string)parentReport.InvokeBll(COMMON_BLL, "GetUserFilterSQL", "", "CARI_KOD", EnetFilterType.CustomerFilter));


                // ORDER BY is appended only after every WHERE condition, so rows come back sorted
                // by customer code.
                m_sb.Append(" ORDER BY CASABIT.CARI_KOD");


                #endregion

                #region verilerin doldurulmasi (business data)

                // Runs the query with all collected parameters; when no optional filter is set,
                // only the CARI_KOD and user-filter conditions apply.
                DtCustMaster = Fill(m_sb.ToString(), sqpCollection.ToArray());

                #endregion

                return DtCustMaster;
            }
        }

        #endregion
    }
}
