/*
 * Shows the logged-on user's notification messages as a table of summary controls inside an update
 * panel. Toolboxes let the user filter by status and category, choose date order and message
 * count, and set automatic refresh. Stored monitor preferences are read through the UI object to
 * preset the toolboxes and the timer. Each save handler writes them back and then rereads the list
 * from the database. The IDs from the last database read are kept in ViewState, so later postbacks
 * rebuild the same messages in the same order. Language resources for the child controls are
 * gathered into one shared property bag, which is also carried across postbacks in ViewState.
 */
#region Using Directives

using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.POPS;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Common;

using AjaxControlToolkit;

using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections.Generic;

#endregion

#region Class BWF injection info

[BWFCommonProgramAttribute()]
[BWFCommonModuleAttribute()]

#endregion

public partial class NUserControls_NPCommon_NTF_NotificationSummaryMonitor
			: RCUIBusinessUserControl<TSNTFPoolUI, TSNTFPoolPOPS> {

	#region Constant Declarations
	/// <summary>
	/// Each resource ID is parsed from a four-digit hexadecimal string when the control is
	/// constructed. Some fields share an ID and so resolve to the same resource: the timer title
	/// text and the update-options tooltip, and the save-categories tooltip and the apply-changes
	/// text.
	/// </summary>
	readonly LanguageResource LRTEXT_MESSAGELIST_OPTIONS_TOOL_TITLE = new LanguageResource(Convert.ToInt32("0F01", 16));
	readonly LanguageResource LRTOOLTIP_MESSAGELIST_OPTIONS_TOOL_TITLE = new LanguageResource(Convert.ToInt32("0F02", 16));
	readonly LanguageResource LRTOOLTIP_MESSAGELIST_REFRESH = new LanguageResource(Convert.ToInt32("0F00", 16));

	readonly LanguageResource LRTEXT_STATUSSETTING_TOOL_TITLE = new LanguageResource(Convert.ToInt32("0ED1", 16));
	readonly LanguageResource LRTEXT_STATUSSETTING_READ = new LanguageResource(Convert.ToInt32("0ED4", 16));
	readonly LanguageResource LRTEXT_STATUSSETTING_UNREAD = new LanguageResource(Convert.ToInt32("0ED6", 16));
	readonly LanguageResource LRTEXT_STATUSSETTING_ALL = new LanguageResource(Convert.ToInt32("0ED8", 16));
	readonly LanguageResource LRTOOLTIP_STATUSSETTING_TOOL_TITLE = new LanguageResource(Convert.ToInt32("0ED2", 16));

	readonly LanguageResource LRTEXT_LISTSETTING_SORT_BY_DATE = new LanguageResource(Convert.ToInt32("0EE7", 16));
	readonly LanguageResource LRTEXT_LISTSETTING_SORT_AS_ASC = new LanguageResource(Convert.ToInt32("0EEA", 16));
	readonly LanguageResource LRTEXT_LISTSETTING_SORT_AS_DESC = new LanguageResource(Convert.ToInt32("0EEB", 16));
	readonly LanguageResource LRTOOLTIP_LISTSETTING_SORT_BY_DATE = new LanguageResource(Convert.ToInt32("0EE8", 16));

	readonly LanguageResource LRTEXT_CATEGORYSETTING_TOOL_TITLE = new LanguageResource(Convert.ToInt32("0ED9", 16));
	readonly LanguageResource LRTEXT_CATEGORYSETTING_YELLOW = new LanguageResource(Convert.ToInt32("0EDD", 16));
	readonly LanguageResource LRTEXT_CATEGORYSETTING_RED = new LanguageResource(Convert.ToInt32("0EDE", 16));
	readonly LanguageResource LRTEXT_CATEGORYSETTING_BLUE = new LanguageResource(Convert.ToInt32("0EDF", 16));
	readonly LanguageResource LRTEXT_CATEGORYSETTING_PURPLE = new LanguageResource(Convert.ToInt32("0EE2", 16));
	readonly LanguageResource LRTEXT_CATEGORYSETTING_ORANGE = new LanguageResource(Convert.ToInt32("0EE1", 16));
	readonly LanguageResource LRTEXT_CATEGORYSETTING_GREEN = new LanguageResource(Convert.ToInt32("0EE0", 16));
	readonly LanguageResource LRTEXT_CATEGORYSETTING_ALL = new LanguageResource(Convert.ToInt32("0EDC", 16));
	readonly LanguageResource LRTEXT_CATEGORYSETTING_NONE = new LanguageResource(Convert.ToInt32("0A40", 16));
	readonly LanguageResource LRTOOLTIP_CATEGORYSETTING_TOOL_TITLE = new LanguageResource(Convert.ToInt32("0EDA", 16));
	readonly LanguageResource LRTOOLTIP_CATEGORYSETTING_SAVE_PREFERENCES = new LanguageResource(Convert.ToInt32("0EEC", 16));
	readonly LanguageResource LRTOOLTIP_CATEGORYSETTING_CATEGORIES = new LanguageResource(Convert.ToInt32("0EDB", 16));

	readonly LanguageResource LRTEXT_LISTSETTING_TOOL_TITLE = new LanguageResource(Convert.ToInt32("0EFE", 16));
	readonly LanguageResource LRTOOLTIP_LISTSETTING_TOOL_TITLE = new LanguageResource(Convert.ToInt32("0EE4", 16));
	readonly LanguageResource LRTOOLTIP_LISTSETTING_SAVE_PREFERENCES = new LanguageResource(Convert.ToInt32("0EFF", 16));

	readonly LanguageResource LRTEXT_LISTSETTING_MESSAGE_COUNT = new LanguageResource(Convert.ToInt32("0EE5", 16));
	readonly LanguageResource LRTOOLTIP_LISTSETTING_MESSAGE_COUNT = new LanguageResource(Convert.ToInt32("0EE6", 16));
	readonly LanguageResource LRTEXT_TIMESETTING_MINUTE = new LanguageResource(Convert.ToInt32("0832", 16));

	readonly LanguageResource LRTEXT_TIMESETTING_TOOL_TITLE = new LanguageResource(Convert.ToInt32("0EBF", 16));
	readonly LanguageResource LRTOOLTIP_TIMESETTING_TOOL_TITLE = new LanguageResource(Convert.ToInt32("0EC0", 16));

	readonly LanguageResource LRTOOLTIP_TIMESETTING_UPDATE_OPTIONS = new LanguageResource(Convert.ToInt32("0EBF", 16));
	readonly LanguageResource LRTOOLTIP_TIMESETTING_SELECT_TIMEINTERVAL = new LanguageResource(Convert.ToInt32("0EFD", 16));
	readonly LanguageResource LRTOOLTIP_TIMESETTING_UPDATE_MANUEL = new LanguageResource(Convert.ToInt32("0EC1", 16));
	readonly LanguageResource LRTOOLTIP_TIMESETTING_UPDATE_AUTO = new LanguageResource(Convert.ToInt32("0EC3", 16));

	// SUBNTFMESSAGECONTROL :
	readonly LanguageResource LRTEXT_APPLY_CHANGES = new LanguageResource(Convert.ToInt32("0EEC", 16));
	/// <summary>
	/// These resources and those below are not bound to controls of this form.
	/// DoAddManualLanguageResource writes them into the shared property bag that each message
	/// summary control receives.
	/// </summary>
	readonly LanguageResource LRTOOLTIP_WINDOW_CLOSE = new LanguageResource(Convert.ToInt32("0A9F", 16));

	readonly LanguageResource LRTEXT_STATUS_READ = new LanguageResource(Convert.ToInt32("0EEE", 16));
	readonly LanguageResource LRTEXT_STATUS_UNREAD = new LanguageResource(Convert.ToInt32("0EEF", 16));
	readonly LanguageResource LRTEXT_STATUS_DELETE = new LanguageResource(Convert.ToInt32("0EF0", 16));
	readonly LanguageResource LRTOOLTIP_STATUS_READ = new LanguageResource(Convert.ToInt32("0EF8", 16));
	readonly LanguageResource LRTOOLTIP_STATUS_UNREAD = new LanguageResource(Convert.ToInt32("0EF9", 16));
	readonly LanguageResource LRTOOLTIP_STATUS_DELETE = new LanguageResource(Convert.ToInt32("0EFA", 16));

	readonly LanguageResource LRTOOLTIP_MESSAGE_TYPE_SMS = new LanguageResource(Convert.ToInt32("0EF1", 16));
	readonly LanguageResource LRTOOLTIP_MESSAGE_TYPE_HTML = new LanguageResource(Convert.ToInt32("0EF3", 16));
	readonly LanguageResource LRTOOLTIP_MESSAGE_TYPE_EMAIL = new LanguageResource(Convert.ToInt32("0EF2", 16));

	readonly LanguageResource LRTEXT_CATEGORYSETTING_CLEAR_ALL_CATEGORIES = new LanguageResource(Convert.ToInt32("0EF7", 16));
	readonly LanguageResource LRTOOLTIP_CATEGORYSETTING_CHANGE_CATEGORY = new LanguageResource(Convert.ToInt32("0EF4", 16));
	readonly LanguageResource LRTOOLTIP_CATEGORYSETTING_CLEAR_ALL_CATEGORIES = new LanguageResource(Convert.ToInt32("0EF6", 16));
	/// <summary>
	/// The change-status fields use the same IDs as the status fields above them.
	/// </summary>
	readonly LanguageResource LRTEXT_CHANGE_MESSAGE_STATUS_READ = new LanguageResource(Convert.ToInt32("0EEE", 16));
	readonly LanguageResource LRTEXT_CHANGE_MESSAGE_STATUS_UNREAD = new LanguageResource(Convert.ToInt32("0EEF", 16));
	readonly LanguageResource LRTEXT_CHANGE_MESSAGE_STATUS_DELETE = new LanguageResource(Convert.ToInt32("0EF0", 16));
	readonly LanguageResource LRTOOLTIP_CHANGE_MESSAGE_STATUS_READ = new LanguageResource(Convert.ToInt32("0EF8", 16));
	readonly LanguageResource LRTOOLTIP_CHANGE_MESSAGE_STATUS_UNREAD = new LanguageResource(Convert.ToInt32("0EF9", 16));
	readonly LanguageResource LRTOOLTIP_CHANGE_MESSAGE_STATUS_DELETE = new LanguageResource(Convert.ToInt32("0EFA", 16));
	#endregion

	#region Web Form Designer generated code

	#region Protected Class Member Declarations

	// NTF Messages :
	private MessageDataList fMessageList = null;

	// Sub Message Control
	private LanguageProperties fLangPropOfSubNtfMessageControl = new LanguageProperties();
	/// <summary>
	/// Passed unchanged to each message summary control. A summary control gets -1 when no host
	/// sets the property.
	/// </summary>
	private int fTrimmedMessageTitleLength = -1;
	/// <summary>
	/// Height in pixels, through the int-to-Unit conversion, that InitializeControl gives the
	/// message panel. Set it before the load stage for it to take effect.
	/// </summary>
	private int fMessageListHeigth = 200;

	#endregion

	#region Web Form Designer generated code
	/// <summary>
	/// Presets the toolboxes from the logged-on user's stored preferences and arms the refresh
	/// timer. Checkboxes and list items are only ever set to checked or selected here, never
	/// cleared.
	/// </summary>
	protected override void DoFormCreate(object sender, EventArgs e) {
		base.DoFormCreate(sender, e);
		// Read once here and shared by all the presets below; nothing is written back.
		NtfPreferenceRegistry prefRegistry = UIObject.ReadMsgMonitorRegistry(LogonDetail);
		SetMessageListTimer(prefRegistry);

		#region Message List Options Menu
		// Message Status Options ("What"):
		if (prefRegistry.MessageStatus.Contains(RCMsgStatus.rcnsRead))
			MenuMessageListOptions.Items[0].ChildItems[0].Selected = true;
		else if (prefRegistry.MessageStatus.Contains(RCMsgStatus.rcnsDeleted))
			MenuMessageListOptions.Items[0].ChildItems[1].Selected = true;
		else
			if (prefRegistry.MessageStatus.Contains(RCMsgStatus.rcnsRead) && prefRegistry.MessageStatus.Contains(RCMsgStatus.rcnsUnread))
				MenuMessageListOptions.Items[0].ChildItems[3].Selected = true;

		// Message Sorting by Date ("When")
		if (prefRegistry.SortByDateAs == RCNtfSortByDate.Asc)
			MenuMessageListOptions.Items[1].ChildItems[0].Selected = true;
		else if (prefRegistry.SortByDateAs == RCNtfSortByDate.Desc)
			MenuMessageListOptions.Items[1].ChildItems[1].Selected = true;
		#endregion

		#region Category Options
		// Each stored category checks its box; a category absent from the list leaves its box as
		// it is.
		if (prefRegistry.MessageCategory.Contains(RCMsgCategory.mcYellow))
			RCCheckBoxYellow.Checked = true;

		if (prefRegistry.MessageCategory.Contains(RCMsgCategory.mcBlue))
			RCCheckBoxBlue.Checked = true;

		if (prefRegistry.MessageCategory.Contains(RCMsgCategory.mcRed))
			RCCheckBoxRed.Checked = true;

		if (prefRegistry.MessageCategory.Contains(RCMsgCategory.mcGreen))
			RCCheckBoxGreen.Checked = true;

		if (prefRegistry.MessageCategory.Contains(RCMsgCategory.mcOrange))
			RCCheckBoxOrange.Checked = true;

		if (prefRegistry.MessageCategory.Contains(RCMsgCategory.mcPurple))
			RCCheckBoxPurple.Checked = true;

		#endregion

		#region Monitor Preferences
		TextBoxMessageCount.Text = prefRegistry.MessageCount.ToString();
		// A positive interval means automatic refresh every that many minutes. Zero or less
		// selects manual mode and puts 1 in the interval box as the value shown if the user
		// switches to automatic.
		if (prefRegistry.TimeInterval > 0) {
			// Automatic :
			TextBoxTimeInterval.Text = prefRegistry.TimeInterval.ToString();
			RCRadioButtonListTimeInterval.Items[1].Selected = true;
		}
		else {
			// Manual :
			TextBoxTimeInterval.Text = "1";
			RCRadioButtonListTimeInterval.Items[0].Selected = true;
		}
		#endregion
	}

	/// <summary>
	/// Rebuilds the message controls on every request, because dynamically loaded controls must be
	/// recreated each time for their postback events to reach the handlers of this form.
	/// </summary>
	protected override void DoFormLoad(object sender, EventArgs e) {
		base.DoFormLoad(sender, e);
		InitializeControl();

	}
	/// <summary>
	/// Binds language resources to control properties by name. Menu and radio list items are bound
	/// by index, so reordering those items in the markup changes which text each one gets. The last
	/// group fills named properties of the shared bag for the message summary controls.
	/// </summary>
	protected override void DoAddManualLanguageResource(object sender, EventArgs e) {
		base.DoAddManualLanguageResource(sender, e);

		// ListOptions Toolbar
		LanguageBagExtender.AddControlPropRes(RCLabelListingOptionToolTitle, LRTEXT_MESSAGELIST_OPTIONS_TOOL_TITLE, "Text");
		LanguageBagExtender.AddControlPropRes(RCLabelListingOptionToolTitle, LRTOOLTIP_MESSAGELIST_OPTIONS_TOOL_TITLE, "ToolTip");
		LanguageBagExtender.AddControlPropRes(ImageImageButtonRefreshMessageList, LRTOOLTIP_MESSAGELIST_REFRESH, "ToolTip");

		LanguageBagExtender.AddObjectPropRes(MenuMessageListOptions.Items[0], LRTEXT_STATUSSETTING_TOOL_TITLE, "Text");
		LanguageBagExtender.AddObjectPropRes(MenuMessageListOptions.Items[0], LRTOOLTIP_STATUSSETTING_TOOL_TITLE, "ToolTip");

		LanguageBagExtender.AddObjectPropRes(MenuMessageListOptions.Items[0].ChildItems[0], LRTEXT_STATUSSETTING_READ, "Text");
		LanguageBagExtender.AddObjectPropRes(MenuMessageListOptions.Items[0].ChildItems[1], LRTEXT_STATUSSETTING_UNREAD, "Text");
		LanguageBagExtender.AddObjectPropRes(MenuMessageListOptions.Items[0].ChildItems[2], LRTEXT_STATUSSETTING_ALL, "Text");

		LanguageBagExtender.AddObjectPropRes(MenuMessageListOptions.Items[1], LRTEXT_LISTSETTING_SORT_BY_DATE, "Text");
		LanguageBagExtender.AddObjectPropRes(MenuMessageListOptions.Items[1], LRTOOLTIP_LISTSETTING_SORT_BY_DATE, "ToolTip");
		LanguageBagExtender.AddObjectPropRes(MenuMessageListOptions.Items[1].ChildItems[0], LRTEXT_LISTSETTING_SORT_AS_ASC, "Text");
		LanguageBagExtender.AddObjectPropRes(MenuMessageListOptions.Items[1].ChildItems[1], LRTEXT_LISTSETTING_SORT_AS_DESC, "Text");

		// Category Toolbox
		LanguageBagExtender.AddControlPropRes(RCLabelCategoryToolTitle, LRTEXT_CATEGORYSETTING_TOOL_TITLE, "Text");
		LanguageBagExtender.AddControlPropRes(RCLabelCategoryToolTitle, LRTOOLTIP_CATEGORYSETTING_TOOL_TITLE, "ToolTip");

		LanguageBagExtender.AddObjectPropRes(LabelYellow, LRTEXT_CATEGORYSETTING_YELLOW, "Text");
		LanguageBagExtender.AddObjectPropRes(LabelRed, LRTEXT_CATEGORYSETTING_RED, "Text");
		LanguageBagExtender.AddObjectPropRes(LabelBlue, LRTEXT_CATEGORYSETTING_BLUE, "Text");
		LanguageBagExtender.AddObjectPropRes(LabelPurple, LRTEXT_CATEGORYSETTING_PURPLE, "Text");
		LanguageBagExtender.AddObjectPropRes(LabelOrange, LRTEXT_CATEGORYSETTING_ORANGE, "Text");
		LanguageBagExtender.AddObjectPropRes(LabelGreen, LRTEXT_CATEGORYSETTING_GREEN, "Text");

		LanguageBagExtender.AddControlPropRes(ImageButtonSaveCategorySettings, LRTOOLTIP_CATEGORYSETTING_SAVE_PREFERENCES, "ToolTip");

		// Preferences Toolbox
		LanguageBagExtender.AddControlPropRes(RCLabelMessageMonitorPreferencesToolTitle, LRTEXT_LISTSETTING_TOOL_TITLE, "Text");
		LanguageBagExtender.AddControlPropRes(RCLabelMessageMonitorPreferencesToolTitle, LRTOOLTIP_LISTSETTING_TOOL_TITLE, "ToolTip");

		LanguageBagExtender.AddControlPropRes(RCLabelMessageCount, LRTEXT_LISTSETTING_MESSAGE_COUNT, "Text");
		LanguageBagExtender.AddControlPropRes(RCLabelMessageCount, LRTOOLTIP_LISTSETTING_MESSAGE_COUNT, "ToolTip");
		LanguageBagExtender.AddControlPropRes(TextBoxMessageCount, LRTOOLTIP_LISTSETTING_MESSAGE_COUNT, "ToolTip");
		LanguageBagExtender.AddControlPropRes(RCLabelMinutes, LRTEXT_TIMESETTING_MINUTE, "Text");

		LanguageBagExtender.AddControlPropRes(RCLabelMonitorTimer, LRTEXT_TIMESETTING_TOOL_TITLE, "Text");
		LanguageBagExtender.AddControlPropRes(RCLabelMonitorTimer, LRTOOLTIP_TIMESETTING_TOOL_TITLE, "ToolTip");
		LanguageBagExtender.AddObjectPropRes(RCRadioButtonListTimeInterval.Items[0], LRTOOLTIP_TIMESETTING_UPDATE_MANUEL, "Text");
		LanguageBagExtender.AddObjectPropRes(RCRadioButtonListTimeInterval.Items[1], LRTOOLTIP_TIMESETTING_UPDATE_AUTO, "Text");
		LanguageBagExtender.AddControlPropRes(RCRadioButtonListTimeInterval, LRTOOLTIP_TIMESETTING_UPDATE_OPTIONS, "ToolTip");
		LanguageBagExtender.AddControlPropRes(TextBoxTimeInterval, LRTOOLTIP_TIMESETTING_SELECT_TIMEINTERVAL, "ToolTip");
		LanguageBagExtender.AddControlPropRes(ImageButtonSavePreferences, LRTOOLTIP_LISTSETTING_SAVE_PREFERENCES, "ToolTip");

		#region Adding Labels "Sub Notification Message" Language Resource
		// Each name given here must match the property of LanguageProperties that the resource is
		// written into.
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTEXT_APPLY_CHANGES, "Apply");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTOOLTIP_WINDOW_CLOSE, "CloseToolTip");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTEXT_STATUS_READ, "Read");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTEXT_STATUS_UNREAD, "Unread");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTEXT_STATUS_DELETE, "Delete");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTOOLTIP_STATUS_READ, "ReadToolTip");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTOOLTIP_STATUS_UNREAD, "UnreadToolTip");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTOOLTIP_STATUS_DELETE, "DeleteToolTip");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTOOLTIP_MESSAGE_TYPE_EMAIL, "SendAsEmailToolTip");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTOOLTIP_MESSAGE_TYPE_HTML, "SendAsHTMLToolTip");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTOOLTIP_MESSAGE_TYPE_SMS, "SendAsSMSToolTip");

		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTEXT_CATEGORYSETTING_BLUE, "Blue");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTEXT_CATEGORYSETTING_GREEN, "Green");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTEXT_CATEGORYSETTING_ORANGE, "Orange");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTEXT_CATEGORYSETTING_PURPLE, "Purple");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTEXT_CATEGORYSETTING_RED, "Red");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTEXT_CATEGORYSETTING_YELLOW, "Yellow");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTEXT_CATEGORYSETTING_NONE, "NoCategory");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTEXT_CATEGORYSETTING_CLEAR_ALL_CATEGORIES, "ClearCategories");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTOOLTIP_CATEGORYSETTING_CLEAR_ALL_CATEGORIES, "ClearCateoriesToolTip");
		LanguageBagExtender.AddObjectPropRes(fLangPropOfSubNtfMessageControl, LRTOOLTIP_CATEGORYSETTING_CHANGE_CATEGORY, "ClickToChangeCategoryToolTip");

		#endregion
	}

	/// <summary>
	/// Records that the first request has passed and saves the filled language bag, so that
	/// InitializeControl restores it on later postbacks.
	/// </summary>
	protected override void OnPreRender(EventArgs e) {
		base.OnPreRender(e);

		// isFirstLoading tests for this key through RCCoreLib.NotAssigned.
		ViewState["IsFirstLoading"] = false;
		// Storing the bag in view state requires that view state can serialize LanguageProperties.
		ViewState["LangPropOfSubNtfMessageControl"] = fLangPropOfSubNtfMessageControl;
	}

	/// <summary>
	/// Registers this control for event validation during Render, the only stage where ASP.NET
	/// accepts that call. This lets postbacks that name this control as their target pass
	/// validation.
	/// </summary>
	protected override void Render(HtmlTextWriter writer) {
		base.Render(writer);
		ClientScriptManager csmgr = Page.ClientScript;
		PostBackOptions opts = new PostBackOptions(this);
		// No client-side validators run for postbacks built from these options.
		opts.PerformValidation = false;
		csmgr.RegisterForEventValidation(opts);
	}

	/// <summary>
	/// Picks the catalog for the NTF pool UI from the package and builds the UI object from it. The
	/// as cast yields null if the helper returns another type.
	/// </summary>
	protected override TSNTFPoolUI CreateUIObject() {
		string selectedCat = PackageCatalogSelector.SelectCatalog(Package,
			new PackCatalog(PackageType.TEMELSET, Dorlevel.Catalog.Catalogs.UIService.Core.Common.NTFPoolUI));
		return this.CreateUIObjectHelper(selectedCat) as TSNTFPoolUI;
	}
	#endregion

	#endregion

	#region Auto Refresh Timers
	/// <summary>
	/// A timer tick always rereads from the database, so new messages appear and the stored ID list
	/// is replaced. Update is called because the panel content was rebuilt in code.
	/// </summary>
	protected void TimerOfMessages_Tick(object sender, EventArgs e) {
		LoadNtfMessageList(true, false);
		UpdatePanelOfMessages.Update();
	}
	#endregion

	#region Methods and Functions

	/// <summary>
	/// Returns true until OnPreRender has stored the IsFirstLoading key in view state.
	/// </summary>
	protected bool isFirstLoading() {
		if (RCCoreLib.NotAssigned(ViewState["IsFirstLoading"]))
			return true;
		else
			return false;
	}

	/// <summary>
	/// Handed to each summary control at display time, so a change takes effect on the next
	/// display.
	/// </summary>
	public int TrimmedMessageTitleLength {
		get {
			return fTrimmedMessageTitleLength;
		}
		set {
			fTrimmedMessageTitleLength = value;
		}
	}

	public int MessageListHeight {
		get {
			return fMessageListHeigth;
		}
		set {
			fMessageListHeigth = value;
		}
	}

	/// <summary>
	/// Returns the same bag instance that the summary controls receive. After a postback this is
	/// the instance restored from view state, not the one the field was created with.
	/// </summary>
	public LanguageProperties LanguagePropertiesOfComponents {
		get {
			return fLangPropOfSubNtfMessageControl;
		}
	}

	/// <summary>
	/// Sets the panel height and restores the language bag on postbacks. It then chooses where the
	/// list comes from: the database on the first request, otherwise the IDs kept in view state.
	/// </summary>
	private void InitializeControl() {
		PanelOfNtfMessages.Height = MessageListHeight;

		// This must run before the list is loaded, because DisplayNtfMessages hands this bag to
		// each child control.
		if (!isFirstLoading()) {
			//Language Resources
			fLangPropOfSubNtfMessageControl = (LanguageProperties)ViewState["LangPropOfSubNtfMessageControl"];
		}

		// On a postback the list is rebuilt from the stored IDs rather than reread, so the child
		// controls match those rendered before and their events apply to the same messages. A
		// handler that changes data then reloads from the database itself. The other branch builds
		// messages that hold only their IDs.
		if (isFirstLoading())
			LoadNtfMessageList(true, false);
		else {
			// If Async Post Back Triggered, clear the messages if those clearing timer has not yet passed!
			// If the notification messages referesh is not triggered by timer, then "Delete Message List" has to be executed
			if (isAsyncPostback() && !isAsyncPostbackTriggeredByMe())
				LoadNtfMessageList(false, true);
			else
				LoadNtfMessageList(false, false);
		}
	}

	/// <summary>
	/// Converts the interval from minutes to the timer's milliseconds; for example, 5 gives 5 * 60
	/// * 1000 = 300000. Zero turns the timer off, which is how manual mode is stored.
	/// </summary>
	private void SetMessageListTimer(NtfPreferenceRegistry prefRegistry) {
		if (prefRegistry.TimeInterval == 0) TimerOfMessages.Enabled = false;
		else {
			TimerOfMessages.Interval = (prefRegistry.TimeInterval * 60 * 1000);
			TimerOfMessages.Enabled = true;
		}
	}

	private bool isAsyncPostbackTriggeredByMe() {
		return true;
	}

	/// <summary>
	/// Asks the page's ScriptManager whether this request is a partial-page postback. The page must
	/// hold a ScriptManager.
	/// </summary>
	private bool isAsyncPostback() {
		return ScriptManager.GetCurrent(Page).IsInAsyncPostBack;
	}

	/// <summary>
	/// Builds the filter from the user's stored preferences and reads the matching messages for the
	/// logged-on user.
	/// </summary>
	private MessageDataList ReadNtfMessagesFromDatabase() {
		MessageDataList messageList = null;
		NTFFilter msgFilter = GetNtfMessageFilterOfCurrentUser();
		messageList = UIObject.ReadMessages(LogonDetail.UserId, msgFilter);
		return messageList;
	}

	/// <summary>
	/// Rereads exactly the messages whose IDs the last database read stored. It then restores their
	/// stored order, because this filter carries only the IDs and no sort setting.
	/// </summary>
	private MessageDataList ReadNtfMessagesFromViewState() {
		List<int> messageIDsList = (List<int>)ViewState["NTFMessages"];
		NTFFilter msgFilter = new NTFFilter();
		msgFilter.MsgIDs = messageIDsList;
		MessageDataList NtfMessageList = UIObject.ReadMessages(LogonDetail.UserId, msgFilter);
		NtfMessageList = SortMessageListByListOrderInViewState(messageIDsList, NtfMessageList);
		return NtfMessageList;
	}

	/// <summary>
	/// Builds one message per stored ID without touching the database. The ID string is passed to
	/// both constructor arguments, and the ID is also set explicitly. With no stored IDs the list
	/// is empty.
	/// </summary>
	private MessageDataList CreateFakeNtfMessageList() {
		List<int> messageIDsList = (List<int>)ViewState["NTFMessages"];
		MessageDataList NtfMessageList = new MessageDataList();
		if (RCCoreLib.Assigned(messageIDsList)) {
			foreach (int MsgID in messageIDsList) {
				NtfMessage newMessage = new NtfMessage(MsgID.ToString(), MsgID.ToString(), new RCMsgTypes());
				newMessage.SetMsgID(MsgID);
				NtfMessageList.Add(newMessage);
			}
		}
		return NtfMessageList;
	}

	/// <summary>
	/// The fake flag takes precedence over readFromDatabase: (any, true) gives placeholders, (true,
	/// false) reads the database, and (false, false) rereads the stored IDs. Only a database read
	/// replaces the stored IDs, so the other two paths reproduce the previous list. The result is
	/// kept in fMessageList and displayed at once.
	/// </summary>
	private void LoadNtfMessageList(bool readFromDatabase, bool fake) {
		if (!fake) {
			if (readFromDatabase) {
				fMessageList = ReadNtfMessagesFromDatabase();
				SaveMessageIDsInViewState(fMessageList);
			}
			else fMessageList = ReadNtfMessagesFromViewState();
		}
		else fMessageList = CreateFakeNtfMessageList();
		DisplayNtfMessages(fMessageList);
	}

	/// <summary>
	/// Without stored preferences the filter keeps its defaults. Otherwise it carries the message
	/// count, the statuses, the categories and the date order.
	/// </summary>
	private NTFFilter GetNtfMessageFilterOfCurrentUser() {
		NtfPreferenceRegistry prefRegistry = UIObject.ReadMsgMonitorRegistry(LogonDetail);
		NTFFilter msgFilter = new NTFFilter();
		if (RCCoreLib.Assigned(prefRegistry)) {
			msgFilter.TopMsgCount = prefRegistry.MessageCount;
			msgFilter.MsgStatus = prefRegistry.MessageStatus;
			msgFilter.MsgCategories = prefRegistry.MessageCategory;
			msgFilter.SortByDate = prefRegistry.SortByDateAs;
		}
		return msgFilter;
	}

	/// <summary>
	/// A null list stores an empty ID list, so the view state key is set after every database read.
	/// </summary>
	private void SaveMessageIDsInViewState(MessageDataList messageList) {
		List<int> MessageIDList = new List<int>();
		if (RCCoreLib.Assigned(messageList)) {
			foreach (NtfMessage iterator in messageList) MessageIDList.Add(iterator.MsgID);
		}
		ViewState["NTFMessages"] = MessageIDList;
	}

	/// <summary>
	/// Returns null when no ID list is stored; otherwise it returns one entry per ID in stored
	/// order. For stored IDs [7, 3] and a read result [3, 7], the result is [7, 3]. Each lookup
	/// scans the whole list, so the cost grows with the square of the count.
	/// </summary>
	private MessageDataList SortMessageListByListOrderInViewState(List<int> messageIDList, MessageDataList messageList) {
		if (RCCoreLib.NotAssigned(messageIDList))
			return null;

		MessageDataList SortedMessageList = new MessageDataList();
		NtfMessage currentMessage;
		foreach (int val in messageIDList) {
			currentMessage = messageList.Find(delegate (NtfMessage iterator) { return (iterator.MsgID == val); });
			SortedMessageList.Add(currentMessage);
		}
		return SortedMessageList;
	}

	/// <summary>
	/// Replaces the panel content with a fresh table, with one row per message and each row holding
	/// a new NTFMessageSummary control. A null or empty list still adds the empty table, so old
	/// rows are cleared.
	/// </summary>
	private void DisplayNtfMessages(MessageDataList MessageList) {
		UpdatePanelOfMessages.ContentTemplateContainer.Controls.Clear();
		HtmlTable tble = new HtmlTable();
		tble.Width = "94%";
		tble.Attributes.Add("class", "MsgSumTable");
		tble.CellPadding = 0;
		tble.CellSpacing = 0;

		if (RCCoreLib.Assigned(MessageList) && MessageList.Count > 0) {
			foreach (NtfMessage iterator in MessageList) {
				HtmlTableRow tblr = new HtmlTableRow();
				HtmlTableCell tblc = new HtmlTableCell();

				// Loaded by relative path and cast to its concrete type. The direct cast throws if
				// the file yields another control type.
				Control dynUsrControl = LoadControl("NTFMessageSummary.ascx");
				NUserControls_NPCommon_NTF_NTFMessageSummary usrControl = (NUserControls_NPCommon_NTF_NTFMessageSummary)dynUsrControl;

				usrControl.NtfMessage = iterator;
				usrControl.LanguagePropertiesOfComponents = fLangPropOfSubNtfMessageControl;
				usrControl.TrimmedMessageTitleLength = TrimmedMessageTitleLength;
				// Both events are wired to handlers that reload the whole list from the database,
				// so a change in one summary refreshes them all.
				usrControl.OnNtfMessageContentChanged += new NUserControls_NPCommon_NTF_NTFMessageSummary.NtfMessageContentChanged(this.UpdateChangedNtfMessage);
				usrControl.OnNtfMessageDeleted += new NUserControls_NPCommon_NTF_NTFMessageSummary.NtfMessageDeleted(this.DeleteNtfMessage);
				tblc.Controls.Add(dynUsrControl);
				tblr.Cells.Add(tblc);
				tble.Rows.Add(tblr);
			}
		}

		UpdatePanelOfMessages.ContentTemplateContainer.Controls.Add(tble);
	}

	/// <summary>
	/// The changed message itself is not used. The whole list is reread so that filters and order
	/// apply again.
	/// </summary>
	private void UpdateChangedNtfMessage(NtfMessage message) {
		LoadNtfMessageList(true, false);
		UpdatePanelOfMessages.Update();
	}

	/// <summary>
	/// The message argument is not used. The list is reread from the database, which also replaces
	/// the stored IDs.
	/// </summary>
	private void DeleteNtfMessage(NtfMessage message) {
		LoadNtfMessageList(true, false);
		UpdatePanelOfMessages.Update();
	}

	/// <summary>
	/// Menu values are matched as strings: the parent must be msgstatus or msgdate, and the child
	/// option names are those in the cases. Each branch saves the choice to the preferences and
	/// then reloads from the database.
	/// </summary>
	protected void MenuMessageListOptions_MenuItemClick(object sender, MenuEventArgs e) {
		MenuItem parentMenu = MenuMessageListOptions.SelectedItem.Parent;
		string selectedOption = MenuMessageListOptions.SelectedValue;

		if (parentMenu.Value == "msgstatus") {
			// Read and unread map to one status each, and all maps to both. An unknown option
			// saves an empty status list.
			List<RCMsgStatus> MsgStatusList = new List<RCMsgStatus>();
			switch (selectedOption) {
				case "getReadMsg":
					MsgStatusList.Add(RCMsgStatus.rcnsRead);
					break;
				case "getUnreadMsg":
					MsgStatusList.Add(RCMsgStatus.rcnsUnread);
					break;
				case "getAllMsg":
					MsgStatusList.Add(RCMsgStatus.rcnsRead);
					MsgStatusList.Add(RCMsgStatus.rcnsUnread);
					break;
			}
			UpdateMessageListStatusSettings(MsgStatusList);
			LoadNtfMessageList(true, false);
			UpdatePanelOfMessages.Update();
		}
		else if (parentMenu.Value == "msgdate") {
			// For an unknown option nothing is saved, but the list is still reloaded.
			switch (selectedOption) {
				case "sortMsgByDateAsAsc":
					UpdateMessageSortingByDate(RCNtfSortByDate.Asc);
					break;
				case "sortMsgByDateAsDesc":
					UpdateMessageSortingByDate(RCNtfSortByDate.Desc);
					break;
			}
			LoadNtfMessageList(true, false);
			UpdatePanelOfMessages.Update();
		}
	}

	/// <summary>
	/// Reads the stored preferences, changes only the status list, and writes the others back as
	/// read. UpdateMessageSortingByDate follows the same pattern for the date order.
	/// </summary>
	private void UpdateMessageListStatusSettings(List<RCMsgStatus> statusList) {
		NtfPreferenceRegistry prefRegistry = UIObject.ReadMsgMonitorRegistry(LogonDetail);
		prefRegistry.MessageStatus = statusList;
		UIObject.WriteMsgMonitorRegistry(LogonDetail, prefRegistry);
	}

	private void UpdateMessageSortingByDate(RCNtfSortByDate value) {
		NtfPreferenceRegistry prefRegistry = UIObject.ReadMsgMonitorRegistry(LogonDetail);
		prefRegistry.SortByDateAs = value;
		UIObject.WriteMsgMonitorRegistry(LogonDetail, prefRegistry);
	}

	/// <summary>
	/// Builds the category list from the checkboxes, blue first; if every box is unchecked, an
	/// empty list is saved. The setting is stored before the reload, so the filter built for the
	/// reload already uses it.
	/// </summary>
	protected void ButtonSaveCategorySettings_Click(object sender, ImageClickEventArgs e) {
		List<RCMsgCategory> MsgCategories = new List<RCMsgCategory>();
		if (RCCheckBoxBlue.Checked) MsgCategories.Add(RCMsgCategory.mcBlue);
		if (RCCheckBoxGreen.Checked) MsgCategories.Add(RCMsgCategory.mcGreen);
		if (RCCheckBoxOrange.Checked) MsgCategories.Add(RCMsgCategory.mcOrange);
		if (RCCheckBoxPurple.Checked) MsgCategories.Add(RCMsgCategory.mcPurple);
		if (RCCheckBoxRed.Checked) MsgCategories.Add(RCMsgCategory.mcRed);
		if (RCCheckBoxYellow.Checked) MsgCategories.Add(RCMsgCategory.mcYellow);

		NtfPreferenceRegistry prefRegistry = UIObject.ReadMsgMonitorRegistry(LogonDetail);
		prefRegistry.MessageCategory = MsgCategories;
		UIObject.WriteMsgMonitorRegistry(LogonDetail, prefRegistry);
		LoadNtfMessageList(true, false);
		UpdatePanelOfMessages.Update();
	}

	/// <summary>
	/// Saves the message count and the refresh interval, rearms the timer, and reloads the list.
	/// </summary>
	protected void ImageButtonSaveMonitorPreferences_Click(object sender, ImageClickEventArgs e) {
		NtfPreferenceRegistry prefRegistry = UIObject.ReadMsgMonitorRegistry(LogonDetail);

		// Int32.Parse throws a FormatException for empty or non-numeric text and an
		// OverflowException for values beyond the int range; neither is caught in this method.
		prefRegistry.MessageCount = Int32.Parse(TextBoxMessageCount.Text);
		string timeIntervalOption = RCRadioButtonListTimeInterval.SelectedValue;

		// The manual radio item has the value manuel and is stored as interval 0. Any other
		// selection reads the minutes from the text box.
		if (timeIntervalOption == "manuel")
			prefRegistry.TimeInterval = 0;
		else
			prefRegistry.TimeInterval = Int32.Parse(TextBoxTimeInterval.Text);

		// The timer is changed for this response before the preferences are written, so both use
		// the same interval.
		SetMessageListTimer(prefRegistry);
		UIObject.WriteMsgMonitorRegistry(LogonDetail, prefRegistry);
		LoadNtfMessageList(true, false);
		UpdatePanelOfMessages.Update();
	}

	/// <summary>
	/// A manual refresh follows the same path as a timer tick.
	/// </summary>
	protected void ImageImageButtonRefreshMessageList_Click(object sender, ImageClickEventArgs e) {
		LoadNtfMessageList(true, false);
		UpdatePanelOfMessages.Update();
	}
	#endregion
}
