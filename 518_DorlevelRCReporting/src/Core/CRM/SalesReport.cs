/*
 * Builds a CRM sales report: a table of invoices linked to sales opportunities, grouped and
 * subtotalled per sales person, plus a pie chart of each sales person's net total.
 * DoFillRCFieldsList decides which columns exist; the nested CRMSalesDM then checks the same field
 * list to decide which optional SQL columns and joins to generate. DoGetDataTable runs that query
 * inside a client database session. The grouping, footer and chart overrides all refer back to the
 * SATIS_ELEMANI and NETTUTAR fields that the query returns.
 */
namespace Dorlevel.RCReporting.Core.CRM
{
  using System;
  using System.Data;
  using System.Text;
  using System.Collections.Generic;
  using Dorlevel.Database;
  using Dorlevel.Database.DAL;
  using Dorlevel.Database.RCCommand;
  using Dorlevel.Data;
  using Dorlevel.DAL.Core.CRM;
  using Dorlevel.Core;
  using Dorlevel.WCF;
  using Dorlevel.WCF.WFDMService;
  using Dorlevel.Reporting;
  using Dorlevel.Reporting.Grouping;
  using Dorlevel.ReportingService;
  using Dorlevel.ReportingService.DataItems;
  using Dorlevel.RCReporting.Common;

  public class SalesReport : RCChartStdReport

