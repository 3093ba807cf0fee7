/*
 * Serves the general ledger report's filter form on top of a generic accounting report page,
 * attaching localized captions to its options and deciding which dynamic option rows are shown
 * from application parameters. DoAddParameterKeyList names the parameters that
 * DoDrawDynamicControl and OnPreRender later read from Parameters. The include-entities caption is
 * resolved once the language bag is ready and kept in view state so postbacks still have it. At
 * pre-render that caption is applied to the option in holding mode. Before execution, a hidden
 * include option is forced to true in the filter data.
 */
using Dorlevel.POPS.Core.Accounting.Reports;

namespace Dorlevel.WEB.UI.NPTemelSet.Accounting.Reports
{
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.Accounting.Reports;
    using Dorlevel.UIService.Core.Accounting.Reports;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Container;
    using Dorlevel.WEB.UI.Editors;
    using System;
    using System.Collections.Generic;
    using System.Web.Profile;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.WebForms.Core.Accounting.Common;

    [BWFProgram(228), BWFModule(12)]
    public class NPTemelSet_Accounting_Reports_GeneralLedger : AccountingReportWPage<GeneralLedgerUI, IFDOfGeneralLedgerPOPS, IFDOfGeneralLedger>
    {
        /// <summary>
        /// The same resource is registered as a code caption and later resolved to text for the
        /// include-entities label.
        /// </summary>
        private readonly LanguageResource lrIncludeEntities = new LanguageResource(12, 1399);
        /// <summary>
        /// Used three ways: as the view state key, as the caption code key, and as the fallback
        /// text when view state holds nothing.
        /// </summary>
        private const string INCLUDE_ENTITIES = "IncludeEntities";

