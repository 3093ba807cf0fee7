#pragma warning disable 1591

/// <summary>
/// CrmSalesAutomationRecords class.
/// </summary>
/// <remarks>
/// Auto-generated class.
/// </remarks>
public partial class CrmSalesAutomationRecords {
    
    /// <summary>
    /// RcLangBagExt control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    
    /// <summary>
    /// Pa control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.ActionsBand Pa;

    /// <summary>
    /// RCCustomerInfo control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::ASP.nusercontrols_nptemelset_crm_crmcustomerinfo_ascx RCCustomerInfo;
    
    /// <summary>
    /// dpartSelCust control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartSelCust;
    
    /// <summary>
    /// dpartCandOrient control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartCandOrient;
    
    /// <summary>
    /// dpartOppOrient control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartOppOrient;
    
    /// <summary>
    /// dpartCustReg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartCustReg;
    
    /// <summary>
    /// dpartCandOppList control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartCandOppList;
    
    /// <summary>
    /// dpartContReg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartContReg;
    
    /// <summary>
    /// Contact control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX Contact;
    
    /// <summary>
    /// Sales control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX Sales;
    
    /// <summary>
    /// dpartInvList control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartInvList;
    
    /// <summary>
    /// dpartSaleAct control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartSaleAct;
    
    /// <summary>
    /// ActHist control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX ActHist;
    
    /// <summary>
    /// dpCandMain control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpCandMain;
    
    /// <summary>
    /// dpOppMain control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpOppMain;
    
    /// <summary>
    /// dpartChangeCustCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartChangeCustCode;
    
    /// <summary>
    /// dpartCandtoOpp control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartCandtoOpp;
    
    /// <summary>
    /// dpartMoveCustContact control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartMoveCustContact;
    
    /// <summary>
    /// dpartQuotation control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartQuotation;
    
    /// <summary>
    /// dpartOrdering control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartOrdering;
    
    /// <summary>
    /// ErrorMsg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartShowMessage ErrorMsg;
    
    /// <summary>
    /// PM control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager PM;
    
    /// <summary>
    /// upMain control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel upMain;
    
    /// <summary>
    /// Profile property.
    /// </summary>
    /// <remarks>
    /// Auto-generated property.
    /// </remarks>
    protected new global::System.Web.Profile.DefaultProfile Profile {
        // Cast on every access to the profile of the current request. A context holding another
        // profile type throws InvalidCastException.
        get {
            // Nothing is cached on the page, so the value always reflects the running request.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    /// <remarks>
    /// Auto-generated property.
    /// </remarks>
    protected new global::ASP.global_asax ApplicationInstance {
        // Typed access to the application instance serving this request, so members declared in
        // Global.asax need no cast at each use.
        get {
            // Throws InvalidCastException if the running application is not of the global_asax
            // type.
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
#pragma warning restore 1591
