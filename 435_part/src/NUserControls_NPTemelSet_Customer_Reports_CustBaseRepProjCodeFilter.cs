/*
 * Report filter control that lets the user group either by project code or by salesman code, and
 * enter lower and upper code bounds for the chosen grouping. Page_Load reads feature flags from
 * the hosting RCBusinessPage's Parameters on every request, and only on the first load sets which
 * rows and checkboxes are usable. The two grouping checkboxes exclude each other: checking one
 * clears and disables the other. Each handler ends in UpdateRangeEditors, which enables only the
 * bound editors of the active grouping. Public properties let the host page show or hide rows.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using ASP;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;

[BWFModule(5)]
[BWFProgram(20)]
public class NUserControls_NPTemelSet_Customer_Reports_CustBaseRepProjCodeFilter: RCBusinessUserControl {
	protected RCLabel lblIncludeBranchTrans;
	protected RCCheckBox chkIncludeBranchTrans;
	protected global::System.Web.UI.HtmlControls.HtmlTableRow IncludeBranchTransBlock;
	protected RCLabel lblGroupingOnProjectCode;
	protected RCCheckBox chkGroupingOnProjectCode;
	protected RCLabel lblGroupingOnSalesManCode;
	protected RCCheckBox chkGroupingOnSalesManCode;
	protected global::System.Web.UI.HtmlControls.HtmlTableRow GroupingOnSalesManCodeBlock;
	protected RCLabel lblProjectCode;
	protected RCTextEdit txtProjectCodeLowerBound;
	protected RCTextEdit txtProjectCodeUpperBound;
	protected RCLabel lblSalesManCode;
	protected RCTextEdit txtSalesManCodeLowerBound;
	protected RCTextEdit txtSalesManCodeUpperBound;
	protected global::System.Web.UI.HtmlControls.HtmlTableRow trSalesManBlock;
	protected global::System.Web.UI.UpdatePanel UpdPanProjCodeFilter;
	/// <summary>
	/// These flags are refilled by Page_Load on each request and then read by the checkbox handlers
	/// and UpdateRangeEditors.
	/// </summary>
	private Boolean isSalesManExists;
	private Boolean isProjectExists;
	private Boolean fIncludeBranchcode;
	private Boolean isHeadQuart;
	private Byte CAUsageType;

	// Enables strongly typed access to the profile
	protected new global::System.Web.Profile.DefaultProfile Profile {
		get {
			return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
		}
	}
	// Enables strongly typed access to the application instance
	protected global::ASP.global_asax ApplicationInstance {
		get {
			return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
		}
	}
	// Event handler for Page
	protected void Page_Load(System.Object sender, System.EventArgs e) {
		try {
			// All four keys must be in the page's parameter list; a failed read or conversion is
			// passed to RCCoreLib.RaiseErr with the inner message appended.
			isProjectExists = Convert.ToBoolean(((RCBusinessPage)this.Page).Parameters["Core.Project"]);
			isSalesManExists = Convert.ToBoolean(((RCBusinessPage)this.Page).Parameters["Core.SalesmanSystem"]);
			// This is an unboxing cast, so the stored value must be a boxed Byte; a boxed Int32
			// would throw InvalidCastException.
			CAUsageType = (Byte)((RCBusinessPage)this.Page).Parameters["CAUsageType"];
			isHeadQuart = Convert.ToBoolean(((RCBusinessPage)this.Page).Parameters["Core.IsHeadQuarter"]);
		} catch (Exception ex) {
			RCCoreLib.RaiseErr(this, typeof(RCException<NUserControls_NPTemelSet_Customer_Reports_CustBaseRepProjCodeFilter>), "Some of parameters may be not added to ParameterKeyList of page" + String.Concat(". Inner message: ", ex.Message), ex);
		}

		// Example: CAUsageType 1 at headquarters gives true, 1 elsewhere gives false, 2 always
		// gives true, and 0 gives false.
		fIncludeBranchcode = ((CAUsageType == 1 && isHeadQuart) || CAUsageType == 2);
		// On postbacks the controls keep their view-state values, so the initial layout is applied
		// only once.
		if (IsPostBack == false) {
			if (fIncludeBranchcode) {
				IncludeBranchTransBlock.Visible = true;
			} else {
				IncludeBranchTransBlock.Visible = false;
				chkIncludeBranchTrans.Checked = false;
			}

			chkGroupingOnProjectCode.Enabled = isProjectExists;
			chkGroupingOnSalesManCode.Enabled = isSalesManExists;
			// Both handlers run to sync exclusivity and the editors; if both boxes start checked,
			// the salesman handler runs first and clears the project one, so salesman wins.
			chkGroupingOnSalesManCode_CheckedChanged(sender, e);
			chkGroupingOnProjectCode_CheckedChanged(sender, e);
		}
	}
	// Event handler for chkGroupingOnSalesManCode
	protected void chkGroupingOnSalesManCode_CheckedChanged(System.Object sender, System.EventArgs e) {
		if (chkGroupingOnSalesManCode.Checked) {
			chkGroupingOnProjectCode.Checked = false;
			chkGroupingOnProjectCode.Enabled = false;
		} else {
			// The checkbox is re-enabled only when the project feature exists, so the restriction
			// from Page_Load still holds.
			if (isProjectExists) chkGroupingOnProjectCode.Enabled = true;
		}
		this.UpdateRangeEditors();
	}
	// Event handler for chkGroupingOnProjectCode
	protected void chkGroupingOnProjectCode_CheckedChanged(System.Object sender, System.EventArgs e) {
		if (chkGroupingOnProjectCode.Checked) {
			chkGroupingOnSalesManCode.Checked = false;
			chkGroupingOnSalesManCode.Enabled = false;
		} else {
			if (isSalesManExists) chkGroupingOnSalesManCode.Enabled = true;
		}
		this.UpdateRangeEditors();
	}
	private void UpdateRangeEditors() {
		// An editor needs both the feature flag and a checked box; with isProjectExists false the
		// project bounds stay disabled even if the box is checked.
		Boolean isSalesManActive = isSalesManExists && chkGroupingOnSalesManCode.Checked;
		Boolean isProjectActive = isProjectExists && chkGroupingOnProjectCode.Checked;
		txtProjectCodeLowerBound.Enabled = isProjectActive;
		txtProjectCodeUpperBound.Enabled = isProjectActive;
		txtSalesManCodeLowerBound.Enabled = isSalesManActive;
		txtSalesManCodeUpperBound.Enabled = isSalesManActive;
	}
	// Method for SetMainPOPS
	public void SetMainPOPS(BaseNECOUI uiObject) {
		ApplyPOPFunctions(uiObject);
	}
	[DorlevelCategory()]
	[Bindable(true)]
	[DefaultValue(true)]
	[Localizable(true)]
	public Boolean GroupingOnSalesmanCodeVisible {
		get {
			return GroupingOnSalesManCodeBlock.Visible;
		}
		set {
			GroupingOnSalesManCodeBlock.Visible = value;
		}
	}
	[DorlevelCategory()]
	[Bindable(true)]
	[DefaultValue(true)]
	[Localizable(true)]
	public Boolean SalesManBoundsBlockVisible {
		get {
			return trSalesManBlock.Visible;
		}
		set {
			trSalesManBlock.Visible = value;
		}
	}
	[DorlevelCategory()]
	[Bindable(true)]
	[DefaultValue(true)]
	[Localizable(true)]
	public Boolean IncludeBranchTransBlockVisible {
		get {
			return IncludeBranchTransBlock.Visible;
		}
		set {
			IncludeBranchTransBlock.Visible = value;
			// Hiding the row also clears its checkbox, so a hidden option cannot stay selected.
			if (!value) chkIncludeBranchTrans.Checked = false;
		}
	}
}
