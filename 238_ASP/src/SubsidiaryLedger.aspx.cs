/*
 * Builds the filter form for the subsidiary ledger report on top of the generic accounting report
 * page. On the first request it runs its three change handlers once, so the date interval rows,
 * the FX type row and the FX options group match the controls' initial state. DoDrawDynamicControl
 * hides filter controls according to system parameters, and DoAddParameterKeyList lists every
 * parameter key the page reads. OnPreRender and DoBeforeExecute then depend on whether the
 * branch/entity checkbox ended up visible. The entity caption is resolved once the language bag is
 * ready and kept in view state, and IConsume lets a calling form prefill the account code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Accounting.Reports;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.UIService.Core.Accounting.Reports;
using Dorlevel.DAL.Core.Accounting;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSchedule;
using Dorlevel.WEB.WebForms.Core.Accounting.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using static Dorlevel.Catalog.Catalogs.Code.Core;

[BWFProgram(106)]
[BWFModule(12)]
public partial class NPTemelSet_Accounting_Reports_SubsidiaryLedger : AccountingReportWPage
    <
    SubsidiaryLedgerUI, IFDOfSubsidiaryLedgerPOPS, IFDOfSubsidiaryLedger
    >,
    IReadOnlySessionState, IRequiresSessionState, IConsume, ICodeDefinition
{
    #region Constant Values

    /// <summary>
    /// One string serves three roles: the view-state key, the code key of the caption in the
    /// "Captions" language group, and the fallback text IncludeEntities returns when nothing is
    /// stored yet.
    /// </summary>
    private const string INCLUDE_ENTITIES = "IncludeEntities";

    #endregion

    #region LanguageResource
    private readonly LanguageResource lrIncludeEntities = new LanguageResource(12, 1399);
    #endregion
    
    #region Private Properties

    new protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    new protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Before DoAfterLanguageBagReady has stored a caption, the getter returns the constant itself,
    /// so the label would show "IncludeEntities" rather than nothing.
    /// </summary>
    private string IncludeEntities
    {
        get 
        {
            return RCCoreLib.Assigned(ViewState[INCLUDE_ENTITIES]) ? 
                ViewState[INCLUDE_ENTITIES].ToString() : INCLUDE_ENTITIES;
        }
        set 
        { 
            ViewState[INCLUDE_ENTITIES] = value; 
        }
    }

    #endregion

    #region Overriden Methods

    /// <summary>
    /// The count is fixed at three and ignores any parameters.
    /// </summary>
    protected override int GetVisibleCustomTabsCount()
    {
        return 3;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Calling the handlers directly brings the dependent rows in line with the default
        // selections. On postbacks the handlers run only through their own control events.
        if (!IsPostBack)
        {
            rcrblDateVoucherIntervalType_SelectedIndexChanged(sender, e);
            rcrblAccountFXType_SelectedIndexChanged(sender, e);
            rcchbPrintOnlyTL_CheckedChanged(sender, e);
        }
    }

    protected void rcrblAccountFXType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // SelectedValue is compared with the enum member's name, so the list item's value in the
        // markup must spell that name exactly.
        if (rcrblAccountFXType.SelectedValue == AccountFXType.OperationFX.ToString())
        {
            trFXType.Visible = true;
            // For synhcronization with other fxType controls
            rcneFXType.Text = rcneFXType.Value.ToString();
        }
        else
            trFXType.Visible = false;
    }

    protected void rcchbPrintOnlyTL_CheckedChanged(object sender, EventArgs e)
    {
        // When the print-only-TL box is checked the FX options group is hidden; unchecking it
        // shows the group again.
        rcdgFXOptions.Visible = !rcchbPrintOnlyTL.Checked;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Items are addressed by position, so the item order in the markup must match these
        // resource numbers or the captions are swapped.
        LangBag.AddObjectPropRes(rcrblDateVoucherIntervalType.Items[0], new LanguageResource(12, 429), "Text");
        LangBag.AddObjectPropRes(rcrblDateVoucherIntervalType.Items[1], new LanguageResource(12, 629), "Text");

        // Exactly three FX type items are expected; a list with fewer items would throw here on
        // index access.
        LangBag.AddObjectPropRes(rcrblAccountFXType.Items[0], new LanguageResource(12, 1267), "Text");
        LangBag.AddObjectPropRes(rcrblAccountFXType.Items[1], new LanguageResource(12, 1268), "Text");
        LangBag.AddObjectPropRes(rcrblAccountFXType.Items[2], new LanguageResource(12, 712), "Text");

        LangBag.AddControlPropRes(rcdgOptions, new LanguageResource(114), "GroupCaption");
        LangBag.AddControlPropRes(rcdgFXOptions, new LanguageResource(4459), "GroupCaption");
        LangBag.AddControlPropRes(rcdgPrintOptions, new LanguageResource(122), "GroupCaption");
        LangBag.AddControlPropRes(rcdgCalculationOptions, new LanguageResource(4472), "GroupCaption");

        // Registering the code resource under "Captions" is what lets DoAfterLanguageBagReady
        // resolve lrIncludeEntities into text later.
        LangGrp grpCaption = LangBag.AddGroup("Captions");
        grpCaption.AddCodeRes(INCLUDE_ENTITIES, lrIncludeEntities);
    }

    protected void rcrblDateVoucherIntervalType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only one pair of date bounds is visible at a time, and the pair being shown is first
        // filled from the hidden pair so the entered range carries over. For example, with
        // document bounds 1–31 and index 0 selected, the voucher bounds become 1–31. Any index
        // other than 0 or 1, including no selection, behaves like index 0.
        switch (rcrblDateVoucherIntervalType.SelectedIndex)
        {
            case 0:
                rcdcVoucherDateLowerBound.Value = rcdcDocumentDateLowerBound.Value;
                rcdcVoucherDateUpperBound.Value = rcdcDocumentDateUpperBound.Value;
                trVoucherDateInterval.Visible = true;
                trDocumentDateInterval.Visible = false;
                break;

            case 1:
                rcdcDocumentDateLowerBound.Value = rcdcVoucherDateLowerBound.Value;
                rcdcDocumentDateUpperBound.Value = rcdcVoucherDateUpperBound.Value;
                trVoucherDateInterval.Visible = false;
                trDocumentDateInterval.Visible = true;
                break;

            default:
                rcdcVoucherDateLowerBound.Value = rcdcDocumentDateLowerBound.Value;
                rcdcVoucherDateUpperBound.Value = rcdcDocumentDateUpperBound.Value;
                trVoucherDateInterval.Visible = true;
                trDocumentDateInterval.Visible = false;                
                break;
        }
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();

        // Storing the caption in view state keeps it available on postbacks for OnPreRender.
        IncludeEntities = LanguageBagExtender.GetCaption(lrIncludeEntities);
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Convert.ToBoolean yields false for a null parameter value.
        bool isHolding = Convert.ToBoolean(Parameters["Core.IsHolding"]);

        // Outside a holding the label and tooltip keep their markup text; only a holding sees the
        // entity wording.
        if (rcchbIncludeBranchesOrEntities.Visible && isHolding)
            rclbIncludeBranchesOrEntities.Text = rcchbIncludeBranchesOrEntities.ToolTip = IncludeEntities;
    }

    /// <summary>
    /// Each Parameters key read on this page appears here; reading a new key elsewhere means adding
    /// it to this list as well.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);

        list.Add("Core.BranchSupportAccounting");
        list.Add("Core.IsHeadQuarter");
        list.Add("Core.IsHolding");
        list.Add("Core.ReferenceCode");
        list.Add("Core.FXAccountingSupport");
        list.Add("Core.Project");
        list.Add("Common.AskUserIdOnIntegration");
    }

    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);

        // Visibility is only reconsidered for controls the base has left visible, so these rules
        // can hide controls but never reveal one the base hid.
        if (args.Visible)
        {
            char fxAccountingSupport = default(char);
            bool allowProject = false;
            bool allowReferenceCode = false;
            bool branchSupport = false;
            bool isHeadQuarter = false;
            bool isHolding = false;
            bool askUserIdOnIntegration = false;

            switch (args.POPObject.POPKey)
            {
                case "IncludeBranchesOrEntities":
                    branchSupport = Convert.ToBoolean(Parameters["Core.BranchSupportAccounting"]);
                    isHeadQuarter = Convert.ToBoolean(Parameters["Core.IsHeadQuarter"]);
                    isHolding = Convert.ToBoolean(Parameters["Core.IsHolding"]);
                    // The control shows only if branch support is on and the company is a holding
                    // or a headquarters. For example, holding=true with branch support off hides
                    // it, and neither flag set hides it regardless of branch support.
                    args.Visible = isHolding || isHeadQuarter ? branchSupport : false;
                    break;
                case "PrintUserNumber":
                    askUserIdOnIntegration = Convert.ToBoolean(Parameters["Common.AskUserIdOnIntegration"]);
                    args.Visible = askUserIdOnIntegration; 
                    break;
                case "AccountFXType":
                    // Any character other than 'T' leaves the FX type controls visible; the same
                    // rule applies to FXType below.
                    fxAccountingSupport = Convert.ToChar(Parameters["Core.FXAccountingSupport"]);
                    args.Visible = fxAccountingSupport != 'T';
                    break;
                case "FXType":
                    fxAccountingSupport = Convert.ToChar(Parameters["Core.FXAccountingSupport"]);
                    args.Visible = fxAccountingSupport != 'T';
                    break;
                // All three reference code controls share the single Core.ReferenceCode flag.
                case "ReferenceCodeLowerBound":
                    allowReferenceCode = Convert.ToBoolean(Parameters["Core.ReferenceCode"]);
                    args.Visible = allowReferenceCode;
                    break;
                case "ReferenceCodeUpperBound":
                    allowReferenceCode = Convert.ToBoolean(Parameters["Core.ReferenceCode"]);
                    args.Visible = allowReferenceCode;
                    break;
                case "ReferenceCodeMask":
                    allowReferenceCode = Convert.ToBoolean(Parameters["Core.ReferenceCode"]);
                    args.Visible = allowReferenceCode;
                    break;
                // All four project bounds, include and exclude, share the single Core.Project
                // flag.
                case "ProjectCodeLowerBound":
                    allowProject = Convert.ToBoolean(Parameters["Core.Project"]);
                    args.Visible = allowProject;
                    break;
                case "ProjectCodeUpperBound":
                    allowProject = Convert.ToBoolean(Parameters["Core.Project"]);
                    args.Visible = allowProject;
                    break;
                case "ProjectCodeExcludeLowerBound":
                    allowProject = Convert.ToBoolean(Parameters["Core.Project"]);
                    args.Visible = allowProject;
                    break;
                case "ProjectCodeExcludeUpperBound":
                    allowProject = Convert.ToBoolean(Parameters["Core.Project"]);
                    args.Visible = allowProject;
                    break;
            }
        }
    }

    protected override void DoBeforeExecute(IFDOfSubsidiaryLedger filterInputData)
    {
        base.DoBeforeExecute(filterInputData);

        // With the checkbox hidden the user cannot set the option, so the filter is forced to
        // include branches or entities instead of using the checkbox value.
        if (!rcchbIncludeBranchesOrEntities.Visible)
            filterInputData.IncludeBranchesOrEntities = true;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // The account filter is bound to the page's UI object after base initialisation, which is
        // where UIObject is expected to be available.
        accfilter.SetMainPOPS(UIObject);
    }
    
    #endregion

    #region IConsume Members

    void IConsume.Consume(System.Collections.Hashtable ht)
    {
        // The account code is prefilled only on the first request in a normal opening (no open mode). A FindRecord opening
        // ignores the hashtable, and a null hashtable leaves the filter unchanged.
        if (!IsPostBack)
        {
            // Open modes other than FindRecord and None match no case and leave the filter
            // untouched.
            switch (FormOpenMode)
            {
                case FormOpenMode.FindRecord:
                    break;
                case FormOpenMode.None:
                    if (RCCoreLib.Assigned(ht))
                    {
                        accfilter.AccountCode = ht[Account.ACCOUNT_CODE].ToString();
                    }
                    break;
            }
        }
    }

    #endregion

    #region ICodeDefinition Members

    /// <summary>
    /// The account code is the only key advertised, matching the single lookup Consume performs; a
    /// new array is built on each read.
    /// </summary>
    string[] ICodeDefinition.Keys
    {
        get { return new string[] { Account.ACCOUNT_CODE }; }
    }

    #endregion
    
}
