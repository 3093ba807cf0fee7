using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.Core.UI;

/// <summary>
/// Hosts three inner editors, one each for a data table, a DAL class and a UI class. DataSourceType
/// chooses the active one. Setup properties forward only to the active editor, while event
/// subscriptions go to all three.
/// </summary>
[BWFCommonProgram()]
[BWFCommonModule()]
public class NUserControls_NPCommon_QuickInputEditor : RCBusinessUserControl {
	/// <summary>
	/// Type of the DataSource
	/// </summary>
	public enum EditorDataSourceTypes {
		/// <summary>
		/// DataTable
		/// </summary>
		DataTable,
		/// <summary>
		/// UI class
		/// </summary>
		UIClass,
		/// <summary>
		/// DAL class
		/// </summary>
		DALClass
	}
	protected new Dorlevel.WEB.UI.LanguageBagExtender LangBag;
	protected HiddenField hdnUIName;
	protected RCUIQuickInputEditorControl ucRCUIQuickInputEditorControl;
	protected RCDALQuickInputEditorControl ucRCDALQuickInputEditorControl;
	protected RCQuickInputEditorControl ucRCQuickInputEditorControl;
	protected Panel pnlQuickInputEditor;
	protected HtmlTable tblQuickInputEditor;
	protected Panel pnlQuickEdit;
	protected new System.Web.Profile.DefaultProfile Profile {
		get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
	}

	protected new ASP.global_asax ApplicationInstance {
		get { return (ASP.global_asax)this.Context.ApplicationInstance; }
	}
#region Private Variables
	private RCQuickInputEditorBaseControl.ApplyingUIObjectHandler fOnApplyingUIObject = null;
    private bool ApplyPOPAgain = false;
    private Dorlevel.Core.UI.BaseNECOUI fUIObject = null;
    #endregion

    #region Private Properties
    /// <summary>
    /// The mode flags live in ViewState, so the chosen mode survives postbacks without being set
    /// again.
    /// </summary>
    private bool IsTableEditor {
		get {
			return RCWEBCoreLib.GetValue<bool>(ViewState, "fIsTableEditor");
		}
		set {
			ViewState["fIsTableEditor"] = value;
		}
	}
	private bool IsUIEditor {
		get {
			return RCWEBCoreLib.GetValue<bool>(ViewState, "fIsUIEditor");
		}
		set {
			ViewState["fIsUIEditor"] = value;
		}
	}

	private bool IsDALEditor {
		get {
			return RCWEBCoreLib.GetValue<bool>(ViewState, "fIsDALEditor");
		}
		set {
			ViewState["fIsDALEditor"] = value;
		}
	}

	/// <summary>
	/// Kept in ViewState like the mode flags.
	/// </summary>
	private bool IsOpened {
		get {
			return RCWEBCoreLib.GetValue<bool>(ViewState, "fIsOpened");
		}
		set {
			ViewState["fIsOpened"] = value;
		}
	}
	#endregion

	private void ValidateEditorData() {
		// DataSourceType must be assigned before any data operation.
		RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(DataSourceType), "DataSourceType property must be set up.");

		bool tableLogicalValue = this.IsTableEditor && !this.IsDALEditor && !this.IsUIEditor;
		bool dalLogicalValue = !this.IsTableEditor && this.IsDALEditor && !this.IsUIEditor;
		bool uiLogicalValue = !this.IsTableEditor && !this.IsDALEditor && this.IsUIEditor;
		
