/*
 * Serves a CRM report page that hosts a survey-answer list user control and gives it two custom
 * tabs. On form load the page subscribes to the control's program-id request and answers it with
 * its own ProgramId. Two language resources are added to a named language bag group. Once the bag
 * is ready, their captions become the titles of the two tabs that GetVisibleCustomTabsCount
 * reports.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ASP;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.WEB.WebForms.Core.NPTemelSet.CRM.Reports
{
    /// <summary>
    /// Müşteri Bazlı Anket Cevapları List(Form) : CRMCustBasedSurveyAnsList
    /// </summary>
    [Dorlevel.WEB.UI.BWFProgram(66)]
    [Dorlevel.WEB.UI.BWFModule(42)]
    public class NPTemelSet_CRM_Reports_CRMCustBasedSurveyAnsList : CRMReportWPage<CRMCustBasedSurveyAnsListUI, CRMCustBasedSurveyAnsListPOPS, IFDOfCRMCustBasedSurveyAnsList>, IReadOnlySessionState
    {
        /// <summary>
        /// These two resources are registered under the codes custom1 and custom2, then read back
        /// as the captions for tab 0 and tab 1.
        /// </summary>
        private readonly LanguageResource lr_Custom1 = new LanguageResource(42, 1558);
        private readonly LanguageResource lr_Custom2 = new LanguageResource(42, 1559);

        /// <summary>
        /// Group name in the language bag under which both custom resources are added.
        /// </summary>
        private const string LANG_BAG_GRP_ID = "initialQuery";

        #region Controls
        protected RCLabel lblAccountCode;
        protected RCTextEdit txtAccountCodeLB;
        protected RCTextEdit txtAccountCodeUB;
        protected RCLabel lblAccountName;
        protected RCTextEdit txtAccountNameLB;
        protected RCTextEdit txtAccountNameUB;
        protected RCLabel lblGroupCodeLowerBound;
        protected RCTextEdit txtGroupCodeLB;
        protected RCTextEdit txtGroupCodeUB;
        protected RCLabel lblProvince;
        protected RCTextEdit txtProvinceLB;
        protected RCTextEdit txtProvinceUB;
        protected RCLabel lblDistrict;
        protected RCTextEdit txtDistrictLB;
        protected RCTextEdit txtDistrictUB;
        protected RCLabel lblCode1;
        protected RCTextEdit txtCode1LB;
        protected RCTextEdit txtCode1UB;
        protected RCLabel lblCode2;
        protected RCTextEdit txtCode2LB;
        protected RCTextEdit txtCode2UB;
        protected RCLabel lblCode3;
        protected RCTextEdit txtCode3LB;
        protected RCTextEdit txtCode3UB;
        protected RCLabel lblCode4;
        protected RCTextEdit txtCode4LB;
        protected RCTextEdit txtCode4UB;
        protected RCLabel lblCode5;
        protected RCTextEdit txtCode5LB;
        protected RCTextEdit txtCode5UB;
        /// <summary>
        /// Embedded list control that raises OnProgramId when it needs a program id; this page
        /// answers in the handler below.
        /// </summary>
        protected ASP.nusercontrols_nptemelset_crm_crmxbasedsurveyanslist_ascx CRMXBasedSurveyAnsList1;
        #endregion

        #region Specialize Properties
        /// <summary>
        /// Casts Context.Profile, so a profile of any other type throws InvalidCastException when
        /// this property is read.
        /// </summary>
        new protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        new protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }
        #endregion
        
        #region Override Methods
        /// <summary>
        /// Keep this count in step with the TabCaptions entries set in DoAfterLanguageBagReady,
        /// which fills only indices 0 and 1.
        /// </summary>
        protected override int GetVisibleCustomTabsCount()
        {
            return(2);
        }
        
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

            // Subscribing here, after the base load, lets the control ask for the page's program
            // id later in the request.
            this.CRMXBasedSurveyAnsList1.OnProgramId += new ProgramIdEvent(CRMXBasedSurveyAnsList1_OnProgramId);
        }

        private void CRMXBasedSurveyAnsList1_OnProgramId(ProgramIdEventArgs args)
        {
            // The handler returns nothing, so the id travels back to the control through the args
            // object it passed in.
            args.ProgramId = this.ProgramId;
        }

        protected override void DoAddManualLanguageResource()
        {
            base.DoAddManualLanguageResource();

            LanguageBagExtender lbe = LanguageBagExtender.PrepareNewBag(this);

            // Both custom resources go into the single group named by LANG_BAG_GRP_ID.
            LangGrp langGrp = lbe.AddGroup(LANG_BAG_GRP_ID);
            langGrp.AddCodeRes("custom1", this.lr_Custom1);
            langGrp.AddCodeRes("custom2", this.lr_Custom2);
        }

        protected override void DoAfterLanguageBagReady()
        {
            base.DoAfterLanguageBagReady();

            // The caption lookup uses the same resource objects registered in
            // DoAddManualLanguageResource.
            this.TabCaptions[0] = LanguageBagExtender.GetCaption(this.lr_Custom1);
            this.TabCaptions[1] = LanguageBagExtender.GetCaption(this.lr_Custom2);
        }
        #endregion
    }
}
