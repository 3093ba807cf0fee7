public partial class __test__OpportunityPipeline {
    
    /// <summary>
    /// dpartManager control of OpportunityPipeline.aspx.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager dpartManager;
    
    /// <summary>
    /// dpartPipeline control of OpportunityPipeline.aspx (the pipeline part, CrmOpportunityPipeline.ascx).
    /// </summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartPipeline;
}
