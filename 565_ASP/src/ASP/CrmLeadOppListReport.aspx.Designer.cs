#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// NPTemelSet_CRM_Reports_CrmLeadOppListReport
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.PageDirectives.PageDirectiveGeneratorFactory", "15.0.0.0")]
    public partial class NPTemelSet_CRM_Reports_CrmLeadOppListReport : global::Dorlevel.WEB.WebForms.Core.CRM.Common.CRMReportWPage<Dorlevel.UIService.Core.CRM.CrmLeadOppListUI, Dorlevel.POPS.Core.CRM.CrmLeadOppListPOPS, Dorlevel.DAL.Core.CRM.IFDOfCrmLeadOppList>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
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
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// hlUserList control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Common.RCHierarchicalUserList hlUserList;
        
        /// <summary>
        /// dgUserList control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Common.DGroup dgUserList;
        
        /// <summary>
        /// upUserList control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.UpdatePanel upUserList;
        
        /// <summary>
        /// lblRecordType control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.RCLabel lblRecordType;
        
        /// <summary>
        /// rbRecordType control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rbRecordType;
        
        /// <summary>
        /// lblCustomerCode control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.RCLabel lblCustomerCode;
        
        /// <summary>
        /// txtCustomerCodeLB control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCustomerCodeLB;
        
        /// <summary>
        /// txtCustomerCodeUB control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCustomerCodeUB;
        
        /// <summary>
        /// lblStatus control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.RCLabel lblStatus;
        
        /// <summary>
        /// comboStatus control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCComboBox comboStatus;
        
        /// <summary>
        /// lblMarktActCode control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.RCLabel lblMarktActCode;
        
        /// <summary>
        /// txtMarktActLB control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtMarktActLB;
        
        /// <summary>
        /// lblProbability control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.RCLabel lblProbability;
        
        /// <summary>
        /// comboProbabilityLB control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCComboBox comboProbabilityLB;
        
        /// <summary>
        /// comboProbabilityUB control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCComboBox comboProbabilityUB;
        
        /// <summary>
        /// lblEstimatedClosingDate control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.RCLabel lblEstimatedClosingDate;
        
        /// <summary>
        /// dcEstimatedClosingDateLB control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCDateChooser dcEstimatedClosingDateLB;
        
        /// <summary>
        /// dcEstimatedClosingDateUB control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCDateChooser dcEstimatedClosingDateUB;
        
        /// <summary>
        /// lblInsertDate control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.RCLabel lblInsertDate;
        
        /// <summary>
        /// dcInsertDateLB control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCDateChooser dcInsertDateLB;
        
        /// <summary>
        /// dcInsertDateUB control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCDateChooser dcInsertDateUB;
        
        /// <summary>
        /// lblGroupBy control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.RCLabel lblGroupBy;
        
        /// <summary>
        /// comboGroupBy control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCComboBox comboGroupBy;
        
        /// <summary>
        /// dgMain control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Common.DGroup dgMain;
        
        /// <summary>
        /// cbSalesLevelCodes control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Editors.RCCheckBoxListExt cbSalesLevelCodes;
        
        /// <summary>
        /// upSalesLevel control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.UpdatePanel upSalesLevel;
        
        /// <summary>
        /// dgSalesLevel control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Dorlevel.WEB.UI.Common.DGroup dgSalesLevel;
    }
}

#pragma warning restore 1591
