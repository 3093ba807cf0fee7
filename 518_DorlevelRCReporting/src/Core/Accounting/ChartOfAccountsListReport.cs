/*
 * Builds a chart-of-accounts list report: the accounts come from an SQL query, and coded columns
 * are turned into localized labels. DoBeforeReportSetup stores the input filter in
 * fIdChartOfAccList. The field list, the grouping, the group headers and the header row count are
 * all read from that filter, so it must be set before those run. DoGetDataTable opens a client
 * database session and hands the work to the nested data manager. The data manager builds the
 * SELECT from the same filter, fills a DataTable and adds expression columns that map code letters
 * to text. The filter's PrintFXInfo and AccountNameType choose both the selected columns and the
 * layout columns, so the two must change together.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.ReportingService;
using Dorlevel.Core;
using Dorlevel.Forerunner;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.DAL.Core.Accounting.Reports.Common;
using Dorlevel.POPS.Core.Accounting.Reports.Common;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using RCFRBridge;
using Dorlevel.Reporting.Style;
using RCReporting.Common.Accounting;
using Dorlevel.POPS.Core.Cash.Reports;

namespace Dorlevel.RCReporting.Core.Accounting
{
  public class ChartOfAccountsListReport : RCStandardReport
  {
    #region Internal class definitions
    /// <summary>
    /// Data manager used only by DoGetDataTable. Fill, createWhereSQL and
    /// CreateWhereClausesforAccounting come from AccountingCommonDM and are not defined here.
    /// </summary>
    private class ChartOfAccountsListReportDM : AccountingCommonDM
    {
      /// <summary>
      /// Obtained in the constructor. Its EntityCode decides whether GetDataSet filters rows by
      /// entity or by branch.
      /// </summary>
      private IGV G_V;
      private RCBaseReport parentReport;
      /// <summary>
      /// Localized label texts, in the same order as the requests in beginSetColumnRTMExpression.
      /// setColumnRTMExpression reads them by position: 0-2 for kind, 3-7 for type, 8-9 shared by
      /// the two FX flags, and 10-12 for calculation type.
      /// </summary>
      private String[] fvalues;

      /// <summary>
      /// Loads the thirteen label texts into fvalues. If you reorder or insert an Add call here,
      /// every index used in setColumnRTMExpression shifts, so the two must be edited together.
      /// </summary>
      private void beginSetColumnRTMExpression()
      {
        List<LanguageResource> languageResouceList = new List<LanguageResource>();

        languageResouceList.Add(new LanguageResource(12, 510));
        languageResouceList.Add(new LanguageResource(12, 511));
        languageResouceList.Add(new LanguageResource(12, 512));

        languageResouceList.Add(new LanguageResource(12, 556));
        languageResouceList.Add(new LanguageResource(12, 557));
        languageResouceList.Add(new LanguageResource(12, 558));
        languageResouceList.Add(new LanguageResource(12, 559));
        languageResouceList.Add(new LanguageResource(12, 560));

        languageResouceList.Add(new LanguageResource(12, 858));
        languageResouceList.Add(new LanguageResource(12, 859));

        languageResouceList.Add(new LanguageResource(12, 617));
        languageResouceList.Add(new LanguageResource(12, 618));

        languageResouceList.Add(new LanguageResource(12, 517));

        // The returned array is indexed on the assumption that it matches the order of the request
        // list.
        fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, languageResouceList);
      }

      /// <summary>
      /// Adds a string expression column beside each coded column and changes the passed table in
      /// place. ACC_KIND and ACC_TYPE are always selected. The three FX-related columns exist only
      /// when PrintFXInfo was set, so the Contains checks stop a lookup of a missing column.
      /// </summary>
      private DataTable arrangeDataTableRTMColumns(DataTable dtChartOfAccList)
      {
        DataColumn newCol = new DataColumn("ACC_KINDASNAMES", typeof(string));
        newCol.Expression = setColumnRTMExpression(dtChartOfAccList.Columns["ACC_KIND"]);
        dtChartOfAccList.Columns.Add(newCol);

        newCol = new DataColumn("ACC_TYPEASNAMES", typeof(string));
        newCol.Expression = setColumnRTMExpression(dtChartOfAccList.Columns["ACC_TYPE"]);
        dtChartOfAccList.Columns.Add(newCol);

        if (dtChartOfAccList.Columns.Contains("ACC_ISFX"))
        {
          newCol = new DataColumn("ACC_ISFXASNAMES", typeof(string));
          newCol.Expression = setColumnRTMExpression(dtChartOfAccList.Columns["ACC_ISFX"]);
          dtChartOfAccList.Columns.Add(newCol);
        }

        if (dtChartOfAccList.Columns.Contains("ACC_FXCONTROL"))
        {
          newCol = new DataColumn("ACC_FXCONTROLASNAMES", typeof(string));
          newCol.Expression = setColumnRTMExpression(dtChartOfAccList.Columns["ACC_FXCONTROL"]);
          dtChartOfAccList.Columns.Add(newCol);
        }

        if (dtChartOfAccList.Columns.Contains("ACC_CALCULATIONTYPE"))
        {
          newCol = new DataColumn("ACC_CALCULATIONTYPEASNAMES", typeof(string));
          newCol.Expression = setColumnRTMExpression(dtChartOfAccList.Columns["ACC_CALCULATIONTYPE"]);
          dtChartOfAccList.Columns.Add(newCol);
        }

        return dtChartOfAccList;
      }

      /// <summary>
      /// Builds the DataColumn expression that maps each code letter to its label. For example, an
      /// ACC_KIND value of 'G' maps to fvalues[1] and an ACC_TYPE value of 'I' maps to fvalues[6].
      /// A column name that matches none of the five cases gets an empty string. fvalues must
      /// already be loaded.
      /// </summary>
      private string setColumnRTMExpression(DataColumn dc)
      {
        if (dc.ColumnName.Equals("ACC_KIND", StringComparison.InvariantCultureIgnoreCase))
          return RTMColumnExpressionAttribute.GetKeyValueExpression("ACC_KIND", new Char[3] { 'A', 'G', 'M' }, new String[3] { fvalues[0], fvalues[1], fvalues[2] }, "");

        if (dc.ColumnName.Equals("ACC_TYPE", StringComparison.InvariantCultureIgnoreCase))
          return RTMColumnExpressionAttribute.GetKeyValueExpression("ACC_TYPE", new Char[5] { 'A', 'P', 'G', 'I', 'N' }, new String[5] { fvalues[3], fvalues[4], fvalues[5], fvalues[6], fvalues[7] }, "");

        // ACC_ISFX and ACC_FXCONTROL share the same E/H codes and the same two labels, fvalues[8]
        // and fvalues[9].
        if (dc.ColumnName.Equals("ACC_ISFX", StringComparison.InvariantCultureIgnoreCase))
          return RTMColumnExpressionAttribute.GetKeyValueExpression("ACC_ISFX", new Char[2] { 'E', 'H' }, new String[2] { fvalues[8], fvalues[9] }, "");

        if (dc.ColumnName.Equals("ACC_FXCONTROL", StringComparison.InvariantCultureIgnoreCase))
          return RTMColumnExpressionAttribute.GetKeyValueExpression("ACC_FXCONTROL", new Char[2] { 'E', 'H' }, new String[2] { fvalues[8], fvalues[9] }, "");

        if (dc.ColumnName.Equals("ACC_CALCULATIONTYPE", StringComparison.InvariantCultureIgnoreCase))
          return RTMColumnExpressionAttribute.GetKeyValueExpression("ACC_CALCULATIONTYPE", new Char[3] { 'O', 'V', 'K' }, new String[3] { fvalues[10], fvalues[11], fvalues[12] }, "");

        return String.Empty;
      }

      /// <summary>
      /// The IGV reference is taken from FrBridgeGlobal and kept in G_V after that bridge object is
      /// disposed.
      /// </summary>
      public ChartOfAccountsListReportDM(RCBaseReport parentReport)
        : base()
      {
        this.parentReport = parentReport;

        using (FrBridgeGlobal frBG = new FrBridgeGlobal())
          G_V = frBG.RCBasisClass as IGV;
      }

      #region Query
      #region Select ACC_CODE, ACC_NAME
      /// <summary>
      /// Fills data table with either default or foreign name of the account 
      /// specified by the parameters. 
      /// </summary>
      /// <param name="reportdata">The report data reportdata contains query parameters</param>
      /// <returns>Data Table</returns>
      public DataTable GetDataSet(ReportData reportdata)
      {
        // Must run before arrangeDataTableRTMColumns, because the expressions read the label texts
        // from fvalues.
        beginSetColumnRTMExpression();

        // A direct cast, so input data of any other type throws InvalidCastException here.
        IFDOfChartOfAccountsList inData = (IFDOfChartOfAccountsList)reportdata.InputData;
        DataTable result = new DataTable();
        StringBuilder strSQL = new StringBuilder("");

        Dictionary<string, BasicDBParameter> reportParameters = new Dictionary<string, BasicDBParameter>();
        BasicDBParameter dbParameter = new BasicDBParameter();

        ///Query started
        strSQL.Append("SELECT MUPLAN.HESAP_KODU ACC_CODE, " +
                        RCDBCoreLib.RCDBIsNull("MUPLAN.HS_ADI", "''") + " ACC_NAME, " +
                        RCDBCoreLib.RCDBIsNull("MUPLAN.HS_YD_ADI", "''") + " ACC_FOREIGNNAME, MUPLAN.AGM ACC_KIND," +
                        " MUPLAN.OLCU_BIRIM ACC_UNIT, MUGRUP.GRUP_KOD ACC_GROUPCODE, MUGRUP.GRUP_ISIM ACC_GROUPNAME, MUPLAN.HS_BLKZ ACC_TYPE");

        // These five columns are selected only when FX info is requested. DoFillRCFieldsList and
        // CreateGroupHeaderForAccNameGroup add their layout columns under the same flag.
        if (inData.PrintFXInfo)
          strSQL.Append(", MUPLAN.DOVIZLIMI ACC_ISFX, MUPLAN.DOVIZ_TIPI ACC_FXTYPE, KUR.ISIM ACC_FXNAME, MUPLAN.DOVIZKONTROL ACC_FXCONTROL, MUPLAN.HESAPLAMATURU ACC_CALCULATIONTYPE");

        // Left outer joins keep accounts that have no matching group or currency row; those
        // accounts get null group or currency columns. The KUR join is added only together with
        // the FX columns that reference it.
        strSQL.Append(" FROM " + RCDBCoreLib.GetDBFromTable("MUPLAN") + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUGRUP") +
                        " ON (MUGRUP.GRUP_KOD = MUPLAN.HS_GRKOD)");
        ///Join doviz info from DB tables if current task needs currency information
        if (inData.PrintFXInfo)
          strSQL.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable(RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR") + " KUR") + " ON (KUR.SIRA = MUPLAN.DOVIZ_TIPI)");

        ///After "FROM" query is always fixed
        ///Create common where clauses from input filter
        CreateWhereClausesforAccounting(inData, strSQL, ref reportParameters);

        ///Bring only specified kind of accounts
        if (inData.AccountKind != AccountKind.None)
        {
          // The filter uses a named parameter rather than the value written into the SQL. The Keys
          // check below stops Dictionary.Add from throwing when a parameter of that name was
          // already added by CreateWhereClausesforAccounting.
          strSQL = this.createWhereSQL(strSQL, "(MUPLAN.AGM = " + RCDBCoreLib.GetParam("ACCOUNTKIND") + ")");
          dbParameter = new BasicDBParameter() { Name = "ACCOUNTKIND", NativeType = typeof(Char), Value = (new DBAccountKind(inData.AccountKind)).ObjectValue };
          if (!reportParameters.Keys.Contains(dbParameter.Name))
            reportParameters.Add(dbParameter.Name, dbParameter);
        }

        // When EntityCode is 0, rows are limited to ISLETME_KODU 0 or -1. Otherwise they are
        // limited to SUBE_KODU equal to the logon's PackageSegmentValue, or -1. Either way, rows
        // coded -1 are kept. Setting IncludeBranchesOrEntities skips the limit entirely.
        if (G_V.EntityCode == 0)
        {
          if (!inData.IncludeBranchesOrEntities)
          {
            strSQL = this.createWhereSQL(strSQL, "((MUPLAN.ISLETME_KODU = " + RCDBCoreLib.GetParam("ENTITYCODE") +
                                            ") OR (MUPLAN.ISLETME_KODU = -1))");
            // Convert.ToInt16 throws OverflowException for values outside the short range.
            dbParameter = new BasicDBParameter() { Name = "ENTITYCODE", NativeType = typeof(short), Value = Convert.ToInt16(G_V.EntityCode) };

            if (!reportParameters.Keys.Contains(dbParameter.Name))
              reportParameters.Add(dbParameter.Name, dbParameter);
          }
        }
        else
        {
          if (!inData.IncludeBranchesOrEntities)
          {
            strSQL = this.createWhereSQL(strSQL, "((MUPLAN.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") +
                                           ") OR (MUPLAN.SUBE_KODU = -1))");
            // PackageSegmentValue goes through Convert.ToInt16, so a value that cannot be
            // converted to short throws here.
            dbParameter = new BasicDBParameter()
            {
              Name = "BRANCHCODE",
              NativeType = typeof(short),
              Value = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue)
            };

            if (!reportParameters.Keys.Contains(dbParameter.Name))
              reportParameters.Add(dbParameter.Name, dbParameter);
          }
        }

        ///After where clauses from input date end, order by clause comes without fail
        switch (inData.OrderType)
        {
          // The ORDER BY always comes after every createWhereSQL call, so the filters above must
          // be finished before this switch runs.
          case AccountOrderType.Code:
            strSQL.Append(" ORDER BY MUPLAN.HESAP_KODU");
            break;
          // Ordering by name follows the chosen name column. A name type that is neither Turkish
          // nor Other adds no ORDER BY, and neither does any order type not listed in this switch.
          case AccountOrderType.Name:
            {
              if (inData.AccountNameType == AccountNameType.Turkish)
                strSQL.Append(" ORDER BY MUPLAN.HS_ADI");
              else
                if (inData.AccountNameType == AccountNameType.Other)
                  strSQL.Append(" ORDER BY MUPLAN.HS_YD_ADI");
            }
            break;
          case AccountOrderType.GroupCode:
            strSQL.Append(" ORDER BY MUPLAN.HS_GRKOD");
            break;
        }
        ///Query ended

        result = this.Fill(strSQL.ToString(), reportParameters.Values.ToArray());
        // The return value is not needed, because the columns are added to result itself.
        arrangeDataTableRTMColumns(result);

        return result;
      }
      #endregion
      #endregion
    }
    #endregion

    /// <summary>
    /// Set in DoBeforeReportSetup with "as". It stays null if the input data is another type, and
    /// the override methods below then throw NullReferenceException when they read it.
    /// </summary>
    private IFDOfChartOfAccountsList fIdChartOfAccList;

    public ChartOfAccountsListReport(ReportData reportData, int reportId)
      : base(reportData, reportId)
    {
    }

    #region Group header generation
    /// <summary>
    /// Builds the header for name grouping. Row 0 holds the caption and value of the selected name
    /// field. Row 1 repeats the column captions in the same order and under the same conditions as
    /// DoFillRCFieldsList, so the captions line up with the data columns. Incrementing columnIndex
    /// keeps the positions contiguous, so a skipped name or FX block leaves no gap.
    /// </summary>
    private FooterFieldDatas CreateGroupHeaderForAccNameGroup()
    {
      FooterFieldDatas commonFooterData = new FooterFieldDatas();
      int columnIndex = 0;

      if (fIdChartOfAccList.AccountNameType == AccountNameType.Turkish)
      {
        commonFooterData.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_NAME"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
        commonFooterData.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_NAME"]), 3);
      }
      else
        if (fIdChartOfAccList.AccountNameType == AccountNameType.Other)
        {
          commonFooterData.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_FOREIGNNAME"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
          commonFooterData.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_FOREIGNNAME"]), 3);
        }

      commonFooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_CODE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
      if (fIdChartOfAccList.AccountNameType == AccountNameType.Turkish)
      {
        commonFooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_NAME"]), new RCReportCellStyle().GetTableHeaderCellStyle());
      }
      else
        if (fIdChartOfAccList.AccountNameType == AccountNameType.Other)
        {
          commonFooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_FOREIGNNAME"]), new RCReportCellStyle().GetTableHeaderCellStyle());
        }
      commonFooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_KINDASNAMES"]), new RCReportCellStyle().GetTableHeaderCellStyle());
      commonFooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_UNIT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
      commonFooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_GROUPCODE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
      commonFooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_GROUPNAME"]), new RCReportCellStyle().GetTableHeaderCellStyle());
      commonFooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_TYPEASNAMES"]), new RCReportCellStyle().GetTableHeaderCellStyle());
      if (fIdChartOfAccList.PrintFXInfo)
      {
        commonFooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_ISFXASNAMES"]), new RCReportCellStyle().GetTableHeaderCellStyle());
        commonFooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_FXTYPE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
        commonFooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_FXNAME"]), new RCReportCellStyle().GetTableHeaderCellStyle());
        commonFooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_FXCONTROLASNAMES"]), new RCReportCellStyle().GetTableHeaderCellStyle());
        commonFooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_CALCULATIONTYPEASNAMES"]), new RCReportCellStyle().GetTableHeaderCellStyle());
      }

      return commonFooterData;
    }

    /// <summary>
    /// One header row: the group code caption, then the group code value and the group name value.
    /// </summary>
    private FooterFieldDatas CreateGroupHeaderForAccGroupCodeGroup()
    {
      FooterFieldDatas commonFooterData = new FooterFieldDatas();

      commonFooterData.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACC_GROUPCODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
      commonFooterData.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_GROUPCODE"]));
      commonFooterData.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_GROUPNAME"]), 3);

      return commonFooterData;
    }
    #endregion

    /// <summary>
    /// Defines the report columns in display order, and each columnIndex++ sets the next position.
    /// The name column depends on AccountNameType and the last five columns on PrintFXInfo,
    /// matching what GetDataSet selects and adds. The FX control column is the only one given no
    /// explicit width.
    /// </summary>
    protected override void DoFillRCFieldsList(RCReportFields RFields)
    {
      int columnIndex = 0;

      IFDOfAccountingGeneralFilterPOPS<IFDOfAccountingGeneralFilter> IFDOfChartOfAccountsListPOPS = new IFDOfAccountingGeneralFilterPOPS<IFDOfAccountingGeneralFilter>();
      // The code column reuses the account-code filter definition, relabeled with resource 503.
      IFDOfChartOfAccountsListPOPS["AccountCodeLowerBound"].LanguageResource = new LanguageResource(12, 503);
      RFields.AddRCReportFieldWithPop("ACC_CODE", columnIndex++, IFDOfChartOfAccountsListPOPS["AccountCodeLowerBound"]).ColumnWidth = 200;

      if (fIdChartOfAccList.AccountNameType == AccountNameType.Turkish)
        RFields.AddRCReportTextField("ACC_NAME", columnIndex++, 12, 706).ColumnWidth = 200;
      else
        if (fIdChartOfAccList.AccountNameType == AccountNameType.Other)
          RFields.AddRCReportTextField("ACC_FOREIGNNAME", columnIndex++, 12, 706).ColumnWidth = 200;
      RFields.AddRCReportTextField("ACC_KINDASNAMES", columnIndex++, 12, 852).ColumnWidth = 70;
      RFields.AddRCReportTextField("ACC_UNIT", columnIndex++, 12, 853).ColumnWidth = 50;
      RFields.AddRCReportTextField("ACC_GROUPCODE", columnIndex++, 12, 537).ColumnWidth = 100;
      RFields.AddRCReportTextField("ACC_GROUPNAME", columnIndex++, 12, 538).ColumnWidth = 200;
      RFields.AddRCReportTextField("ACC_TYPEASNAMES", columnIndex++, 12, 571).ColumnWidth = 70;
      if (fIdChartOfAccList.PrintFXInfo)
      {
        RFields.AddRCReportTextField("ACC_ISFXASNAMES", columnIndex++, 12, 856).ColumnWidth = 70;
        RFields.AddRCReportTextField("ACC_FXTYPE", columnIndex++, 12, 580).ColumnWidth = 50;
        RFields.AddRCReportTextField("ACC_FXNAME", columnIndex++, 12, 1394).ColumnWidth = 100;
        RFields.AddRCReportTextField("ACC_FXCONTROLASNAMES", columnIndex++, 12, 857);
        RFields.AddRCReportTextField("ACC_CALCULATIONTYPEASNAMES", columnIndex++, 12, 581).ColumnWidth = 150;
      }
    }

    #region Override Methods

    /// <summary>
    /// A toggleable table group is added only when GroupOnSelectedField is set and the order is by
    /// Name or GroupCode. Ordering by Code gets no group from this method.
    /// </summary>
    protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
    {
      base.DoFillGroupingInformation(GInfo);

      if (fIdChartOfAccList.GroupOnSelectedField)
        switch (fIdChartOfAccList.OrderType)
        {
          case AccountOrderType.Name:
            RCTableGroup RTG = GInfo.AddNewTableGroup(0, 2, 0);
            // If AccountNameType is neither Turkish nor Other, the group is still created but
            // receives no grouping field.
            if (fIdChartOfAccList.AccountNameType == AccountNameType.Turkish)
              RTG.Grouping.GroupingFieldsList.Add(RCReportFieldList["ACC_NAME"]);
            else
              if (fIdChartOfAccList.AccountNameType == AccountNameType.Other)
                RTG.Grouping.GroupingFieldsList.Add(RCReportFieldList["ACC_FOREIGNNAME"]);
            RTG.EnableToggling = true;
            RTG.GroupHeaderDataList = CreateGroupHeaderForAccNameGroup();
            break;
          case AccountOrderType.GroupCode:
            RTG = GInfo.AddNewTableGroup(0, 2, 0);
            RTG.Grouping.GroupingFieldsList.Add(RCReportFieldList["ACC_GROUPCODE"]);
            RTG.EnableToggling = true;
            RTG.GroupHeaderDataList = CreateGroupHeaderForAccGroupCodeGroup();
            break;
        }
    }

    /// <summary>
    /// The client session is opened before the data manager and outlives it. Both are disposed once
    /// GetDataSet returns.
    /// </summary>
    protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
    {
      using (ClientDBSession DBS = new ClientDBSession(GetReportData.LogonDetail, true))
      {
        using (ChartOfAccountsListReportDM dataManager = new ChartOfAccountsListReportDM(this))
          return dataManager.GetDataSet(GetReportData);
      }
    }

    protected override void DoBeforeReportSetup()
    {
      base.DoBeforeReportSetup();
      // Must run before the other overrides, because they all dereference this field.
      fIdChartOfAccList = GetReportData.InputData as IFDOfChartOfAccountsList;
    }

    protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
    {
      base.DoFillHeaderFooterRowCounts(footerRowDim);

      // Without grouping the table header row count is set to 0; with grouping it is set to -1,
      // the value used when the column captions come from the group header rows built above.
      if (!fIdChartOfAccList.GroupOnSelectedField)
        footerRowDim.TableHeaderRowCount = 0;
      else
        footerRowDim.TableHeaderRowCount = -1;
    }
    #endregion
  }
}
