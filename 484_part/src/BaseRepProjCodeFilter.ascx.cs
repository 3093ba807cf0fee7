/*
 * Report filter control that shows or hides the branch-transaction, project-code and salesman-code
 * filter rows based on page parameters and two flags kept in ViewState. The design-time visibility
 * setters only act when the matching feature parameter is on; otherwise the assignment is ignored.
 * Dynamic drawing decides for each POP key whether its field appears, and the after-draw hook then
 * hides the surrounding block when none of its leading controls is visible. The two grouping
 * checkboxes exclude each other, and UpdateRangeEditors shows the interval row for whichever
 * grouping is checked, both on each change and again at pre-render.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_NPTemelSet_Common_Reports_BaseRepProjCodeFilter : Dorlevel.WEB.UI.RCBusinessUserControl
{
    #region Properties of UI Object
    /// <summary>
    /// Backing field for UIObject; its value is passed to ApplyPOPFunctions before the library form
    /// loads and to ApplyPOPRender after pre-render.
    /// </summary>
    private Dorlevel.Core.UI.BaseNECOUI uiObject;
    public Dorlevel.Core.UI.BaseNECOUI UIObject
    {
        get { return uiObject; }
        set { uiObject = value; }
    }
    /// <summary>
    /// Has the same effect as assigning UIObject.
    /// </summary>
    public void SetMainPOPS(Dorlevel.Core.UI.BaseNECOUI uiObject)
    {
        this.UIObject = uiObject;
    }
    #endregion

    #region Properties
    /// <summary>
    /// Kept in ViewState so it survives postbacks, and reads false until set. While false, the
    /// salesman grouping field is hidden during drawing and UpdateRangeEditors leaves the salesman
    /// interval row unchanged.
    /// </summary>
    public bool SalesmanGroupingActive
    {
        get
        {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue(this.ViewState, "SalesmanGroupingActive", false);
        }
        set
        {
            this.ViewState["SalesmanGroupingActive"] = value;
        }
    }
    /// <summary>
    /// Reads true until set. When false, both salesman bound fields are hidden even if
    /// Core.SalesmanSystem is on.
    /// </summary>
    public bool SalesmanIntervalVisible
    {
        get
        {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue(this.ViewState, "SalesmanIntervalVisible", true);
        }
        set
        {
            this.ViewState["SalesmanIntervalVisible"] = value;
        }
    }
    #endregion
    #region Desing Proeprties

    [DorlevelCategory()]
    [Bindable(true)]
    [Localizable(true)]
    [DefaultValue(true)]
    public bool GroupingOnSalesmanCodeVisible
    {
        set
        {
            // With Core.SalesmanSystem off the value is dropped and the row keeps its current
            // visibility. A missing parameter converts to false, so the value is also dropped in
            // that case.
            if (Convert.ToBoolean(((Page as RCBusinessPage).Parameters["Core.SalesmanSystem"])) == true)
                rctrGroupingOnSalesManCode.Visible = value;
        }
        get { return rctrGroupingOnSalesManCode.Visible; }
    }
    [DorlevelCategory()]
    [Bindable(true)]
    [Localizable(true)]
    [DefaultValue(true)]
    public bool SalesManBoundsBlockVisible
    {
        set
        {
            if (Convert.ToBoolean(((Page as RCBusinessPage).Parameters["Core.SalesmanSystem"])) == true)
                rctrSalesManCodeInterval.Visible = value;
        }
        get { return rctrSalesManCodeInterval.Visible; }
    }
    [DorlevelCategory()]
    [Bindable(true)]
    [Localizable(true)]
    [DefaultValue(true)]
    public bool GroupingOnProjectCodeFilterBlockVisible
    {
        set
        {
            // Same gating as the salesman setters, but on Core.Project.
            if (Convert.ToBoolean(((Page as RCBusinessPage).Parameters["Core.Project"])) == true)
            {
                rctrProjectCodeInterval.Visible = value;
            }
        }
        get { return rctrProjectCodeInterval.Visible; }
    }
    [DorlevelCategory()]
    [Bindable(true)]
    [Localizable(true)]
    [DefaultValue(true)]
    public bool IncludeBranchTransBlockVisible
    {
        set
        {
            // The direct cast only succeeds when the parameter holds a boxed byte. The row is
            // changed only for usage type 2, or for usage type 1 at headquarters.
            Byte _CAUsageType = (Byte)(Page as RCBusinessPage).Parameters["CAUsageType"];
            Boolean _Core_IsHeadQuarter = Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.IsHeadQuarter"]);
            if ((_CAUsageType == 1 && _Core_IsHeadQuarter == true) || _CAUsageType == 2)
            {
                rctrIncludeBranchTransBlock.Visible = value;
                // Hiding the row also clears the checkbox, so a later read of its Checked value
                // returns false instead of an earlier true.
                if (value == false) rcchbIncludeBranchTrans.Checked = false;
            }
        }
        get { return rctrIncludeBranchTransBlock.Visible; }
    }
    [DorlevelCategory()]
    [Bindable(true)]
    [Localizable(true)]
    [DefaultValue(true)]
    public bool GroupingOnProjectCodeVisible
    {
        set
        {
            if (Convert.ToBoolean(((Page as RCBusinessPage).Parameters["Core.Project"])) == true)
            {
                // The checkbox and its label are switched together, and the getter reads only the
                // checkbox.
                rcchbGroupingOnProjectCode.Visible = value;
                rclbGroupingOnProjectCode.Visible = value;
            }
        }
        get { return rcchbGroupingOnProjectCode.Visible; }
    }
    [DorlevelCategory()]
    [Bindable(true)]
    [Localizable(true)]
    [DefaultValue(true)]
    public bool GroupingOnProjectCodeEnabled
    {
        set
        {
            if (Convert.ToBoolean(((Page as RCBusinessPage).Parameters["Core.Project"])) == true)
            {
                rcchbGroupingOnProjectCode.Enabled = value;
            }
        }
        get { return rcchbGroupingOnProjectCode.Enabled; }
    }
    [DorlevelCategory()]
    [Bindable(true)]
    [Localizable(true)]
    [DefaultValue(true)]
    public bool GroupingOnProjectCodeChecked
    {
        set
        {
            if (Convert.ToBoolean(((Page as RCBusinessPage).Parameters["Core.Project"])) == true)
            {
                rcchbGroupingOnProjectCode.Checked = value;
            }
        }
        get { return rcchbGroupingOnProjectCode.Checked; }
    }
    [DorlevelCategory()]
    [Bindable(true)]
    [Localizable(true)]
    [DefaultValue(true)]
    public bool ProjectCodeEnabled
    {
        set
        {
            if (Convert.ToBoolean(((Page as RCBusinessPage).Parameters["Core.Project"])) == true)
            {
                // Enabling is applied as ReadOnly on the editor and Enabled on its label.
                this.rcteProjectCode.ReadOnly = !value;
                this.rclbProjectCode.Enabled = value;
            }
        }
        get { return rcteProjectCode.Enabled; }
    }
    #endregion

    #region Page Events

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // Runs after all postback events, so the interval rows match the final checkbox state.
        // This also overrides visibility set earlier through the design properties.
        UpdateRangeEditors();
    }
    #endregion

    #region Dynamic Control Events
    protected override void DoDrawDynamicControl(Dorlevel.Core.UI.DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);
        // Parameters here only narrow visibility; a field the base already hid stays hidden.
        if (args.Visible == false) return;
        Boolean _Core_Project = Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.Project"]);
        Boolean _Core_SalesmanSystem = Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.SalesmanSystem"]);
        Byte _CAUsageType = (Byte)(Page as RCBusinessPage).Parameters["CAUsageType"];
        Boolean _Core_IsHeadQuarter = Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.IsHeadQuarter"]);

        switch (args.POPObject.POPKey)
        {
            case "NotIncludeBranchTrans":
                args.Visible = ((_CAUsageType == 1 && _Core_IsHeadQuarter == true) || _CAUsageType == 2);
                break;
            case "GroupingOnProjectCode":
                args.Visible = _Core_Project;
                // Calling the handler with nulls brings the salesman checkbox and the range rows
                // into line with the project checkbox state whenever that field is drawn.
                rcchbGroupingOnProjectCode_CheckedChanged(null, null);
                break;
            case "ProjectCode":
                args.Visible = _Core_Project;
                break;
            case "GroupingOnSalesManCode":
                // The ViewState flag has priority. If SalesmanGroupingActive is false, the field
                // stays hidden even with Core.SalesmanSystem true.
                if (!SalesmanGroupingActive) { args.Visible = false; break; }
                args.Visible = _Core_SalesmanSystem;
                break;
            case "SalesManCodeLowerBound":
                if (!SalesmanIntervalVisible) { args.Visible = false; break; }
                args.Visible = _Core_SalesmanSystem;
                break;
            case "SalesManCodeUpperBound":
                if (!SalesmanIntervalVisible) { args.Visible = false; break; }
                args.Visible = _Core_SalesmanSystem;
                break;
            default:
                break;
        }
    }

    protected override void DoAfterDrawDynamicControl()
    {
        base.DoAfterDrawDynamicControl();
        // The block stays visible if any one of the three is visible. For example, with only the
        // salesman lower bound shown, the block is kept. The lower bound alone stands for the
        // salesman interval here.
        trBranchProjectSalesmanBlock.Visible =
            ((this.rcchbIncludeBranchTrans.Visible || this.rcchbGroupingOnProjectCode.Visible) || this.rcteSalesManCodeLowerBound.Visible);
    }
    #endregion

    #region Library Form Events
    protected override void DoBeforeLibraryFormLoad()
    {
        base.DoBeforeLibraryFormLoad();
        // POP information is collected before functions are applied to UIObject, and this order is
        // kept.
        CollectPOPInformation();
        ApplyPOPFunctions(UIObject);
    }
    protected override void DoAfterPreRender(object sender, EventArgs e)
    {
        base.DoAfterPreRender(sender, e);
        ApplyPOPRender(UIObject);
    }
    #endregion
    #region Screen Functions
    protected void rcchbGroupingOnSalesManCode_CheckedChanged(object sender, EventArgs e)
    {
        // Checking salesman grouping disables and unchecks project grouping, and the project
        // interval row is then hidden by UpdateRangeEditors.
        this.rcchbGroupingOnProjectCode.Enabled = !this.rcchbGroupingOnSalesManCode.Checked;
        if (this.rcchbGroupingOnProjectCode.Enabled == false) this.rcchbGroupingOnProjectCode.Checked = false;
        UpdateRangeEditors();
    }

    protected void rcchbGroupingOnProjectCode_CheckedChanged(object sender, EventArgs e)
    {
        // This handler mirrors the salesman handler, so the two groupings can never both be
        // checked.
        this.rcchbGroupingOnSalesManCode.Enabled = !this.rcchbGroupingOnProjectCode.Checked;
        if (this.rcchbGroupingOnSalesManCode.Enabled == false) this.rcchbGroupingOnSalesManCode.Checked = false;
        UpdateRangeEditors();
    }
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LangBag.AddObjectPropRes(this.rcdgBranchProjectSalesman, (new Dorlevel.Core.LanguageResource(4025)), "GroupCaption");
    }
    protected void UpdateRangeEditors()
    {
        // The project interval row follows the project checkbox alone. Any value set through
        // GroupingOnProjectCodeFilterBlockVisible is overwritten when this runs.
        rctrProjectCodeInterval.Visible = rcchbGroupingOnProjectCode.Checked;
        // When salesman grouping is inactive, the salesman row keeps the visibility set through
        // SalesManBoundsBlockVisible.
        if (SalesmanGroupingActive) rctrSalesManCodeInterval.Visible = rcchbGroupingOnSalesManCode.Checked;
    }
    #endregion
}