		// Fails when no flag is true or when more than one is. The DataSourceType setter always
		// leaves exactly one true.
		RCCoreLib.RaiseErrByCondition(!tableLogicalValue && !dalLogicalValue && !uiLogicalValue,
			"Only one of the Editor Type Properties [IsTableEditor, IsDALEditor, IsUIEditor] set to be true.");
		// Each mode also needs its own source: a DAL type, a UI type name or a DataTable.
		RCCoreLib.RaiseErrByCondition(this.IsDALEditor && RCCoreLib.NotAssigned(this.DALQuickInputClassType),
			"DALQuickInputClassType property must be initialized to use DAL Search Editor.");
		RCCoreLib.RaiseErrByCondition(this.IsUIEditor && RCCoreLib.NotAssigned(this.UIQuickInputClassType),
			"UIQuickInputClassType property must be initialized to use UI Search Editor.");
		RCCoreLib.RaiseErrByCondition(this.IsTableEditor && RCCoreLib.NotAssigned(this.DataSource),
			"DataSource property must be initialized to use DataTable Search Editor.");
	}

	protected override void OnPreRender(EventArgs e) {
		base.OnPreRender(e);
		// POP functions are applied before visibility is set, so the UI editor is prepared in the
		// same render pass it becomes visible.
		ApplyPOPS();
		// Only the inner editor matching the current mode is rendered.
		ucRCQuickInputEditorControl.Visible = this.IsTableEditor;
		ucRCDALQuickInputEditorControl.Visible = this.IsDALEditor;
		ucRCUIQuickInputEditorControl.Visible = this.IsUIEditor;
		// Raised after the visibility of the inner editors is final, with a null sender and null
		// event args.
		if (RCCoreLib.Assigned(fOnAfterPreRender)) fOnAfterPreRender(null, null);
	}

	protected override void DoFormLoad(object sender, EventArgs e) {
		base.DoFormLoad(sender, e);
		// Wired only in UI mode, since only the UI editor reapplies POP functions.
		if (IsUIEditor) ucRCUIQuickInputEditorControl.OnApplyingPOPAgain += new RCQuickInputEditorBaseControl.ApplyingPOPAgainHandler(this.ucRCUIQuickInputEditorControl_OnApplyingPOPAgain);
	}

	protected void ucRCUIQuickInputEditorControl_OnApplyingPOPAgain(EventArgs e) {
	}

	protected override void DoAfterLibraryFormLoad() {
		base.DoAfterLibraryFormLoad();
	}

	private void ApplyPOPS() {
		if (IsUIEditor) {
			base.CollectPOPInformation();

			BaseNECOUI UIObject = null;
			Dorlevel.Core.UI.ControlBasedPOPFunction cbpf;
			// A subscriber supplies both the UI object and the POP functions. Whatever it leaves
			// in the args, including null, is used as is.
			if (RCCoreLib.Assigned(fOnApplyingUIObject)) {
				ApplyingUIObjectEventArgs args = new ApplyingUIObjectEventArgs();
				fOnApplyingUIObject(args);

				UIObject = args.UIObject;
				cbpf = args.cbpf;
			}
			else {
				// If UIQuickInputClassType does not resolve to a BaseNECOUI type, CreateInstance
				// receives null and throws ArgumentNullException.
				object activator = System.Activator.CreateInstance(ResolveUIQuickInputClassType());
				UIObject = activator as BaseNECOUI;
				// Without a subscriber, a fresh instance of the configured type gets all commands.
				cbpf = UIPOPUtil.ALL_POP_FUNCTIONS;
			}

			this.ApplyPOPFunctions(cbpf, UIObject);
		}
	}

	protected override bool IsChildControlCreatedOnInit() {
		return false;
	}

	/// <summary>
	/// Returning false keeps POP functions applied on postbacks as well.
	/// </summary>
	protected override bool DoNotApplyPostbackPOPFunction() {
		return false;
	}

