    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///Bu Raporlama Mainformudur.
    /// Bu sayfa üzerindeki Raporlama bileúenlerinin [CRMXBasedSurveyAnsList1] 
    /// ve bu sayfanýn programatik akýţý yazýlmýţtýr.
    /// </summary>
    public partial class NPTemelSet_CRM_Reports_CRMUserBasedSurveyAnsList : global::Dorlevel.WEB.WebForms.Core.CRM.Common.CRMReportWPage<global::Dorlevel.UIService.Core.CRM.CRMUserBasedSurveyAnsListUI, global::Dorlevel.POPS.Core.CRM.CRMUserBasedSurveyAnsListPOPS, global::Dorlevel.DAL.Core.CRM.IFDOfCRMUserBasedSurveyAnsList, global::Dorlevel.Core.UI.NECOPOPS>, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState {
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        protected override int GetVisibleCustomTabsCount() {
            // This count must match the two tab captions set in DoAfterLanguageBagReady and the
            // two custom resources. Change all three together.
            return 2;
        }
        
        protected override void DoFormLoad(object sender, global::System.EventArgs e) {
            base.DoFormLoad(sender, e);
            // Each time the list component asks for a program id, this handler answers it.
            this.CRMXBasedSurveyAnsList1.OnProgramId += new Dorlevel.Core.UI.ProgramIdEvent(this.CRMXBasedSurveyAnsList1_OnProgramId);
        }
        
        private void CRMXBasedSurveyAnsList1_OnProgramId(Dorlevel.Core.UI.ProgramIdEventArgs args) {
            // The embedded list uses the page's own program id.
            args.ProgramId = this.ProgramId;
        }
        
        /// <summary>
        ///Bu sayfa üzerindeki elle eklenecek Localization resource ler eklerken
        ///Base deki methodlarda yapýlacak maintenance dan kurtaracak ţekilde
        ///düzenlenmiţ şekilde
        /// eklenmesi iģi burada yapýlýr.
        ///</summary>
        protected override void DoAddManualLanguageResource() {
            base.DoAddManualLanguageResource();
            Dorlevel.WEB.UI.LanguageBagExtender bagExt = Dorlevel.WEB.UI.LanguageBagExtender.PrepareNewBag(this);
            Dorlevel.WEB.UI.LangGrp languageGrp = bagExt.AddGroup(LANG_BAG_GRP_ID);
            // The keys custom1 and custom2 are added to this page's group after the base
            // resources, so the base stays unchanged.
            languageGrp.AddCodeRes("custom1", this.@lr_Custom1);
            languageGrp.AddCodeRes("custom2", this.@lr_Custom2);
        }
        
        /// <summary>
        ///Bu method eğer aksi bir durum , bu sayfanın logic ine aykırý değ
        /// ise sayfanýn view ekranýnda aktara açýlacak 
        /// default caption ları ezebilirsiniz.
        ///</summary>
        protected override void DoAfterLanguageBagReady() {
            base.DoAfterLanguageBagReady();
            // Indexes 0 and 1 cover the two custom tabs. The captions are set only after the base
            // has prepared the language bag, so the localized text can be read.
            this.TabCaptions[0] = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.@lr_Custom1);
            this.TabCaptions[1] = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.@lr_Custom2);
        }
        
        public NPTemelSet_CRM_Reports_CRMUserBasedSurveyAnsList() {
            // Created here so both resources exist before any language hook reads them.
            this.@lr_Custom1 = new Dorlevel.Core.LanguageResource(42, 1558);
            this.@lr_Custom2 = new Dorlevel.Core.LanguageResource(42, 1559);
        }
    }
