#pragma warning disable 1591

    /// <summary>
    /// CRMSelectCustomerWithLead class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class CRMSelectCustomerWithLead : Dorlevel.WEB.UserControls.Common.RCGridUserControl<Dorlevel.UIService.Core.CRM.CRMAdayCariSecGridUI, Dorlevel.POPS.Core.CRM.CRMAdayCariSecUIPOPS>, Dorlevel.WEB.UI.Part.IDataFlow {
        
        /// <summary>
        /// RcLangBagExt control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
        
        /// <summary>
        /// tbOptions control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar tbOptions;
        
        /// <summary>
        /// tbStates control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar tbStates;
        
        /// <summary>
        /// tdGrid control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdGrid;
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            // Hides the inherited Profile with the typed default profile. The cast throws
            // InvalidCastException if the current context profile is of another type.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance {
            // Hides the inherited ApplicationInstance with the site's global_asax type. The cast
            // throws InvalidCastException when the running application instance is not that class.
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
    }

#pragma warning restore 1591