#region Events

	#region QuickInputRowCommandsandValidations
	/// <summary>
	/// Occurs when QuickInput gets Result Data.
	/// </summary>
	public event RCQuickInputEditorBaseControl.GettingResultDataHandler OnGettingResultData {
		add {
			ucRCQuickInputEditorControl.OnGettingResultData += value;
			ucRCDALQuickInputEditorControl.OnGettingResultData += value;
			ucRCUIQuickInputEditorControl.OnGettingResultData += value;
		}
		remove {
			ucRCQuickInputEditorControl.OnGettingResultData -= value;
			ucRCDALQuickInputEditorControl.OnGettingResultData -= value;
			ucRCUIQuickInputEditorControl.OnGettingResultData -= value;
		}
	}
	/// <summary>
	/// Occurs when a row command (click AddNew,Select, Extract button, cell data is changed) executing.
	/// </summary>
	public event RCQuickInputEditorBaseControl.QuickInputRowCommandHandler OnExecutingRowCommand {
		// The handler is attached to all three inner editors, so subscribing before or after
		// setting DataSourceType has the same effect.
		add {
			ucRCQuickInputEditorControl.OnExecutingRowCommand += value;
			ucRCDALQuickInputEditorControl.OnExecutingRowCommand += value;
			ucRCUIQuickInputEditorControl.OnExecutingRowCommand += value;
		}
		remove {
			ucRCQuickInputEditorControl.OnExecutingRowCommand -= value;
			ucRCDALQuickInputEditorControl.OnExecutingRowCommand -= value;
			ucRCUIQuickInputEditorControl.OnExecutingRowCommand -= value;
		}
	}
	/// <summary>
	/// Occurs when a row command (click AddNew,Select, Extract button, cell data is changed) executed.
	/// </summary>
	public event RCQuickInputEditorBaseControl.QuickInputRowCommandHandler OnAfterExecutingRowCommand {
		add {
			ucRCQuickInputEditorControl.OnAfterExecutingRowCommand += value;
			ucRCDALQuickInputEditorControl.OnAfterExecutingRowCommand += value;
			ucRCUIQuickInputEditorControl.OnAfterExecutingRowCommand += value;
		}
		remove {
			ucRCQuickInputEditorControl.OnAfterExecutingRowCommand -= value;
			ucRCDALQuickInputEditorControl.OnAfterExecutingRowCommand -= value;
			ucRCUIQuickInputEditorControl.OnAfterExecutingRowCommand -= value;
		}
	}
	/// <summary>
	/// Occurs when QuickInput starts to search validated column data.
	/// </summary>
	public event RCQuickInputEditorBaseControl.ValidatingDataFieldHandler OnValidatingDataField {
		add {
			ucRCQuickInputEditorControl.OnValidatingDataField += value;
			ucRCDALQuickInputEditorControl.OnValidatingDataField += value;
			ucRCUIQuickInputEditorControl.OnValidatingDataField += value;
		}
		remove {
			ucRCQuickInputEditorControl.OnValidatingDataField -= value;
			ucRCDALQuickInputEditorControl.OnValidatingDataField -= value;
			ucRCUIQuickInputEditorControl.OnValidatingDataField -= value;
		}
	}
	#endregion

	#region Before Setting Up Editor
	/// <summary>
	/// Occurs when QuickInputEditor is creating an editor control for a column that defined as validated(see ValidationColmns Property). 
	/// </summary>
	public event RCQuickInputEditorBaseControl.OnCreateEditorEvent CreateEditorEvent {
		add {
			ucRCQuickInputEditorControl.CreateEditorEvent += value;
			ucRCDALQuickInputEditorControl.CreateEditorEvent += value;
			ucRCUIQuickInputEditorControl.CreateEditorEvent += value;
		}
		remove {
			ucRCQuickInputEditorControl.CreateEditorEvent -= value;
			ucRCDALQuickInputEditorControl.CreateEditorEvent -= value;
			ucRCUIQuickInputEditorControl.CreateEditorEvent -= value;
		}
	}
	/// <summary>
	/// Occurs when QuickInputEditor is drawing editor caption
	/// </summary>
	public event RCQuickInputEditorBaseControl.DrawingEditorCaptionHandler OnDrawingEditorCaption {
		add {
			ucRCQuickInputEditorControl.OnDrawingEditorCaption += value;
			ucRCDALQuickInputEditorControl.OnDrawingEditorCaption += value;
			ucRCUIQuickInputEditorControl.OnDrawingEditorCaption += value;
		}
		remove {
			ucRCQuickInputEditorControl.OnDrawingEditorCaption -= value;
			ucRCDALQuickInputEditorControl.OnDrawingEditorCaption -= value;
			ucRCUIQuickInputEditorControl.OnDrawingEditorCaption -= value;
		}
	}
	#endregion

	#region Getting Values  
	/// <summary>
	/// Occurs when QuickInput gets text to display if a control validation failed.
	/// </summary>
	public event RCQuickInputEditorBaseControl.GettingErrorTextHandler OnGettingErrorText {
		add {
			ucRCQuickInputEditorControl.OnGettingErrorText += value;
			ucRCDALQuickInputEditorControl.OnGettingErrorText += value;
			ucRCUIQuickInputEditorControl.OnGettingErrorText += value;
		}
		remove {
			ucRCQuickInputEditorControl.OnGettingErrorText -= value;
			ucRCDALQuickInputEditorControl.OnGettingErrorText -= value;
			ucRCUIQuickInputEditorControl.OnGettingErrorText -= value;
		}
	}
	/// <summary>
	/// Occurs when QuickInput gets validationGroup value to prevent activation main update,add,delete,continue controls.
	/// </summary>
	public event RCQuickInputEditorBaseControl.GettingValidationGroupHandler OnGettingValidationGroup {
		add {
			ucRCQuickInputEditorControl.OnGettingValidationGroup += value;
			ucRCDALQuickInputEditorControl.OnGettingValidationGroup += value;
			ucRCUIQuickInputEditorControl.OnGettingValidationGroup += value;
		}
		remove {
			ucRCQuickInputEditorControl.OnGettingValidationGroup -= value;
			ucRCDALQuickInputEditorControl.OnGettingValidationGroup -= value;
			ucRCUIQuickInputEditorControl.OnGettingValidationGroup -= value;
		}
	}
	/// <summary>
	/// Occurs when QuickInput gets custom values to add and extract button in QuickInputEditor
	/// </summary>
	public event RCQuickInputEditorBaseControl.GettingCustomButtonsHandler OnGettingCustomButtons {
		add {
			ucRCQuickInputEditorControl.OnGettingCustomButtons += value;
			ucRCDALQuickInputEditorControl.OnGettingCustomButtons += value;
			ucRCUIQuickInputEditorControl.OnGettingCustomButtons += value;
		}
		remove {
			ucRCQuickInputEditorControl.OnGettingCustomButtons -= value;
			ucRCDALQuickInputEditorControl.OnGettingCustomButtons -= value;
			ucRCUIQuickInputEditorControl.OnGettingCustomButtons -= value;
		}
	}
	/// <summary>
	/// Occurs when QuickInput gets values of the action controls(Add and Extract Control)
	/// </summary>
	public event RCQuickInputEditorBaseControl.GettingActionListHandler OnGettingActionList {
		add {
			ucRCQuickInputEditorControl.OnGettingActionList += value;
			ucRCDALQuickInputEditorControl.OnGettingActionList += value;
			ucRCUIQuickInputEditorControl.OnGettingActionList += value;
		}
		remove {
			ucRCQuickInputEditorControl.OnGettingActionList -= value;
			ucRCDALQuickInputEditorControl.OnGettingActionList -= value;
			ucRCUIQuickInputEditorControl.OnGettingActionList -= value;
		}
	}
	/// <summary>
	/// Occurs when QuickInput gets default column values to initialize new data ypperated when Add button clicked ar SetValueToField methos called.
	/// </summary>
	public event RCQuickInputEditorBaseControl.GettingDefaultColumnValuesHandler OnGettingDefaultColumnValues {
		add {
			ucRCQuickInputEditorControl.OnGettingDefaultColumnValues += value;
			ucRCDALQuickInputEditorControl.OnGettingDefaultColumnValues += value;
			ucRCUIQuickInputEditorControl.OnGettingDefaultColumnValues += value;
		}
		remove {
			ucRCQuickInputEditorControl.OnGettingDefaultColumnValues -= value;
			ucRCDALQuickInputEditorControl.OnGettingDefaultColumnValues -= value;
			ucRCUIQuickInputEditorControl.OnGettingDefaultColumnValues -= value;
		}
	}
	/// <summary>
	/// Occurs when UIObject is needed when QuickInputEditor is on UIObject mode.
	/// </summary>
	public event RCQuickInputEditorBaseControl.ApplyingUIObjectHandler OnApplyingUIObject {
		// The add only takes effect while IsUIEditor is already true. DataSourceType must be set
		// to UIClass before subscribing, or the handler is silently dropped.
		add {
			if (IsUIEditor) this.fOnApplyingUIObject += value;
		}
		remove {
			if (IsUIEditor) this.fOnApplyingUIObject -= value;
		}
	}
	#endregion

	#region Events
	/// <summary>
	/// Occurs after creating inner environment of QuickInput Editor.(Button area, value boxes...)
	/// </summary>
	public event RCQuickInputEditorBaseControl.AfterDrawingInnerControlHandler OnAfterDrawingInnerControl {
		add {
			ucRCQuickInputEditorControl.OnAfterDrawingInnerControl += value;
			ucRCDALQuickInputEditorControl.OnAfterDrawingInnerControl += value;
			ucRCUIQuickInputEditorControl.OnAfterDrawingInnerControl += value;
		}
		remove {
			ucRCQuickInputEditorControl.OnAfterDrawingInnerControl -= value;
			ucRCDALQuickInputEditorControl.OnAfterDrawingInnerControl -= value;
			ucRCUIQuickInputEditorControl.OnAfterDrawingInnerControl -= value;
		}
	}
	private event EventHandler fOnAfterPreRender;
	public event EventHandler OnAfterPreRender {
		add { fOnAfterPreRender += value; }
		remove { fOnAfterPreRender -= value; }
	}
	#endregion