  {
    /// <summary>
    /// Data-access helper that turns the report's input data and field list into one parameterised
    /// SQL statement and fills a DataTable from it.
    /// </summary>
    private class CRMSalesDM : StandardReportDM
    {
      /// <summary>
      /// Builds the query in pieces. An optional currency fragment and join are added when
      /// DOVIZISIM is in the field list, and an optional quantity subquery when MIKTAR is. The rest
      /// is a fixed select, joins and a filter by user and closing date. The date bounds become
      /// DATELOWER/DATEUPPER parameters, and the user parameters are added once even though the
      /// user condition string is embedded in up to three places.
      /// </summary>
      public DataTable GetDataSet(ReportData rpCrmSales, RCReportFields rcReportFieldList)
      {
        IFDOfCrmSales crmSalesData = (IFDOfCrmSales)rpCrmSales.InputData;
        List<BasicDBParameter> parameterlist = new List<BasicDBParameter>();
        StringBuilder sqlQuery = new StringBuilder("");
        string necoFieldSql, aditionalField, quantityFieldSql;
        string necoFieldNameSql, necoFieldjoinSql;
        DataTable dt = new DataTable();
        // The same condition text is reused in the main WHERE clause and, when quantities are
        // requested, twice inside the subquery.
        string crmUserIDsConditionString = this.addUsersSql(crmSalesData.UserIDs);
        // The configured column name is concatenated directly into the SQL and matched against
        // 'F-' followed by the opportunity code.
        aditionalField = this.getAdditionalField();
        
        // Present only when DoFillRCFieldsList added it; the KUR join supplies ISIM, and a
        // DOVIZTIPI of 0 is shown as the literal 'YTL' instead.
        if (RCCoreLib.Assigned(rcReportFieldList["DOVIZISIM"]))
        {
          necoFieldNameSql = " (CASE WHEN DOVIZTIPI = 0 THEN 'YTL' ELSE ISIM END) DOVIZISIM,FATUIRS.DOVIZTUT, ";
          necoFieldjoinSql = "LEFT OUTER JOIN " + RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR") + " ON CRMFIRSATSEC.DOVIZTIPI = SIRA ";
        }
        else
        {
          necoFieldNameSql = "";
          necoFieldjoinSql = "";
        }

        // With MIKTAR the plain FATUEK table is replaced by an aggregated derived table aliased
        // FATUEK, so the later ON clauses that name FATUEK still work. Lines with STHAR_GCKOD 'C'
        // count positive and the others negative. For example, C 10 and another 3 gives MIKTAR 7.
        if (RCCoreLib.Assigned(rcReportFieldList["MIKTAR"]))
        {
          necoFieldSql = "(SELECT SUM((CASE WHEN STHAR.STHAR_GCKOD='C' THEN " +
                          "STHAR_GCMIK ELSE -1*STHAR_GCMIK END)) MIKTAR,FATUEK."+aditionalField+",FATUEK.CKOD,FATUEK.SUBE_KODU," +
                          "FATUEK.FATIRSNO,FATUEK.FKOD FROM STHAR LEFT OUTER JOIN FATUEK " +
                          "ON (STHAR.SUBE_KODU=FATUEK.SUBE_KODU AND STHAR.FISNO=FATUEK.FATIRSNO " +
                          "AND STHAR_ACIKLAMA=FATUEK.CKOD" +
                          "\tAND STHAR.STHAR_FTIRSIP=FATUEK.FKOD) " +
                          "WHERE FATUEK."+ aditionalField + " IN (SELECT 'F-'+FIRSATKOD FROM CRMFIRSATSEC " +
                          "WHERE CRMKULKOD IN " + crmUserIDsConditionString +
                          " AND ((KAPANISTARIHI >= "+RCDBCoreLib.GetParam("DATELOWER") +
                          " AND KAPANISTARIHI <= "+RCDBCoreLib.GetParam("DATEUPPER")+
                          ") OR (KAPANISTARIHI IS NULL))) " +
                          "AND FATUEK.CKOD IN (SELECT DISTINCT(CARI_KOD) FROM CRMFIRSATSEC WHERE " +
                          "CRMFIRSATSEC.CRMKULKOD IN " + crmUserIDsConditionString +
                          ") GROUP BY FATUEK.FATIRSNO,FATUEK."+aditionalField+",FATUEK.CKOD,FATUEK.SUBE_KODU,FATUEK.FKOD) AS FATUEK ";
          quantityFieldSql = "MIKTAR,";
        }
        else
        {
          quantityFieldSql = "";
          necoFieldSql = " FATUEK ";
        }
        #region SQLQuery
        // CARI_ISIM and SATIS_ELEMANI are built as "name(code)" with the database-specific
        // concatenation operator, so two people with the same name still form separate groups.
        sqlQuery.Append("SELECT FATUIRS.TARIH, FATUIRS.FATIRS_NO, CASABIT.CARI_ISIM"
                       +RCDBCoreLib.DBConcat()+"'('"
                       +RCDBCoreLib.DBConcat()+"CASABIT.CARI_KOD"
                       +RCDBCoreLib.DBConcat()+"')' CARI_ISIM, CRMKULLANP.KULLANICI_ISIM"
                       +RCDBCoreLib.DBConcat()+"'('"
                       +RCDBCoreLib.DBConcat()+"CRMKULLANP.CRMKULKOD"
                       +RCDBCoreLib.DBConcat()+"')' SATIS_ELEMANI, CRMFIRSATSEC.ACIKLAMA,");
        sqlQuery.Append(necoFieldNameSql);
        sqlQuery.Append(quantityFieldSql);
        // TIPI 6 leaves out FAT_ALTM1 and FAT_ALTM2. Every other type adds them on top of gross
        // minus all discounts plus F_YEDEK3.
        sqlQuery.Append(
              "CASE TIPI WHEN 6 THEN (BRUTTUTAR " +
              "- SAT_ISKT - MFAZ_ISKT - GEN_ISK1T " +
              "- GEN_ISK2T - GEN_ISK3T " +
              "+ F_YEDEK3)  " +
              "ELSE (BRUTTUTAR " +
              "- SAT_ISKT - MFAZ_ISKT - GEN_ISK1T - GEN_ISK2T " +
              " - GEN_ISK3T " +
              "+ F_YEDEK3 + FAT_ALTM1 + FAT_ALTM2)  " +
              "END NETTUTAR " +
              "FROM CRMFIRSATSEC INNER JOIN ");

        // Either " FATUEK " or the aggregated subquery; both are followed by the ON clause that
        // joins it to the opportunity.
        sqlQuery.Append(necoFieldSql);
        sqlQuery.Append("ON 'F-'+FIRSATKOD=FATUEK."+aditionalField+" AND CRMFIRSATSEC.CARI_KOD=FATUEK.CKOD " +
              "INNER JOIN FATUIRS ON FATUIRS.SUBE_KODU=FATUEK.SUBE_KODU " +
              "AND FATUIRS.FATIRS_NO=FATUEK.FATIRSNO AND FATUIRS.CARI_KODU=FATUEK.CKOD " +
              "AND FATUIRS.FTIRSIP=FATUEK.FKOD " +
              "INNER JOIN CASABIT ON (CASABIT.CARI_KOD=CRMFIRSATSEC.CARI_KOD) " +
              "INNER JOIN CRMKULLANP ON CRMKULLANP.CRMKULKOD=CRMFIRSATSEC.CRMKULKOD ");
        sqlQuery.Append(necoFieldjoinSql);
        sqlQuery.Append("WHERE CRMFIRSATSEC.CRMKULKOD IN ");
        sqlQuery.Append(crmUserIDsConditionString);
        // Opportunities with no closing date are always included. Ordering by user code keeps each
        // sales person's rows together for the grouping on SATIS_ELEMANI.
        sqlQuery.Append(" AND ((KAPANISTARIHI>="+RCDBCoreLib.GetParam("DATELOWER")+" AND KAPANISTARIHI<="+RCDBCoreLib.GetParam("DATEUPPER")+") OR (KAPANISTARIHI IS NULL)) ORDER BY CRMFIRSATSEC.CRMKULKOD");
        #endregion

        // Only the date part of each bound is passed, so any time of day on the input is dropped.
        parameterlist.Add(new BasicDBParameter { Name = "DATELOWER", NativeType = typeof(DateTime),
                                                       Value = crmSalesData.DateLowerBound.Date });
        parameterlist.Add(new BasicDBParameter { Name = "DATEUPPER", NativeType = typeof(DateTime),
                                                       Value = crmSalesData.DateUpperBound.Date });
        this.addUserParameters(crmSalesData.UserIDs, parameterlist);
        dt = this.Fill(sqlQuery.ToString(), parameterlist.ToArray());
        return dt;
      }
      /// <summary>
      /// Reads the CRM module parameters through a service channel that is disposed after the call,
      /// and returns the configured extra field used to link invoices to opportunities. The check
      /// on it reports the text from GetErrorMessage.
      /// </summary>
      private string getAdditionalField()
      {
        using (RCServiceFactory<IPageBLLManager> factory = BllServiceFactory.CreateInstance<IPageBLLManager>())
        {
          CRMParamDal crmParam = factory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
          RCCoreLib.Assert(RCCoreLib.NotAssigned(crmParam.AdditionalFieldForQuotationOrderInvoice),GetErrorMessage()); 
          return crmParam.AdditionalFieldForQuotationOrderInvoice;
        }
      }
      /// <summary>
      /// Returns the two message lines joined with "&lt;br&gt;", for display as HTML.
      /// </summary>
      private string GetErrorMessage()
      {   
        string error1 = "Teklif / Sipariş / Fatura İçin Kullanılacak Ek Saha Tanımsız";
        string error2 = "CRM -> Kayıt -> Parametre Kayıtları -> Genel Parametreler ekranında Teklif / Sipariş / Fatura İçin Kullanılacak Ek Saha tanımlamanız gerekmektedir.";
        return error1 + "<br>" + error2 + "<br>";
      }
      private string getFieldValue(string conditionfield, string value, string tablename, string searchfield)
      {
        StringBuilder query = new StringBuilder("");
        query.Append("SELECT " + searchfield + " FROM " + tablename + " WHERE " + conditionfield + " = " + RCDBCoreLib.GetParam("VALUE"));
        string fieldValue;
        BasicDBParameter dbparam = new BasicDBParameter { Name = "VALUE", NativeType = typeof(string), Value = value };
        using (IDbCommand command = this.DBConnection.CreateCommand())
        {
          IRCDBCommand rccommand = command as IRCDBCommand;
          rccommand.CommandText = query.ToString();
          rccommand.Parameters.Add(dbparam);
          fieldValue = rccommand.ExecuteScalar().ToString();
        }
        return fieldValue;
      }
    }
    #region BaseClass
    /// <summary>
    /// Declares the report columns in index order 0 to 8. The currency pair (6, 7) and the quantity
    /// column (8) are added only when the corresponding NECOReportDM setting is on. Their presence
    /// in the list is what makes GetDataSet emit the matching SQL, so the column names here must
    /// match the aliases in the query.
    /// </summary>
    protected override void DoFillRCFieldsList(RCReportFields RFields)
    {
      RFields.AddRCReportTextField("SATIS_ELEMANI", 0, true, 42, 395);
      RFields.AddRCReportDateField("TARIH", 1, 1, 937);
      RFields.AddRCReportTextField("FATIRS_NO", 2, 1, 2022);
      RCReportTextField rF_CUSTOMER_NAME = RFields.AddRCReportTextField("CARI_ISIM", 3, 42, 396);
      rF_CUSTOMER_NAME.ColumnWidth = 250;
      RCReportTextField rF_NOTES = RFields.AddRCReportTextField("ACIKLAMA", 4, 42, 44);
      rF_NOTES.ColumnWidth = 400;
      RFields.AddRCReportFloatPointField("NETTUTAR", 5, NDSType.Quantity, 42, 399);

      if (NECOReportDM.isFXFollowup())
      {
        RFields.AddRCReportTextField("DOVIZISIM", 6, 42, 187);
        RFields.AddRCReportFloatPointField("DOVIZTUT", 7, NDSType.Quantity, 42, 381);
      }
      if (NECOReportDM.isAmountBaseTarget())
      {
        RFields.AddRCReportFloatPointField("MIKTAR", 8, NDSType.Quantity, 42, 227);
      }
    }
    /// <summary>
    /// The session wraps the data module's lifetime, so the query runs inside it and both are
    /// disposed once the table is returned.
    /// </summary>
    protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
    {
      using (new ClientDBSession(this.GetReportData.LogonDetail, true))
      {
        using (CRMSalesDM crmsalesdm = new CRMSalesDM())
        {
          return crmsalesdm.GetDataSet(this.GetReportData, this.RCReportFieldList);
        }
      }
    }
    protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
    {
      footerRowDim.TableFooterRowCount = 1;
    }
    /// <summary>
    /// One table group keyed on SATIS_ELEMANI, with a header showing the caption and the value and
    /// a footer with the NETTUTAR sum. The base implementation is called afterwards to add its own
    /// grouping information.
    /// </summary>
    protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
    {
      RCTableGroup tableGroup = new RCTableGroup(0, 1, 1);
      tableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["SATIS_ELEMANI"]);
      tableGroup.GroupFooterDataList = CreateFooter1DataList();
      tableGroup.GroupHeaderDataList = CreateHeader1DataList();
      GInfo.TableGroups.Add(tableGroup);
      base.DoFillGroupingInformation(GInfo);
    }
    /// <summary>
    /// Group footer with a single cell at position (0, 4) holding the sum of NETTUTAR for the
    /// current sales person.
    /// </summary>
    private FooterFieldDatas CreateFooter1DataList()
    {
      FooterFieldDatas footerFields = new FooterFieldDatas();
      footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, 4,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["NETTUTAR"],
        RCRDLFunctions.Sum)));
      return footerFields;
    }
    /// <summary>
    /// Group header whose first cell shows the SATIS_ELEMANI caption and whose second cell shows
    /// the current group's value.
    /// </summary>
    private FooterFieldDatas CreateHeader1DataList()
    {
      FooterFieldDatas footerFields = new FooterFieldDatas();
      footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, 0,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SATIS_ELEMANI"])));
      footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, 1,
        RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["SATIS_ELEMANI"])));
      return footerFields;
    }
    /// <summary>
    /// Page footer with a custom expression in the first cell and the NETTUTAR sum at the same
    /// position as the group footer's sum.
    /// </summary>
    protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
    {
      footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, 0,
        RCRDLExpressionFactory.CreateCustomRDLExpression(42, 134)));
      footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, 4,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["NETTUTAR"],
        RCRDLFunctions.Sum)));
    }
    /// <summary>
    /// Plain pie chart with one slice per SATIS_ELEMANI value, sized by the summed NETTUTAR. The
    /// slice label reuses the value expression, and both axis titles are blanked.
    /// </summary>
    protected override RCReportChart DoCreateRCReportChartInstance(RCReportChartFactory chartFactory)
    {
      RCReportPieChart chart = chartFactory.CreatePieChart(ExplodableChartSubType.Plain);
      chart.AddCategoryFieldItem(RCReportFieldList["SATIS_ELEMANI"], RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["SATIS_ELEMANI"]));
      RCReportChartStdDataItem dataItem = RCReportChartDataItemFactory.CreateStdDataItem(RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["NETTUTAR"], RCRDLFunctions.Sum));
      dataItem.LegendSaticLabel = RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SATIS_ELEMANI"]);
      dataItem.DataPointLabel = dataItem.Value_Expr;
      chart.AddDataFieldItem(dataItem);
      chart.XAxisTitle = "";
      chart.YAxisTitle = "";
      return chart;
    }
    public SalesReport(Reporting.ReportData reportData, int reportId)
      : base(reportData, reportId)
    {
    }
    #endregion
  }
}
