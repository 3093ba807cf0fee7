/*
 * Wraps three interchangeable search editors (a DataTable-based one, a DAL-class one and a
 * UI-class one) behind one user control and routes every call to the single editor chosen by
 * DataSourceType. The choice is kept as three exclusive flags in ViewState, so it survives
 * postbacks, and ValidateEditorData checks those flags before drawing, reading, saving or loading.
 * DrawInnerControl marks the control as opened; after that, GetSQLFilter and SaveData return real
 * results, and on later loads DoAfterLibraryFormLoad re-applies POP functions for the UI editor.
 * Events and display settings are forwarded to the inner editors, and OnPreRender shows only the
 * active editor plus, optionally, the row holding the reset and find buttons.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Infragistics.WebUI.WebDataInput;

/// <summary>
/// Search editor control that holds one instance of each inner editor type and shows and drives
/// just one of them at a time.
/// </summary>
[BWFCommonProgram]
[BWFCommonModule]
public class NUserControls_NPCommon_SearchEditor : Dorlevel.WEB.UI.RCBusinessUserControl {
    /// <summary>
    /// POP function set used for the UI editor when no OnApplyingUIObject handler is attached to
    /// provide one.
    /// </summary>
    private const ControlBasedPOPFunction DefaultPOPFunctions = (ControlBasedPOPFunction)1415;

    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    protected Dorlevel.WEB.UI.Editors.RCUISearchControl ucRCUISearchControl;
    
    protected Dorlevel.WEB.UI.Editors.RCDALSearchControl ucRCDALSearchControl;
    
    protected Dorlevel.WEB.UI.Editors.RCSearchControl ucRCSearchControl;
    
    protected Dorlevel.WEB.UI.Common.RCImgButton rcibtResetFilter;
    
    protected Dorlevel.WEB.UI.Common.RCImgButton rcibtGetFilter;
    
    protected System.Web.UI.HtmlControls.HtmlTableRow rowSEActions;

    /// <summary>
    /// Subscribers kept locally instead of on an inner control; DoAfterLibraryFormLoad calls them
    /// to get the UI object and its POP functions.
    /// </summary>
    private RCSearchControlBase.ApplyingUIObjectHandler fOnApplyingUIObject;

    /// <summary>
    /// Raised by GetSQLFilter after the active editor has built its filter.
    /// </summary>
    private RCSearchControlBase.GettingSQLFilterHandler fOnApplyingSQLFilter;

    /// <summary>
    /// Raised by ClearFilter after the active editor has cleared its filter.
    /// </summary>
    private RCSearchControlBase.ClearSQLFilterHandler fOnClearSQLFilter;

    /// <summary>
    /// Held in a plain field rather than ViewState, so it has to be set again on every request
    /// before OnPreRender reads it.
    /// </summary>
    private bool fUseActions;

    /// <summary>
    /// Write-only and passed straight to whichever editor is active, so DataSourceType must already
    /// be set when this is assigned.
    /// </summary>
    public bool AddFooter {
        set { GetActiveControl().AddFooter = value; }
    }

    public bool UseDefaultButton {
        set { GetActiveControl().UseDefaultButton = value; }
    }

    /// <summary>
    /// Attaches the handler to all three inner editors, so it still fires after DataSourceType
    /// switches to a different editor.
    /// </summary>
    public event OnCreateEditorEvent CreateEditorEvent {
        add {
            ucRCSearchControl.CreateEditorEvent += value;
            ucRCDALSearchControl.CreateEditorEvent += value;
            ucRCUISearchControl.CreateEditorEvent += value;
        }
        remove {
            ucRCSearchControl.CreateEditorEvent -= value;
            ucRCDALSearchControl.CreateEditorEvent -= value;
            ucRCUISearchControl.CreateEditorEvent -= value;
        }
    }

    /// <summary>
    /// Setting the source type also sets exactly one of the three editor flags. For example,
    /// DALClass gives IsDALEditor true and the other two false. Any value outside the three enum
    /// members stores the type but leaves the flags unchanged.
    /// </summary>
    public EditorDataSourceTypes DataSourceType {
        get { return RCWEBCoreLib.GetValue<EditorDataSourceTypes>(ViewState, "fDataSourceType"); }
        set {
            if (value == EditorDataSourceTypes.DALClass) {
                IsDALEditor = true;
                IsUIEditor = false;
                IsSearchEditor = false;
            }
            if (value == EditorDataSourceTypes.UIClass) {
                IsDALEditor = false;
                IsUIEditor = true;
                IsSearchEditor = false;
            }
            if (value == EditorDataSourceTypes.DataTable) {
                IsDALEditor = false;
                IsUIEditor = false;
                IsSearchEditor = true;
            }
            // The type itself is stored after the flags, and the getter reads it back from the
            // same ViewState key.
            ViewState["fDataSourceType"] = value;
        }
    }

    /// <summary>
    /// Passed through to the DAL editor; ValidateEditorData requires it whenever the DAL editor is
    /// active.
    /// </summary>
    public Type DALSearchClassType {
        get { return ucRCDALSearchControl.DALSearchClassType; }
        set { ucRCDALSearchControl.DALSearchClassType = value; }
    }

    public Type UISearchClassType {
        get { return ucRCUISearchControl.UISearchClassType; }
        set { ucRCUISearchControl.UISearchClassType = value; }
    }

    /// <summary>
    /// Passed through to the DataTable editor; ValidateEditorData requires it whenever that editor
    /// is active.
    /// </summary>
    public System.Data.DataTable DataSource {
        get { return ucRCSearchControl.DataSource; }
        set { ucRCSearchControl.DataSource = value; }
    }

    public string Caption {
        set { GetActiveControl().Caption = value; }
    }

    /// <summary>
    /// Controls only whether the action row with the reset and find buttons is visible.
    /// </summary>
    public bool UseActions {
        get { return fUseActions; }
        set { fUseActions = value; }
    }

    private bool IsSearchEditor {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fIsSearchEditor"); }
        set { ViewState["fIsSearchEditor"] = value; }
    }

    /// <summary>
    /// The ViewState entry holds the negation of this flag: the setter stores !value and the getter
    /// negates it again, so reading back always returns what was set.
    /// </summary>
    private bool IsUIEditor {
        get { return !RCWEBCoreLib.GetValue<bool>(ViewState, "fIsUIEditor"); }
        set { ViewState["fIsUIEditor"] = !value; }
    }

    private bool IsDALEditor {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fIsDALEditor"); }
        set { ViewState["fIsDALEditor"] = value; }
    }

    /// <summary>
    /// Becomes true after DrawInnerControl. Until then GetSQLFilter returns null, SaveData returns
    /// an empty string and DoAfterLibraryFormLoad skips its work.
    /// </summary>
    private bool IsOpened {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fIsOpened", false); }
        set { ViewState["fIsOpened"] = value; }
    }

    /// <summary>
    /// Forwarded to all three inner editors, like CreateEditorEvent.
    /// </summary>
    public event RCSearchControlBase.DrawingDataColumHandler OnDrawingDataColumn {
        add {
            ucRCSearchControl.OnDrawingDataColum += value;
            ucRCDALSearchControl.OnDrawingDataColum += value;
            ucRCUISearchControl.OnDrawingDataColum += value;
        }
        remove {
            ucRCSearchControl.OnDrawingDataColum -= value;
            ucRCDALSearchControl.OnDrawingDataColum -= value;
            ucRCUISearchControl.OnDrawingDataColum -= value;
        }
    }

    public event RCSearchControlBase.DrawingEditorCaptionHandler OnDrawingEditorCaption {
        add {
            ucRCSearchControl.OnDrawingEditorCaption += value;
            ucRCDALSearchControl.OnDrawingEditorCaption += value;
            ucRCUISearchControl.OnDrawingEditorCaption += value;
        }
        remove {
            ucRCSearchControl.OnDrawingEditorCaption -= value;
            ucRCDALSearchControl.OnDrawingEditorCaption -= value;
            ucRCUISearchControl.OnDrawingEditorCaption -= value;
        }
    }

    /// <summary>
    /// Handlers are stored only while the UI editor is active, so DataSourceType must be set to
    /// UIClass before subscribing; otherwise the add or remove is silently ignored.
    /// </summary>
    public event RCSearchControlBase.ApplyingUIObjectHandler OnApplyingUIObject {
        add {
            if (IsUIEditor)
                fOnApplyingUIObject += value;
        }
        remove {
            if (IsUIEditor)
                fOnApplyingUIObject -= value;
        }
    }

    /// <summary>
    /// Stored locally, not on an inner editor, because GetSQLFilter raises it itself.
    /// </summary>
    public event RCSearchControlBase.GettingSQLFilterHandler OnApplyClick {
        add { fOnApplyingSQLFilter += value; }
        remove { fOnApplyingSQLFilter -= value; }
    }

    public event RCSearchControlBase.ClearSQLFilterHandler OnClearClick {
        add { fOnClearSQLFilter += value; }
        remove { fOnClearSQLFilter -= value; }
    }

    /// <summary>
    /// Runs on every request, so the visible editor always follows the current flags even if
    /// DataSourceType changed during the postback.
    /// </summary>
    protected override void OnPreRender(EventArgs e) {
        base.OnPreRender(e);
        ucRCSearchControl.Visible = IsSearchEditor;
        ucRCDALSearchControl.Visible = IsDALEditor;
        ucRCUISearchControl.Visible = IsUIEditor;
        rowSEActions.Visible = UseActions;
    }

    /// <summary>
    /// After a postback where the UI editor had already been drawn, gathers POP information and
    /// applies a POP function set to a UI object.
    /// </summary>
    protected override void DoAfterLibraryFormLoad() {
        base.DoAfterLibraryFormLoad();
        if (IsOpened && IsUIEditor) {
            CollectPOPInformation();
            BaseNECOUI uiObject;
            ControlBasedPOPFunction popFunctions;
            // A subscribed handler supplies both the UI object and the function set through the
            // event args. Without one, a new instance of UISearchClassType is built and the
            // default set is used.
            if (RCCoreLib.Assigned(fOnApplyingUIObject)) {
                ApplyingUIObjectEventArgs args = new ApplyingUIObjectEventArgs();
                fOnApplyingUIObject(args);
                uiObject = args.UIObject;
                popFunctions = args.cbpf;
            } else {
                // The as cast yields null if UISearchClassType does not derive from BaseNECOUI.
                uiObject = Activator.CreateInstance(UISearchClassType) as BaseNECOUI;
                popFunctions = DefaultPOPFunctions;
            }
            ApplyPOPFunctions(popFunctions, uiObject);
        }
    }

    /// <summary>
    /// Adds localized Text and ToolTip entries for both buttons through the language bag, each from
    /// its own resource id.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        LangBag.AddControlPropRes(rcibtResetFilter, new LanguageResource(4428), "Text");
        LangBag.AddControlPropRes(rcibtResetFilter, new LanguageResource(4428), "ToolTip");
        LangBag.AddControlPropRes(rcibtGetFilter, new LanguageResource(3820), "Text");
        LangBag.AddControlPropRes(rcibtGetFilter, new LanguageResource(3820), "ToolTip");
    }

    /// <summary>
    /// Click handler for the find button; it runs the same path as a call to GetSQLFilter,
    /// including the OnApplyClick event.
    /// </summary>
    protected void DoGetFilter(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e) {
        GetSQLFilter();
    }

    /// <summary>
    /// Click handler for the reset button; it runs ClearFilter, including the OnClearClick event.
    /// </summary>
    protected void DoResetFilter(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e) {
        ClearFilter();
    }

    /// <summary>
    /// Draws the editor with no column filter.
    /// </summary>
    public void DrawInnerControl() {
        DrawInnerControl(null);
    }

    /// <summary>
    /// Validation runs first, so a missing DataSourceType or class type raises an error before
    /// anything is drawn. Only a draw that finishes marks the control as opened.
    /// </summary>
    public void DrawInnerControl(List<string> filteredColumns) {
        ValidateEditorData();
        GetActiveControl().DrawInnerControl(filteredColumns);
        IsOpened = true;
    }

    /// <summary>
    /// Validates, asks the active editor for its filter only if it has been drawn, then lets
    /// OnApplyClick subscribers see that filter through the event args.
    /// </summary>
    public SQLFilter GetSQLFilter() {
        SQLFilter filter = null;
        ValidateEditorData();
        if (IsOpened)
            filter = GetActiveControl().GetSQLFilter();
        // The event is raised even when the control is not opened, and in that case args.Filter is
        // null.
        if (RCCoreLib.Assigned(fOnApplyingSQLFilter)) {
            GettingSQLFilterEventArgs args = new GettingSQLFilterEventArgs();
            args.Filter = filter;
            fOnApplyingSQLFilter(args);
        }
        return filter;
    }

    /// <summary>
    /// Returns the active editor's serialized state, or an empty string if the editor has never
    /// been drawn.
    /// </summary>
    public string SaveData() {
        ValidateEditorData();
        if (IsOpened)
            return GetActiveControl().SaveData();
        return string.Empty;
    }

    /// <summary>
    /// Closes the active editor before loading serialized data into it. IsOpened is not changed
    /// here.
    /// </summary>
    public void LoadData(string serializedObjectData) {
        ValidateEditorData();
        Close();
        GetActiveControl().LoadData(serializedObjectData);
    }

    /// <summary>
    /// Does no validation, so it depends on DataSourceType already selecting an editor.
    /// </summary>
    public void ClearFilter() {
        GetActiveControl().ClearFilter();
        if (RCCoreLib.Assigned(fOnClearSQLFilter))
            fOnClearSQLFilter();
    }

    /// <summary>
    /// Checks the flags in the same order as GetActiveControl, so only one editor is closed.
    /// </summary>
    public void Close() {
        if (IsSearchEditor)
            ucRCSearchControl.Close();
        else if (IsDALEditor)
            ucRCDALSearchControl.Close();
        else if (IsUIEditor)
            ucRCUISearchControl.Close();
    }

    /// <summary>
    /// Raises an error unless the source type is set, exactly one editor flag is true, and the
    /// input that editor needs is assigned.
    /// </summary>
    private void ValidateEditorData() {
        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(DataSourceType), "DataSourceType property must be set up.");
        // Exactly one of these three can be true, and only when the flags are exclusive. For
        // example, flags of true, true, false make all three false, and the next check raises an
        // error.
        bool onlySearch = IsSearchEditor && !IsDALEditor && !IsUIEditor;
        bool onlyDAL = !IsSearchEditor && IsDALEditor && !IsUIEditor;
        bool onlyUI = !IsSearchEditor && !IsDALEditor && IsUIEditor;
        RCCoreLib.RaiseErrByCondition(!onlySearch && !onlyDAL && !onlyUI, "Only one of the Editor Type Properties [IsSearchEditor, IsDALEditor, IsUIEditor] set to be true.");
        RCCoreLib.RaiseErrByCondition(IsDALEditor && RCCoreLib.NotAssigned(ucRCDALSearchControl.DALSearchClassType), "DALSearchClassType property must be initialized to use DAL Search Editor.");
        RCCoreLib.RaiseErrByCondition(IsUIEditor && RCCoreLib.NotAssigned(ucRCUISearchControl.UISearchClassType), "UISearchClassType property must be initialized to use UI Search Editor.");
        RCCoreLib.RaiseErrByCondition(IsSearchEditor && RCCoreLib.NotAssigned(ucRCSearchControl.DataSource), "DataSource property must be initialized to use Search Editor.");
    }

    /// <summary>
    /// Search, then DAL, then UI; the first flag that is true decides which editor is returned.
    /// </summary>
    private RCSearchControlBase GetActiveControl() {
        if (IsSearchEditor)
            return ucRCSearchControl;
        if (IsDALEditor)
            return ucRCDALSearchControl;
        if (IsUIEditor)
            return ucRCUISearchControl;
        // Reached only when no flag is set. Callers that skip ValidateEditorData, such as the
        // property setters and ClearFilter, then receive null.
        return null;
    }

    /// <summary>
    /// The source types that the DataSourceType setter maps onto the three editor flags.
    /// </summary>
    public enum EditorDataSourceTypes {
        DataTable = 0,
        UIClass = 1,
        DALClass = 2,
    }
}
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Data;
    using Dorlevel.Database;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.WEB;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;
    using Infragistics.WebUI.Shared;
    using Infragistics.WebUI.WebDataInput;
    using Infragistics.WebUI.WebSchedule;
    using Infragistics.WebUI.WebSpellChecker;
    
    
    /// <summary>
    /// Page-parser class for SearchEditor.ascx. It builds the markup's control tree and assigns the
    /// protected fields that the base class uses.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_searcheditor_ascx : global::NUserControls_NPCommon_SearchEditor {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_searcheditor_ascx() {
            // The app-relative path of the markup this class builds.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/SearchEditor.ascx";
            if ((global::ASP.nusercontrols_npcommon_searcheditor_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_npcommon_searcheditor_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCUISearchControl @__BuildControlucRCUISearchControl() {
            global::Dorlevel.WEB.UI.Editors.RCUISearchControl @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCUISearchControl();
            this.ucRCUISearchControl = @__ctrl;
            // Applies the page's theme skin to the inner editor before its ID is set; the same
            // order is followed for every skinned control below.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ucRCUISearchControl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDALSearchControl @__BuildControlucRCDALSearchControl() {
            global::Dorlevel.WEB.UI.Editors.RCDALSearchControl @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDALSearchControl();
            this.ucRCDALSearchControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ucRCDALSearchControl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCSearchControl @__BuildControlucRCSearchControl() {
            global::Dorlevel.WEB.UI.Editors.RCSearchControl @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCSearchControl();
            this.ucRCSearchControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ucRCSearchControl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlrcibtResetFilter() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcibtResetFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Filter;
            @__ctrl.ID = "rcibtResetFilter";
            @__ctrl.Text = "[Temizle]";
            @__ctrl.ToolTip = "Ctrl+C";
            // Connects the reset button's click to DoResetFilter in the base class.
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.DoResetFilter);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlrcibtGetFilter() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcibtGetFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Filter;
            @__ctrl.ID = "rcibtGetFilter";
            @__ctrl.Text = "[Bul]";
            @__ctrl.ToolTip = "Ctrl+A";
            // Connects the find button's click to DoGetFilter in the base class.
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.DoGetFilter);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Right-aligned cell holding the reset button and then the find button, with
            // whitespace literals between them.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcibtResetFilter();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcibtGetFilter();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowSEActions() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowSEActions = @__ctrl;
            @__ctrl.ID = "rowSEActions";
            // Fills the row's cell collection, so the whole button row can be hidden through
            // rowSEActions.
            this.@__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_npcommon_searcheditor_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlLangBag();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellpadding=\"0\" cellspacing=\"0\">\r\n    <tr>\r\n        <td>\r\n      " +
                        "      "));
            Dorlevel.WEB.UI.Editors.RCUISearchControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlucRCUISearchControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Dorlevel.WEB.UI.Editors.RCDALSearchControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlucRCDALSearchControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Dorlevel.WEB.UI.Editors.RCSearchControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlucRCSearchControl();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.@__BuildControlrowSEActions();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
