/*
 * Collects a report query as lower and upper bounds (a date range, customer codes, a group code
 * and five report codes) plus one display criterion, and packs them into an
 * IDOfCurrOpenAccountGraphic through PrepareInputData. The two embedded customer-code controls
 * depend on this control. When the form loads, it answers their ProgramId requests with its own
 * ProgramId. After the POP functions are applied, it passes them its UIObject. Init seeds the date
 * range with the current year's bounds. Each combo item gets localized text, and a change of
 * selection is forwarded to an optional host callback.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Net.Mail;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Dorlevel.WEB.UI;
    using System.Resources;
    using Dorlevel.Core.Date;
    using Dorlevel.DAL.Core.B2B.Reports;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Infragistics.WebUI.WebDataInput;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.UIService.Core.B2B.Reports;
    using Dorlevel.POPS.Core.B2B.Reports;
    
    
    [BWFProgramAttribute(-1)]
    [BWFModuleAttribute(44)]
    public class NUserControls_NPTemelSet_B2B_Reports_CommonInitQueryOfAccountGraphic : RCUIBusinessUserControl<BaseCurrOpenAccountGraphicUI, CurrOpenAccountGraphicPOPS>
    {
        
        protected LanguageBagExtender rcLangBag;
        
        protected RCLabel rclblDate;
        
        protected RCDateChooser dcDateLB;
        
        protected RCDateChooser dcDateUB;
        
        protected RCLabel rclblCustCode;
        
        protected nusercontrols_nptemelset_b2b_reports_customercode_ascx CustomerCodeLB;
        
        protected nusercontrols_nptemelset_b2b_reports_customercode_ascx CustomerCodeUB;
        
        protected RCLabel rclblGroupCode;
        
        protected RCTextEdit rctxtGroupCodeLB;
        
        protected RCTextEdit rctxtGroupCodeUB;
        
        protected RCLabel rclblReportCode1;
        
        protected RCTextEdit rctxtReportCode1LB;
        
        protected RCTextEdit rctxtReportCode1UB;
        
        protected RCLabel rclblReportCode2;
        
        protected RCTextEdit rctxtReportCode2LB;
        
        protected RCTextEdit rctxtReportCode2UB;
        
        protected RCLabel rclblReportCode3;
        
        protected RCTextEdit rctxtReportCode3LB;
        
        protected RCTextEdit rctxtReportCode3UB;
        
        protected RCLabel rclblReportCode4;
        
        protected RCTextEdit rctxtReportCode4LB;
        
        protected RCTextEdit rctxtReportCode4UB;
        
        protected RCLabel rclblReportCode5;
        
        protected RCTextEdit rctxtReportCode5LB;
        
        protected RCTextEdit rctxtReportCode5UB;
        
        protected RCLabel lblDisplayCriteria;
        
        protected RCComboBox rccomboCriteria;

        /// <summary>
        /// Backing field for OnChangeCheckBoxList. It stays null until a host assigns a callback,
        /// which is why the selection handler checks it before invoking.
        /// </summary>
        private ChangeCheckBoxList fOnChangeCheckBoxList;

        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        public ChangeCheckBoxList OnChangeCheckBoxList
        {
            get { return fOnChangeCheckBoxList; }
            set { fOnChangeCheckBoxList = value; }
        }

        /// <summary>
        /// Copies every criterion as entered. Text bounds pass through unchanged, even when empty.
        /// Nothing checks that a lower bound does not exceed its upper bound, so that is left to
        /// whatever consumes the result.
        /// </summary>
        public IDOfCurrOpenAccountGraphic PrepareInputData()
        {
            IDOfCurrOpenAccountGraphic Res = new IDOfCurrOpenAccountGraphic();

            // A date bound is set only when its chooser holds a value. Otherwise the property
            // keeps the default from the IDOfCurrOpenAccountGraphic constructor, and
            // Convert.ToDateTime never sees an empty value.
            if (RCCoreLib.Assigned(dcDateLB.GetValue()))
                Res.DateLowerBound = Convert.ToDateTime(dcDateLB.GetValue());

            if (RCCoreLib.Assigned(dcDateUB.GetValue()))
                Res.DateUpperBound = Convert.ToDateTime(dcDateUB.GetValue());

            Res.CustomerCodeLB = CustomerCodeLB.CustomerCode;
            Res.CustomerCodeUB = CustomerCodeUB.CustomerCode;
            Res.GroupCodeLowerBound = rctxtGroupCodeLB.Text;
            Res.GroupCodeUpperBound = rctxtGroupCodeUB.Text;
            Res.Code1LowerBound = rctxtReportCode1LB.Text;
            Res.Code1UpperBound = rctxtReportCode1UB.Text;
            Res.Code2LowerBound = rctxtReportCode2LB.Text;
            Res.Code2UpperBound = rctxtReportCode2UB.Text;
            Res.Code3LowerBound = rctxtReportCode3LB.Text;
            Res.Code3UpperBound = rctxtReportCode3UB.Text;
            Res.Code4LowerBound = rctxtReportCode4LB.Text;
            Res.Code4UpperBound = rctxtReportCode4UB.Text;
            Res.Code5LowerBound = rctxtReportCode5LB.Text;
            Res.Code5UpperBound = rctxtReportCode5UB.Text;
            // Enum.Parse is case-sensitive and throws if SelectedValue is null, empty, or not a
            // DisplayCriteria name or numeric value. Combo item values must therefore match the
            // enum.
            Res.Criteria = (DisplayCriteria)Enum.Parse(typeof(DisplayCriteria), rccomboCriteria.SelectedValue);

            return Res;
        }

        /// <summary>
        /// The base load runs first. The child fields are cast to the CustomerCode class to reach
        /// OnProgramId, and subscribing here means both children can ask for the ProgramId during
        /// later processing.
        /// </summary>
        protected override void DoFormLoad(object sender, System.EventArgs e)
        {
            base.DoFormLoad(sender, e);
            ((NUserControls_NPTemelSet_B2B_Reports_CustomerCode)CustomerCodeLB).OnProgramId += new ProgramIdEvent(CustomerCodeLB_OnProgramId);
            ((NUserControls_NPTemelSet_B2B_Reports_CustomerCode)CustomerCodeUB).OnProgramId += new ProgramIdEvent(CustomerCodeUB_OnProgramId);
        }

        /// <summary>
        /// Gives both customer-code children this control's UIObject, so they work against the same
        /// object once the base POP functions have run.
        /// </summary>
        protected override void DoAfterApplyPOPFunctions()
        {
            base.DoAfterApplyPOPFunctions();
            ((NUserControls_NPTemelSet_B2B_Reports_CustomerCode)CustomerCodeLB).SetMainPOPS(UIObject);
            ((NUserControls_NPTemelSet_B2B_Reports_CustomerCode)CustomerCodeUB).SetMainPOPS(UIObject);
        }

        /// <summary>
        /// Both handlers are identical. Each fills the child's request with this control's
        /// ProgramId, so the children need no ProgramId of their own.
        /// </summary>
        private void CustomerCodeUB_OnProgramId(ProgramIdEventArgs args)
        {
            args.ProgramId = ProgramId;
        }

        private void CustomerCodeLB_OnProgramId(ProgramIdEventArgs args)
        {
            args.ProgramId = ProgramId;
        }

        /// <summary>
        /// The dates are set during Init, before any postback state is restored. They therefore act
        /// as defaults, and values posted back by the user replace them.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            dcDateLB.SetValue(DateCoreLib.BeginOfYear);
            dcDateUB.SetValue(DateCoreLib.EndOfYear);
        }

        /// <summary>
        /// The items are addressed by index, so the combo must hold at least seven items in this
        /// order, or indexing throws ArgumentOutOfRangeException. Item 1 alone uses the
        /// single-argument LanguageResource constructor.
        /// </summary>
        protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);

            rcLangBag.AddObjectPropRes(rccomboCriteria.Items[0], new LanguageResource(44, 1209), "Text");
            rcLangBag.AddObjectPropRes(rccomboCriteria.Items[1], new LanguageResource(244), "Text");
            rcLangBag.AddObjectPropRes(rccomboCriteria.Items[2], new LanguageResource(44, 1341), "Text");
            rcLangBag.AddObjectPropRes(rccomboCriteria.Items[3], new LanguageResource(44, 1342), "Text");
            rcLangBag.AddObjectPropRes(rccomboCriteria.Items[4], new LanguageResource(44, 1343), "Text");
            rcLangBag.AddObjectPropRes(rccomboCriteria.Items[5], new LanguageResource(44, 1344), "Text"); 
            rcLangBag.AddObjectPropRes(rccomboCriteria.Items[6], new LanguageResource(44, 1345), "Text"); 
        }

        /// <summary>
        /// Forwards a change of display criterion to the host's callback. Nothing happens when no
        /// callback has been assigned.
        /// </summary>
        protected void comboDisplayCriteria_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RCCoreLib.Assigned(fOnChangeCheckBoxList))
                fOnChangeCheckBoxList();
        }
    }
}
