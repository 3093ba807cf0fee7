/*
 * Defines three CRM parameter tabs, each a sealed ParamAutoUI over the same POPS and DAL types.
 * Each class yields the option keys it uses and builds one ParamUITable per group, holding one
 * PrmPOPControl per option. It then pairs those tables with group captions through shared
 * GroupKeyName strings. Every key yielded by UsedPOPKeyList is placed in exactly one group table
 * of the same class, so the key list and the layout must change together. None of the three tabs
 * declares dependencies between options, and none reacts to dependency checks.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;

using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Data;
using Dorlevel.UIService.Common;
using Dorlevel.WEB.UI.Params.Common;

using Dorlevel.POPS.Params;


using System.Collections.Generic;

namespace Dorlevel.WEB.UI.Params.Core.CRM
{
 /// <summary>
 /// Tab of default values for leads, opportunities and activities, shown as three group tables.
 /// </summary>
 public sealed class CRMParamUI_DefaultDefinition : ParamAutoUI<CRMParamPOPS, CRMParamDal>
 {
  public override LanguageResource Caption
  {
   // Caption resource for the tab; the three classes share the first argument and differ only in
   // the second.
   get { return new LanguageResource(42, 172); }
  }

  public override string BusinessObjectTypeName
  {
   // Type name in "full name,assembly" form; all three classes in this file return this same
   // string.
   get { return "Dorlevel.DM.Core.CRM.CRMParamDM,RCBusiness"; }
  }

  /// <summary>
  /// Iterator: the NECOPOPS lookups run only when a caller enumerates the result, so an unknown key
  /// surfaces then and not when the method is called.
  /// </summary>
  public override IEnumerable<NECOPOP> UsedPOPKeyList()
  {
   yield return NECOPOPS["SalesLevelForLead"];
   // This key ends in a lowercase "lead" here and in BuildLeadDefaultsGroup; the two places must
   // keep the same spelling.
   yield return NECOPOPS["ClosingDayForlead"];
   yield return NECOPOPS["ProbabilityForLead"];
   yield return NECOPOPS["SalesLevelForOpportunity"];
   yield return NECOPOPS["ClosingDayForOpportunity"];
   yield return NECOPOPS["ProbabilityForOpportunity"];
   yield return NECOPOPS["ClosingDayForActivity"];
  }

  /// <summary>
  /// One column and three rows, one option per row: sales level, closing day and probability for
  /// leads.
  /// </summary>
  private System.Web.UI.Control BuildLeadDefaultsGroup(System.Web.UI.Page page)
  {
   ParamUITable Table = new ParamUITable(page);

   // These counts size the grid that the Rows and Cells indexers below address, so adding an
   // option in a new row needs a larger AutoRowCount.
   Table.Columns.AutoColumnCount = 1;
   Table.Rows.AutoRowCount = 3;


   Table.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["SalesLevelForLead"]));

   Table.Rows[1].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ClosingDayForlead"]));

   Table.Rows[2].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ProbabilityForLead"]));


   return Table.ToTable();
  }

  /// <summary>
  /// Same one-column, three-row layout as the lead group, using the opportunity keys.
  /// </summary>
  private System.Web.UI.Control BuildOpportunityDefaultsGroup(System.Web.UI.Page page)
  {
   ParamUITable Table = new ParamUITable(page);

   Table.Columns.AutoColumnCount = 1;
   Table.Rows.AutoRowCount = 3;


   Table.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["SalesLevelForOpportunity"]));

   Table.Rows[1].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ClosingDayForOpportunity"]));

   Table.Rows[2].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ProbabilityForOpportunity"]));

   return Table.ToTable();
  }


  /// <summary>
  /// Single-cell table holding only the activity closing-day option.
  /// </summary>
  private System.Web.UI.Control BuildActivityDefaultsGroup(System.Web.UI.Page page)
  {
   ParamUITable Table = new ParamUITable(page);


   Table.Columns.AutoColumnCount = 1;
   Table.Rows.AutoRowCount = 1;


   Table.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ClosingDayForActivity"]));


   return Table.ToTable();
  }



  /// <summary>
  /// Captions are keyed by the same GroupKeyName strings that GetGroupControlList uses, so renaming
  /// a group key means changing it in both methods.
  /// </summary>
  public override GroupList GroupingNames()
  {
   return new GroupList()
        {
         {new GroupKeyName("GR_LeadDefaults"), new GroupCaption("_Aday Öndeğerleri")},
         {new GroupKeyName("GR_OpportunityDefaults"), new GroupCaption("_Fırsat Öndegerleri")},
         {new GroupKeyName("GR_ActivityDefaults"), new GroupCaption("_Aktivite Öndeğerleri")}
        };
  }


  /// <summary>
  /// Builds new controls for the given page on every call; each table is created by its own
  /// builder.
  /// </summary>
  public override GroupControlList GetGroupControlList(System.Web.UI.Page page)
  {
   return new GroupControlList()
        {
         {new GroupKeyName("GR_LeadDefaults"), BuildLeadDefaultsGroup(page)},
         {new GroupKeyName("GR_OpportunityDefaults"), BuildOpportunityDefaultsGroup(page)},
         {new GroupKeyName("GR_ActivityDefaults"), BuildActivityDefaultsGroup(page)}
        };
  }

  /// <summary>
  /// Returns null rather than an empty sequence, so no option dependencies are declared.
  /// </summary>
  public override IEnumerable<POPDependency> DependentPOPs()
  {
   return null;
  }


  /// <summary>
  /// Empty body: affectedPOPState is passed by ref and comes back unchanged.
  /// </summary>
  public override void OnDependencyCheck(NECOPOP srcPOP, NECOPOP affectedPOP, string scrPOPValue, ref DependencyState affectedPOPState)
  {
  }
 }

 /// <summary>
 /// Tab of complaint settings: meeting duration, management-center colors, serial numbering and
 /// default values.
 /// </summary>
 public sealed class CRMParamUI_ComplaintGeneral : ParamAutoUI<CRMParamPOPS, CRMParamDal>
 {
  public override LanguageResource Caption
  {
   get { return new LanguageResource(42, 937); }
  }

  public override string BusinessObjectTypeName
  {
   get { return "Dorlevel.DM.Core.CRM.CRMParamDM,RCBusiness"; }
  }

  /// <summary>
  /// Sixteen keys, each placed once across the four group builders below: 1 in general, 9 in
  /// colors, 4 in series follow-up and 2 in defaults.
  /// </summary>
  public override IEnumerable<NECOPOP> UsedPOPKeyList()
  {
   yield return NECOPOPS["ComplaintMeetingDurationAsDay"];
   yield return NECOPOPS["OpenAndExpiredComplaintColor"];
   yield return NECOPOPS["OpenAndUnexpiredComplaintColor"];
   yield return NECOPOPS["TotalOpenComplaintColor"];
   yield return NECOPOPS["ClosedAndExpiredComplaintColor"];
   yield return NECOPOPS["ClosedAndUnexpiredComplaintColor"];
   yield return NECOPOPS["TotalClosedComplaintColor"];
   yield return NECOPOPS["ExpiredComplaintColor"];
   yield return NECOPOPS["UnexpiredComplaintColor"];
   yield return NECOPOPS["TotalComplaintColor"];

   yield return NECOPOPS["SequentialComplaintCodes"];
   yield return NECOPOPS["SequentialActivityCodesForComplaint"];
   yield return NECOPOPS["SequenceSerialStartValueForComplaint"];
   yield return NECOPOPS["ActivityCodesShowsSequenceStartValueForComplaint"];

   yield return NECOPOPS["StatusDefaultValueForComplaint"];
   yield return NECOPOPS["DefaultActivityValueForComplaint"];
  }




  private System.Web.UI.Control BuildGeneralGroup(System.Web.UI.Page page)
  {
   ParamUITable Table = new ParamUITable(page);

   Table.Columns.AutoColumnCount = 1;
   Table.Rows.AutoRowCount = 1;


   Table.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ComplaintMeetingDurationAsDay"]));


   return Table.ToTable();
  }


  /// <summary>
  /// Three columns by rows: rows hold open, closed and all complaints, and columns hold expired,
  /// unexpired and total; only rows 0 to 2 of the six are filled.
  /// </summary>
  private System.Web.UI.Control BuildManagementCenterColorSelectionGroup(System.Web.UI.Page page)
  {
   ParamUITable Table = new ParamUITable(page);

   Table.Columns.AutoColumnCount = 3;
   Table.Rows.AutoRowCount = 6;


   Table.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["OpenAndExpiredComplaintColor"]));
   Table.Rows[0].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["OpenAndUnexpiredComplaintColor"]));
   Table.Rows[0].Cells[2].Items.Add(new PrmPOPControl(NECOPOPS["TotalOpenComplaintColor"]));

   Table.Rows[1].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ClosedAndExpiredComplaintColor"]));
   Table.Rows[1].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["ClosedAndUnexpiredComplaintColor"]));
   Table.Rows[1].Cells[2].Items.Add(new PrmPOPControl(NECOPOPS["TotalClosedComplaintColor"]));

   Table.Rows[2].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ExpiredComplaintColor"]));
   Table.Rows[2].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["UnexpiredComplaintColor"]));
   Table.Rows[2].Cells[2].Items.Add(new PrmPOPControl(NECOPOPS["TotalComplaintColor"]));

   
   return Table.ToTable();
  }

  /// <summary>
  /// Row 0 holds the two sequential-code switches, and row 1 holds the two start values under them,
  /// in the same column order.
  /// </summary>
  private System.Web.UI.Control BuildSeriesFollowupGroup(System.Web.UI.Page page)
  {
   ParamUITable Table = new ParamUITable(page);

   Table.Columns.AutoColumnCount = 2;
   Table.Rows.AutoRowCount = 2;


   Table.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["SequentialComplaintCodes"]));
   Table.Rows[0].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["SequentialActivityCodesForComplaint"]));


   Table.Rows[1].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["SequenceSerialStartValueForComplaint"]));
   Table.Rows[1].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["ActivityCodesShowsSequenceStartValueForComplaint"]));


   return Table.ToTable();

  }

  /// <summary>
  /// One row with two cells: default status and default activity for complaints.
  /// </summary>
  private System.Web.UI.Control BuildDefaultDefinitionGroup(System.Web.UI.Page page)
  {
   ParamUITable Table = new ParamUITable(page);

   Table.Columns.AutoColumnCount = 2;
   Table.Rows.AutoRowCount = 1;

   
   Table.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["StatusDefaultValueForComplaint"]));
   Table.Rows[0].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["DefaultActivityValueForComplaint"]));

   return Table.ToTable();

  }

  /// <summary>
  /// Four captions whose keys match the four tables in GetGroupControlList; a group added here
  /// needs a builder entry there under the same key.
  /// </summary>
  public override GroupList GroupingNames()
  {
   return new GroupList()
        {
         {new GroupKeyName("GR_General"), new GroupCaption("_Genel")},
         {new GroupKeyName("GR_ManagementCenterColorSelection"), new GroupCaption("_Yönetim Merkezi Renk Seçimi")},
         {new GroupKeyName("GR_SeriesFollowup"), new GroupCaption("_Seri Takibi")},
         {new GroupKeyName("GR_DefaultDefinition"), new GroupCaption("_Öndeğer Tanımlamaları")}
        };
  }

  public override GroupControlList GetGroupControlList(System.Web.UI.Page page)
  {
   return new GroupControlList()
        {
         {new GroupKeyName("GR_General"), BuildGeneralGroup(page)},
         {new GroupKeyName("GR_ManagementCenterColorSelection"), BuildManagementCenterColorSelectionGroup(page)},
         {new GroupKeyName("GR_SeriesFollowup"), BuildSeriesFollowupGroup(page)},
         {new GroupKeyName("GR_DefaultDefinition"), BuildDefaultDefinitionGroup(page)}
        };
  }

  /// <summary>
  /// As in the other tabs, returns null and declares no dependencies.
  /// </summary>
  public override IEnumerable<POPDependency> DependentPOPs()
  {
   return null;
  }


  /// <summary>
  /// Leaves the state passed by ref untouched.
  /// </summary>
  public override void OnDependencyCheck(NECOPOP srcPOP, NECOPOP affectedPOP, string scrPOPValue, ref DependencyState affectedPOPState)
  {
  }
 }



 /// <summary>
 /// Tab of company-wide CRM settings: fiscal year, quota, returns, sales organisation, currency
 /// tracking and serial numbers.
 /// </summary>
 public sealed class CRMParamUI_CompanySettings : ParamAutoUI<CRMParamPOPS, CRMParamDal>
 {
  public override LanguageResource Caption
  {
   get { return new LanguageResource(42, 64); }
  }

  public override string BusinessObjectTypeName
  {
   get { return "Dorlevel.DM.Core.CRM.CRMParamDM,RCBusiness"; }
  }

  /// <summary>
  /// Twenty keys, placed as 8 in the company group, 3 in the FX group and 9 in the serial number
  /// group.
  /// </summary>
  public override IEnumerable<NECOPOP> UsedPOPKeyList()
  {
   yield return NECOPOPS["FiscalYearStart"];
   yield return NECOPOPS["FiscalYearEnd"];
   yield return NECOPOPS["AcceptYearOfTheAnnualYearStartingDate"];
   yield return NECOPOPS["QuotaSystem"];
   yield return NECOPOPS["ControlReturns"];
   yield return NECOPOPS["ExternalSalesOrganisation"];
   yield return NECOPOPS["CreateSalesActivityFromOrder"];
   yield return NECOPOPS["CreateSalesActivityFromQuotation"];
   yield return NECOPOPS["FXFollow"];
   yield return NECOPOPS["FXType"];
   yield return NECOPOPS["FxConversionType"];
   yield return NECOPOPS["SequentialCandidateCodes"];
   yield return NECOPOPS["LeadSerialStartVal"];
   yield return NECOPOPS["SequentialOpportunityCodes"];
   yield return NECOPOPS["OpportunitySerialStartVal"];
   yield return NECOPOPS["SequentialSalesActCodes"];
   yield return NECOPOPS["SalesActivitySerialStartVal"];
   yield return NECOPOPS["SequentialMarketingActivityCodes"];
   yield return NECOPOPS["MarketingSerialStartVal"];
   yield return NECOPOPS["CustomerSerialStartVal"];

  }

  /// <summary>
  /// Two columns and six rows; rows 1 to 4 hold a single option in cell 0 and leave cell 1 empty,
  /// while rows 0 and 5 pair related options side by side.
  /// </summary>
  private System.Web.UI.Control BuildCompanySettingsGroup(System.Web.UI.Page page)
  {
   ParamUITable Table = new ParamUITable(page);

   Table.Columns.AutoColumnCount = 2;
   Table.Rows.AutoRowCount = 6;


   Table.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["FiscalYearStart"]));
   Table.Rows[0].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["FiscalYearEnd"]));

   Table.Rows[1].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["AcceptYearOfTheAnnualYearStartingDate"]));

   Table.Rows[2].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["QuotaSystem"]));

   Table.Rows[3].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ControlReturns"]));

   Table.Rows[4].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ExternalSalesOrganisation"]));

   Table.Rows[5].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["CreateSalesActivityFromOrder"]));
   Table.Rows[5].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["CreateSalesActivityFromQuotation"]));

   return Table.ToTable();
  }

  /// <summary>
  /// Row 0 holds the follow-up switch alone; row 1 puts the FX type next to the conversion type.
  /// </summary>
  private System.Web.UI.Control BuildFXGroup(System.Web.UI.Page page)
  {
   ParamUITable Table = new ParamUITable(page);

   Table.Columns.AutoColumnCount = 2;
   Table.Rows.AutoRowCount = 2;


   Table.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["FXFollow"]));


   Table.Rows[1].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["FXType"]));
   Table.Rows[1].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["FxConversionType"]));

   return Table.ToTable();

  }

  /// <summary>
  /// Each of rows 0 to 3 pairs a sequential-code switch in cell 0 with its start value in cell 1;
  /// row 4 holds only the customer start value, in cell 1, so it lines up with the other start
  /// values.
  /// </summary>
  private System.Web.UI.Control BuildSerialNoGroup(System.Web.UI.Page page)
  {
   ParamUITable Table = new ParamUITable(page);

   Table.Columns.AutoColumnCount = 2;
   Table.Rows.AutoRowCount = 5;


   Table.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["SequentialCandidateCodes"]));
   Table.Rows[0].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["LeadSerialStartVal"]));

   Table.Rows[1].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["SequentialOpportunityCodes"]));
   Table.Rows[1].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["OpportunitySerialStartVal"]));

   Table.Rows[2].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["SequentialSalesActCodes"]));
   Table.Rows[2].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["SalesActivitySerialStartVal"]));

   Table.Rows[3].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["SequentialMarketingActivityCodes"]));
   Table.Rows[3].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["MarketingSerialStartVal"]));

   Table.Rows[4].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["CustomerSerialStartVal"]));

   return Table.ToTable();

  }

  /// <summary>
  /// Three captions whose keys match the three tables built in GetGroupControlList.
  /// </summary>
  public override GroupList GroupingNames()
  {
   return new GroupList()
        {
         {new GroupKeyName("GR_CompSettings"), new GroupCaption("_Genel Şirket Ayarları")},
         {new GroupKeyName("GR_FX"), new GroupCaption("_Döviz Takibi")},
         {new GroupKeyName("GR_SerialNo"), new GroupCaption("_Seri No Takibi")}
        };
  }

  public override GroupControlList GetGroupControlList(System.Web.UI.Page page)
  {
   return new GroupControlList()
        {
         {new GroupKeyName("GR_CompSettings"), BuildCompanySettingsGroup(page)},
         {new GroupKeyName("GR_FX"), BuildFXGroup(page)},
         {new GroupKeyName("GR_SerialNo"), BuildSerialNoGroup(page)}
        };
  }

  /// <summary>
  /// Returns null, like the other tabs, so no option dependencies are declared.
  /// </summary>
  public override IEnumerable<POPDependency> DependentPOPs()
  {
   return null;
  }


  /// <summary>
  /// Empty body; the dependency state passed by ref is returned unchanged.
  /// </summary>
  public override void OnDependencyCheck(NECOPOP srcPOP, NECOPOP affectedPOP, string scrPOPValue, ref DependencyState affectedPOPState)
  {
  }
 }
}