        protected LanguageBagExtender LangBag;
        protected RCLabel rclbAccountCodeInterval;
        protected RCTextEdit rcteAccountCodeLowerBound;
        protected RCLookUpDesc rcluAccountCodeLowerBound;
        protected RCHtmlTableRow rctrAccountCodeLowerBound;
        protected RCTextEdit rcteAccountCodeUpperBound;
        protected RCLookUpDesc rcluAccountCodeUpperBound;
        protected RCHtmlTableRow rctrAccountCodeUpperBound;
        protected RCLabel rclbAccountDateInterval;
        protected RCDateChooser rcdcAccountDateLowerBound;
        protected RCDateChooser rcdcAccountDateUpperBound;
        protected RCLabel rclbAccountNameType;
        protected RCRadioButtonList rcrblAccountNameType;
        protected Panel pnlAccountNameType;
        protected RCHtmlTableRow rctrAccountNameType;
        protected HtmlTable tblOptions;
        protected DGroup rcdgOptions;
        protected RCLabel rclbPageBreakOnAccountCode;
        protected RCCheckBox rcchbPageBreakOnAccountCode;
        protected RCLabel rclbSumOnVoucherCodeGrouping;
        protected RCCheckBox rcchbSumOnVoucherCodeGrouping;
        protected RCLabel rclbActiveInDateInterval;
        protected RCCheckBox rcchbActiveInDateInterval;
        protected RCLabel rclbPrintQuantity;
        protected RCCheckBox rcchbPrintQuantity;
        protected RCLabel rclbIncludeBranchesOrEntities;
        protected RCCheckBox rcchbIncludeBranchesOrEntities;
        protected RCHtmlTableRow rctrIncludeBranchesOrEntities;
        protected HtmlTable PrintDetailsColumn1;
        protected RCLabel rclbPrintAdjustedValues;
        protected RCCheckBox rcchbPrintAdjustedValues;
        protected RCHtmlTableRow rctrPrintAdjustedValues;
        protected RCLabel rclbPrintReferenceCode;
        protected RCCheckBox rcchbPrintReferenceCode;
        protected RCHtmlTableRow rctrPrintReferenceCode;
        protected RCLabel rclbPrintReferenceDescription;
        protected RCCheckBox rcchbPrintReferenceDescription;
        protected RCHtmlTableRow rctrPrintReferenceDescription;
        protected RCLabel rclbPrintProjectCode;
        protected RCCheckBox rcchbPrintProjectCode;
        protected RCHtmlTableRow rctrPrintProjectCode;
        protected RCLabel rclbPrintProjectDescription;
        protected RCCheckBox rcchbPrintProjectDescription;
        protected RCHtmlTableRow rctrPrintProjectDescription;
        protected HtmlTable tblPrintDetailsColumn2;
        protected HtmlTable tblPrintDetails;
        protected DGroup rcdgPrintDetails;
        protected HtmlTable tblGeneralLedger;

        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)this.Context.Profile; }
        }

        protected ASP.global_asax ApplicationInstance
        {
            get { return (ASP.global_asax)this.Context.ApplicationInstance; }
        }

        private string IncludeEntities
        {
            // If view state has no assigned value, the getter returns the literal key
            // "IncludeEntities" rather than null, so the label never ends up empty.
            get { return RCCoreLib.Assigned(this.ViewState[INCLUDE_ENTITIES]) ? this.ViewState[INCLUDE_ENTITIES].ToString() : INCLUDE_ENTITIES; }
            set { this.ViewState[INCLUDE_ENTITIES] = value; }
        }

        protected override void DoAddManualLanguageResource()
        {
            base.DoAddManualLanguageResource();
            // Indexes 0 and 1 require the radio list markup to define at least two items, or the
            // indexer throws.
            this.LangBag.AddObjectPropRes(this.rcrblAccountNameType.Items[0], new LanguageResource(12, 707), "Text");
            this.LangBag.AddObjectPropRes(this.rcrblAccountNameType.Items[1], new LanguageResource(12, 708), "Text");
            this.LangBag.AddControlPropRes(this.rcdgOptions, new LanguageResource(114), "GroupCaption");
            this.LangBag.AddControlPropRes(this.rcdgPrintDetails, new LanguageResource(122), "GroupCaption");

            // Registers the caption under the "Captions" group with INCLUDE_ENTITIES as its code
            // so it can be looked up by that key.
            LangGrp captions = this.LangBag.AddGroup("Captions");
            captions.AddCodeRes(INCLUDE_ENTITIES, this.lrIncludeEntities);
        }

        protected override void DoAfterLanguageBagReady()
        {
            base.DoAfterLanguageBagReady();
            // Stores the resolved text in view state, where OnPreRender reads it through the
            // IncludeEntities property.
            this.IncludeEntities = LanguageBagExtender.GetCaption(this.lrIncludeEntities);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Convert.ToBoolean turns a missing (null) parameter into false.
            bool isHolding = Convert.ToBoolean(this.Parameters["Core.IsHolding"]);
            // cond is false only when the checkbox is visible and the holding flag is set. For
            // example, visible with holding true relabels the option, while visible with holding
            // false keeps the markup text.
            bool cond = !this.rcchbIncludeBranchesOrEntities.Visible || !isHolding;
            if (!cond)
                this.rclbIncludeBranchesOrEntities.Text = this.rcchbIncludeBranchesOrEntities.ToolTip = this.IncludeEntities;

            // When the adjusted-values option is visible it is rendered checked on the first
            // request; on postbacks the user's choice is kept.
            cond = !this.rcchbPrintAdjustedValues.Visible || this.IsPostBack;
            if (!cond)
                this.rcchbPrintAdjustedValues.Checked = true;
        }

        /// <summary>
        /// The page reports exactly one custom tab to the base page.
        /// </summary>
        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }

        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);

            // These keys are read back through Parameters in DoDrawDynamicControl and OnPreRender,
            // so a key removed here must also be dropped there.
            list.Add("Core.FXAccountingSupport");
            list.Add("Common.AskUserIdOnIntegration");
            list.Add("Core.Project");
            list.Add("Core.ReferenceCode");
            list.Add("Core.IsHeadQuarter");
            list.Add("Core.IsHolding");
            list.Add("Core.BranchSupportAccounting");
        }

        protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
        {
            base.DoDrawDynamicControl(args);

            // Visibility can only be narrowed here. A control the base already hid is never made
            // visible again.
            if (args.Visible)
            {
                bool isBranchSupport = false, isHeadQuarter = false, isHolding = false, isProjectSupport = false, isRefCodeSupport = false;
                char fcAccountingSupport = ' ';

                // POP keys not listed below keep the visibility the base decided.
                switch (args.POPObject.POPKey)
                {
                    case "PrintAdjustedValues":
                        fcAccountingSupport = Convert.ToChar(this.Parameters["Core.FXAccountingSupport"]);
                        // Only the characters 'I' and 'B' show the adjusted-values option; any
                        // other value hides it.
                        args.Visible = fcAccountingSupport == 'I' || fcAccountingSupport == 'B';
                        break;

                    case "IncludeBranchesOrEntities":
                        isBranchSupport = Convert.ToBoolean(this.Parameters["Core.BranchSupportAccounting"]);
                        isHeadQuarter = Convert.ToBoolean(this.Parameters["Core.IsHeadQuarter"]);
                        isHolding = Convert.ToBoolean(this.Parameters["Core.IsHolding"]);
                        // Needs branch support plus either holding or headquarters. For example,
                        // holding true, headquarters false and branch support true shows the row,
                        // while holding true with branch support false hides it.
                        args.Visible = (isHolding || isHeadQuarter) && isBranchSupport;
                        break;

                    // The reference code and reference description rows share one parameter, so
                    // they always appear or hide together.
                    case "PrintReferenceCode":
                        isRefCodeSupport = Convert.ToBoolean(this.Parameters["Core.ReferenceCode"]);
                        args.Visible = isRefCodeSupport;
                        break;

                    case "PrintReferenceDescription":
                        isRefCodeSupport = Convert.ToBoolean(this.Parameters["Core.ReferenceCode"]);
                        args.Visible = isRefCodeSupport;
                        break;

                    // The project code and project description rows share the Core.Project flag,
                    // so they appear or hide together.
                    case "PrintProjectCode":
                        isProjectSupport = Convert.ToBoolean(this.Parameters["Core.Project"]);
                        args.Visible = isProjectSupport;
                        break;

                    case "PrintProjectDescription":
                        isProjectSupport = Convert.ToBoolean(this.Parameters["Core.Project"]);
                        args.Visible = isProjectSupport;
                        break;
                }
            }
        }

        protected override void DoBeforeExecute(IFDOfGeneralLedger filterInputData)
        {
            // The base runs first, so this override sees and can overwrite whatever it puts into
            // the filter data.
            base.DoBeforeExecute(filterInputData);
            // A hidden checkbox can't be set by the user, so the filter is forced to include
            // branches or entities. When the checkbox is visible, the value already in
            // filterInputData is kept.
            if (!this.rcchbIncludeBranchesOrEntities.Visible)
                filterInputData.IncludeBranchesOrEntities = true;
        }
    }
}
