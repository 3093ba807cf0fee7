namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        public partial class BLL : FunctionCatalog
        {
            public partial class Core : PackageCatalog
            {
                public partial class CRM : ModuleCatalog
                {
                    /// <summary>
                    /// Every getter calls Catalogs.GetString on each read, and none caches the
                    /// result.
                    /// </summary>
                    public static string CRM_SURVEYANSWER_PROCESSOR
                    {
                        get { return Catalogs.GetString("$NBLL.Core.CRM.SurveyAnswerProcessor$RCB"); }
                    }
                    /// <summary>
                    /// This key names SurveyAnswersBLL in the plural, while the processor key above
                    /// is singular.
                    /// </summary>
                    public static string CRM_SURVEYANSWER_BLL { get { return Catalogs.GetString("$NBLL.Core.CRM.SurveyAnswersBLL$RCB"); } }
                    public static string CRM_USERS { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMUsersBLL$RCB"); } }
                    /// <summary>
                    /// This is the only property not in upper case, and callers refer to it by this
                    /// exact name.
                    /// </summary>
                    public static string CRMCommonBLL { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMCommonBLL$RCB"); } }
                    /// <summary>
                    /// The key's class name has no CRM prefix, unlike most entries here.
                    /// </summary>
                    public static string CRM_CUSTOMERS { get { return Catalogs.GetString("$NBLL.Core.CRM.CustomersBLL$RCB"); } }
                    public static string CRM_INVENTORY { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMInventoryBLL$RCB"); } }
                    public static string CRM_ORDERING { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMOrderingBLL$RCB"); } }
                    public static string CRM_QUOTATION { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMQuotationBLL$RCB"); } }
                    public static string CRM_MONITORING { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMMonitoringBLL$RCB"); } }
                    /// <summary>
                    /// The monitoring keys add Info to the class name, while the property names
                    /// leave it out.
                    /// </summary>
                    public static string CRM_MONITORINGSUMMARY { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMMonitoringSummaryInfoBLL$RCB"); } }
                    public static string CRM_MONITORINGOPPORTUNITY { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMMonitoringOppInfoBLL$RCB"); } }
                    public static string CRM_MONITORINGLEAD { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMMonitoringLeadInfoBLL$RCB"); } }
                    public static string CRM_MONITORINGACTIVITY { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMMonitoringActivityInfoBLL$RCB"); } }
                    public static string CRM_MARKETINGACTIVITYSUMMARY { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMMarketingActivitySummaryBLL$RCB"); } }
                    public static string CRM_SALESUMMARYINFO { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMSaleRecordSumInfoBLL$RCB"); } }
                    /// <summary>
                    /// Maps to CRMLeadOppOrientationBLL, a separate key from the lead and
                    /// opportunity orientation entries below.
                    /// </summary>
                    public static string CRM_ORIENTATION { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMLeadOppOrientationBLL$RCB"); } }
                    public static string CRM_LEADORIENTATION { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMLeadOrientationBLL$RCB"); } }
                    public static string CRM_OPPORTUNITYORIENTATION { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMOpportunityOrientationBLL$RCB"); } }
                    public static string CRM_CANDIDATEORIENTATION { get { return Catalogs.GetString("$NBLL.Core.CRM.CRMCandidateOrientationBLL$RCB"); } }
                    public static string CRM_LEAD_WIZARD { get { return Catalogs.GetString("$NBLL.Core.CRM.LeadWizardBLL$RCB"); } }
                    public static string CRM_OPP_WIZARD { get { return Catalogs.GetString("$NBLL.Core.CRM.OppWizardBLL$RCB"); } }
                    public static string CRM_SALES_ACT_WIZARD { get { return Catalogs.GetString("$NBLL.Core.CRM.SalesActWizardBLL$RCB"); } }
                    /// <summary>
                    /// This is the only key with an extra namespace segment, ExchangeIntegration,
                    /// before the class name.
                    /// </summary>
                    public static string CRM_SYNCHRONIZATION { get { return Catalogs.GetString("$NBLL.Core.CRM.ExchangeIntegration.CRMSynchronizationBLL$RCB"); } }
                }
            }
        }
    }
}