#endregion

	/// <summary>
	/// DAL Type of UI or Editor
	/// </summary>
	public Type DALQuickInputClassType {
		get {
			// Stored on the DAL editor in every mode. It is checked only when IsDALEditor is true.
			return ucRCDALQuickInputEditorControl.DALQuickInputClassType;
		}
		set {
			ucRCDALQuickInputEditorControl.DALQuickInputClassType = value;
		}
	}

	/// <summary>
	/// AssemblyQualifiedName of UI Type of UI or Editor class
	/// </summary>
	public string UIQuickInputClassType {
		// The name is kept in ViewState, so it survives postbacks and can be resolved again on
		// every request.
		get {
			return RCWEBCoreLib.GetValue<string>(ViewState, "fUIQuickInputClassType", string.Empty);
		}
		set {
			ViewState["fUIQuickInputClassType"] = value;
		}
	}
	protected override void CreateChildControls() {
		base.CreateChildControls();
		// Pushes the resolved type, or null, into the UI editor each time child controls are
		// created.
		this.ucRCUIQuickInputEditorControl.UIQuickInputClassType = ResolveUIQuickInputClassType();
	}

	/// <summary>
	/// Resolves UIQuickInputClassType to a type derived from BaseNECOUI; returns null otherwise
	/// </summary>
	private Type ResolveUIQuickInputClassType() {
		// Type.GetType returns null when the name cannot be loaded. The type is also rejected
		// unless it derives from BaseNECOUI, so callers get either a usable type or null.
		Type uiType = Type.GetType(this.UIQuickInputClassType);
		if (uiType == null || !typeof(BaseNECOUI).IsAssignableFrom(uiType)) return null;
		return uiType;
	}

	/// <summary>
	/// DataSource
	/// </summary>
	public DataTable DataSource {
		get {
			// Always the table editor's source, whatever the mode. QuickDataSource below follows
			// the active editor instead.
			return ucRCQuickInputEditorControl.DataSource;
		}
		set {
			ucRCQuickInputEditorControl.DataSource = value;
		}
	}

	/// <summary>
	/// QuickDataSource
	/// </summary>
	public DataTable QuickDataSource {
		get {
			return GetActiveControl().QuickDataSource;
		}
		set {
			GetActiveControl().QuickDataSource = value;
		}
	}

	/// <summary>
	/// Gets UI Class;
	/// </summary>
	private BaseNECOUI UIObject {
		// Created once per control instance on first use. The field is not in ViewState, so each
		// request creates its own object.
		get {
			if (RCCoreLib.NotAssigned(fUIObject))
				fUIObject = System.Activator.CreateInstance(ResolveUIQuickInputClassType()) as BaseNECOUI;
			return fUIObject;
		}
	}

	/// <summary>
	/// Data Source Type
	/// </summary>
	public EditorDataSourceTypes DataSourceType {
		set {
			// A value outside the three members changes no flag, but it is still stored below.
			if (value == EditorDataSourceTypes.DALClass) {
				this.IsDALEditor = true;
				this.IsUIEditor = false;
				this.IsTableEditor = false;
			}
			if (value == EditorDataSourceTypes.UIClass) {
				this.IsDALEditor = false;
				this.IsUIEditor = true;
				this.IsTableEditor = false;
			}
			if (value == EditorDataSourceTypes.DataTable) {
				this.IsDALEditor = false;
				this.IsUIEditor = false;
				this.IsTableEditor = true;
			}
			// Stored so ValidateEditorData can check on later postbacks that a type was assigned.
			ViewState["fDataSourceType"] = value;
		}
		get {
			return RCWEBCoreLib.GetValue<EditorDataSourceTypes>(ViewState, "fDataSourceType");
		}
	}

	/// <summary>
	/// Caption
	/// </summary>
	public string Caption {
		// Like the setter-only properties below, this needs DataSourceType set first. Otherwise
		// GetActiveControl returns null and the assignment throws a NullReferenceException.
		set {
			GetActiveControl().Caption = value;
		}
	}
	/// <summary>
	/// if true draw caption
	/// </summary>
	public bool DrawCaption {
		set {
			GetActiveControl().DrawCaption = value;
		}
	}
	/// <summary>
	/// Add Button toggle button 
	/// </summary>
    public bool UseAddButton {
        set { GetActiveControl().UseAddButton = value; }
    }
    public bool UseExtractButton {
        set { GetActiveControl().UseExtractButton = value; }
    }
    public bool UseSelectButton {
        set { GetActiveControl().UseSelectButton = value; }
    }
    public bool AddItemAtLast {
        set { GetActiveControl().AddItemAtLast = value; }
    }
    public bool DoManualExtraction {
        set { GetActiveControl().DoManualExtraction = value; }
    }
    public bool DoManualAddition {
        set { GetActiveControl().DoManualAddition = value; }
    }
    public bool UseSimpleButtons {
        set { GetActiveControl().UseSimpleButtons = value; }
    }
    public bool UseSaveButton {
        set { GetActiveControl().UseSaveButton = value; }
    }
    public bool UseCopyButton {
        set { GetActiveControl().UseCopyButton = value; }
    }
    public string ButtonValidationGroup {
        set { GetActiveControl().ButtonValidationGroup = value; }
    }
    public List<string> FilteredColumns {
        set { GetActiveControl().FilteredColumns = value; }
    }
    public List<string> ValidationColumns {
        set { GetActiveControl().ValidationColumns = value; }
    }
    public List<string> ReadOnlyColumns {
        set { GetActiveControl().ReadOnlyColumns = value; }
    }
    public List<string> HiddenColumns {
        set { GetActiveControl().HiddenColumns = value; }
    }
    public List<string> ActionColumns {
        set { GetActiveControl().ActionColumns = value; }
    }
    public List<string> NoCopyColumns {
        set { GetActiveControl().NoCopyColumns = value; }
	}

	/// <summary>
	/// Get Result data, span PI_Quantity column of source table to add and extract new rows)
	/// </summary>
	public DataTable GetResultData() {
		DataTable resultData = null;
		// Validation runs first, so a misconfigured editor fails with a descriptive error instead
		// of a null active editor.
		ValidateEditorData();
		resultData = GetActiveControl().GetResultData();
		return resultData;
	}

	/// <summary>
	/// Set value to any cell important Rowindex begin index = 0 for first row(Row index couldn't to be a row which is selected(HasChild=true))
	/// </summary>
	/// <param name="rowIndex">Index of the row</param>
	/// <param name="columnName">Column name</param>
	/// <param name="value">Cell value to be set</param>
	public void SetValueToField(int rowIndex, string columnName, object value) {
		// rowIndex is zero-based and must not point at a selected row that has children.
		ValidateEditorData();
		GetActiveControl().SetValueToField(rowIndex, columnName, value);
	}

	/// <summary>
	/// Get the row as a DataRow by its index begins with 0 
	/// </summary>
	/// <param name="RowIndex">Row index</param>
	/// <returns>Row detail</returns>
	public DataRow GetRow(int RowIndex) {
		DataRow row = null;
		ValidateEditorData();
		// RowIndex is zero-based, counted in the active editor's quick data.
		row = GetActiveControl().GetQuickDataRow(RowIndex);
		return row;
	}

    public void ClearBackColor() {
      // This call skips ValidateEditorData. With no mode set, GetActiveControl returns null.
      this.GetActiveControl().DoClearGridViewBackColor();
    }

	/// <summary>
	/// Generates controls of QuickInputEditor; should be called once before setting columns datasource 
	/// </summary>
	public void DrawInnerControls() {
		// Call once, after DataSourceType and the mode's source are set and before column lists or
		// data are assigned.
		ValidateEditorData();
		GetActiveControl().DrawInnerControls();
	}
	/// <summary>
	/// Active Quick Input editor to apply data and get result
	/// </summary>
	/// <returns>Active RCQuickInputEditor</returns>
	private RCQuickInputEditorBaseControl GetActiveControl() {
		// Returns null when no mode flag is set. Callers that run ValidateEditorData first never
		// reach this branch.
		if (this.IsTableEditor) return ucRCQuickInputEditorControl;
		else if (this.IsDALEditor) return ucRCDALQuickInputEditorControl;
		else if (this.IsUIEditor) return ucRCUIQuickInputEditorControl;
		else return null;
	}
}
