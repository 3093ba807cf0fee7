/*
 * Hosts three quick-input filter editors (one fed by a DataTable, one by a DAL class type, one by
 * a UI class type) and exposes the one matching DataSourceType as a single filter panel. Setting
 * DataSourceType writes three mutually exclusive flags into ViewState. GetActiveControl,
 * OnPreRender and ValidateEditorData read those flags to pick, show or check the active child.
 * GetFilter and ClearFilter delegate to that child and then raise the host's own apply or clear
 * events. The panel's open or collapsed state is sent through a server callback, stored under a
 * per-control key, and read back on each load by ArrangeInterface.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_NPCommon_QuickInputEditorSettings : RCBusinessUserControl
{
    /// <summary>
    /// Chosen through DataSourceType; each defined value maps to exactly one of the IsTableEditor,
    /// IsUIEditor and IsDALEditor flags.
    /// </summary>
    public enum EditorDataSourceTypes : int
    {
        DataTable = 0,
        UIClass = 1,
        DALClass = 2,
    }

    /// <summary>
    /// Holds subscribers added through OnApplyingUIObject; when any are present,
    /// DoAfterLibraryFormLoad takes the UI object and POP functions from them instead of building
    /// its own.
    /// </summary>
    private RCQuickInputEditorSettingsBaseControl.ApplyingUIObjectHandler fOnApplyingUIObject;
    /// <summary>
    /// Raised by GetFilter after the extra rows are added, so handlers see the final table.
    /// </summary>
    private RCQuickInputEditorSettingsBaseControl.GettingFieldFilterHandler fOnApplyingFilter;
    private RCQuickInputEditorSettingsBaseControl.ClearFilterHandler fOnClearFilter;

    /// <summary>
    /// The editor-type flags live in ViewState so the choice survives postbacks, and only the
    /// DataSourceType setter writes them.
    /// </summary>
    private bool IsTableEditor
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fIsTableEditor"); }
        set { ViewState["fIsTableEditor"] = value; }
    }

    private bool IsUIEditor
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fIsUIEditor"); }
        set { ViewState["fIsUIEditor"] = value; }
    }

    private bool IsDALEditor
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fIsDALEditor"); }
        set { ViewState["fIsDALEditor"] = value; }
    }

    /// <summary>
    /// Throws through RaiseErrByCondition unless exactly one flag is true and the input that flag's
    /// child needs (its class type or DataTable) is assigned; GetFilter calls it before anything
    /// else.
    /// </summary>
    private void ValidateEditorData()
    {
        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(DataSourceType), "DataSourceType property must be set up.");
        bool onlyTable = IsTableEditor && !IsDALEditor && !IsUIEditor;
        bool onlyDAL = !IsTableEditor && IsDALEditor && !IsUIEditor;
        bool onlyUI = !IsTableEditor && !IsDALEditor && IsUIEditor;
        RCCoreLib.RaiseErrByCondition(!onlyTable && !onlyDAL && !onlyUI, "Only one of the Editor Type Properties [IsTableEditor, IsDALEditor, IsUIEditor] set to be true.");
        RCCoreLib.RaiseErrByCondition(IsDALEditor && RCCoreLib.NotAssigned(DALQuickInputClassType), "DALQuickInputClassType property must be initialized to use DAL Search Editor.");
        RCCoreLib.RaiseErrByCondition(IsUIEditor && RCCoreLib.NotAssigned(UIQuickInputClassType), "UIQuickInputClassType property must be initialized to use UI Search Editor.");
        RCCoreLib.RaiseErrByCondition(IsTableEditor && RCCoreLib.NotAssigned(DataSource), "DataSource property must be initialized to use DataTable Search Editor.");
    }

    /// <summary>
    /// Visibility is set at PreRender, after postback events have run, so a DataSourceType change
    /// made during the request shows in the output. The row-count editor gets a minimum of 1,
    /// matching GetFilter, which treats its value as the total number of filter rows.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        rcneDefaultRowNumber.MinValue = 1d;
        ucRCQuickInputEditorSettingsControl.Visible = IsTableEditor;
        ucRCDALQuickInputEditorSettingsControl.Visible = IsDALEditor;
        ucRCUIQuickInputEditorSettingsControl.Visible = IsUIEditor;
    }

    protected override bool DoNotApplyPostbackPOPFunction()
    {
        return false;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Both images call the same client function; the callback handler tells expand from
        // collapse by comparing the argument with each image's ClientID.
        rccbhCollapseExpandControl.OnServerCallBack += new EventHandler(rccbhCollapseExpandControl_OnServerCallBack);
        rccbhCollapseExpandControl.ClientFunction = "DoQuickCallBackCollapse";
        imgCollapseControl.Attributes.Add("onclick", "javascript:DoQuickCallBackCollapse(this.id, this);");
        imgExpandControl.Attributes.Add("onclick", "javascript:DoQuickCallBackCollapse(this.id, this);");
        // Restores the stored open or collapsed state on every load so the panel renders as it was
        // last left.
        ArrangeInterface();
    }

    protected void rccbhCollapseExpandControl_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs callBackArgs = (CallBackEventArgs)e;
        string clientArgs = callBackArgs.ClientArgs;

        // The script's two if blocks get literal true or false, so only the matching branch runs
        // in the browser. An expand click shows pnlQuick and the collapse image; a collapse click
        // hides pnlQuick and shows the expand image; any other argument runs neither block.
        bool isExpandArgs = clientArgs == imgExpandControl.ClientID;
        bool isCollapseArgs = clientArgs == imgCollapseControl.ClientID;

        string script = "if (" + (isExpandArgs ? "true" : "false") + ")";
        script += "      {";
        script += "         document.getElementById('" + pnlQuick.ClientID + "').style.display='';";
        script += "         document.getElementById('" + imgExpandControl.ClientID + "').style.display='none';";
        script += "         document.getElementById('" + imgCollapseControl.ClientID + "').style.display='';";
        script += "      }";
        script += "      if (" + (isCollapseArgs ? "true" : "false") + ")";
        script += "      {";
        script += "         document.getElementById('" + pnlQuick.ClientID + "').style.display='none';";
        script += "         document.getElementById('" + imgExpandControl.ClientID + "').style.display='';";
        script += "         document.getElementById('" + imgCollapseControl.ClientID + "').style.display='none';";
        script += "      }";

        // Any argument other than the expand image's ID is stored as closed; ArrangeInterface
        // reads this value back under the same key.
        bool isOpened = isExpandArgs;
        base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Common.DORLEVEL_REGEDIT_BLL, "WriteData", new object[] { GetUniqueKey(), isOpened });

        callBackArgs.ReturnArgs = script;
    }

    protected override void DoAfterLibraryFormLoad()
    {
        base.DoAfterLibraryFormLoad();
        // Only the UI-class editor needs a UI object. A handler on OnApplyingUIObject can supply
        // it together with the POP functions; otherwise one is built from UIQuickInputClassType
        // with a fixed POP function set.
        if (IsUIEditor)
        {
            base.CollectPOPInformation();
            BaseNECOUI uiObject;
            ControlBasedPOPFunction popFunctions;
            if (RCCoreLib.Assigned(fOnApplyingUIObject))
            {
                ApplyingUIObjectEventArgs args = new ApplyingUIObjectEventArgs();
                fOnApplyingUIObject(args);
                uiObject = args.UIObject;
                popFunctions = args.cbpf;
            }
            else
            {
                // Activator.CreateInstance needs a public parameterless constructor, and the as
                // cast yields null when the created type does not derive from BaseNECOUI.
                uiObject = Activator.CreateInstance(UIQuickInputClassType) as BaseNECOUI;
                popFunctions = (ControlBasedPOPFunction)1415;
            }
            base.ApplyPOPFunctions(popFunctions, uiObject);
        }
    }

    /// <summary>
    /// Forwards the subscription to all three children, so a handler stays attached whichever
    /// editor becomes active later.
    /// </summary>
    public event OnCreateEditorEvent CreateEditorEvent
    {
        add
        {
            ucRCQuickInputEditorSettingsControl.CreateEditorEvent += value;
            ucRCDALQuickInputEditorSettingsControl.CreateEditorEvent += value;
            ucRCUIQuickInputEditorSettingsControl.CreateEditorEvent += value;
        }
        remove
        {
            ucRCQuickInputEditorSettingsControl.CreateEditorEvent -= value;
            ucRCDALQuickInputEditorSettingsControl.CreateEditorEvent -= value;
            ucRCUIQuickInputEditorSettingsControl.CreateEditorEvent -= value;
        }
    }

    /// <summary>
    /// Kept in the host's own field rather than forwarded, because the host's GetFilter raises it
    /// after adding rows.
    /// </summary>
    public event RCQuickInputEditorSettingsBaseControl.GettingFieldFilterHandler OnApplyClick
    {
        add { fOnApplyingFilter += value; }
        remove { fOnApplyingFilter -= value; }
    }

    public event RCQuickInputEditorSettingsBaseControl.ClearFilterHandler OnClearClick
    {
        add { fOnClearFilter += value; }
        remove { fOnClearFilter -= value; }
    }

    public event RCQuickInputEditorSettingsBaseControl.DrawingEditorCaptionHandler OnDrawingEditorCaption
    {
        add
        {
            ucRCQuickInputEditorSettingsControl.OnDrawingEditorCaption += value;
            ucRCDALQuickInputEditorSettingsControl.OnDrawingEditorCaption += value;
            ucRCUIQuickInputEditorSettingsControl.OnDrawingEditorCaption += value;
        }
        remove
        {
            ucRCQuickInputEditorSettingsControl.OnDrawingEditorCaption -= value;
            ucRCDALQuickInputEditorSettingsControl.OnDrawingEditorCaption -= value;
            ucRCUIQuickInputEditorSettingsControl.OnDrawingEditorCaption -= value;
        }
    }

    /// <summary>
    /// Subscriptions are accepted only while IsUIEditor is true, so DataSourceType must be set to
    /// UIClass before handlers are attached; handlers added earlier are dropped silently.
    /// </summary>
    public event RCQuickInputEditorSettingsBaseControl.ApplyingUIObjectHandler OnApplyingUIObject
    {
        add
        {
            if (IsUIEditor) fOnApplyingUIObject += value;
        }
        remove
        {
            if (IsUIEditor) fOnApplyingUIObject -= value;
        }
    }

    /// <summary>
    /// Each source property reads and writes its child directly, so it can be set before
    /// DataSourceType and stays on the child even while that child is hidden.
    /// </summary>
    public Type DALQuickInputClassType
    {
        get { return ucRCDALQuickInputEditorSettingsControl.DALQuickInputClassType; }
        set { ucRCDALQuickInputEditorSettingsControl.DALQuickInputClassType = value; }
    }

    public Type UIQuickInputClassType
    {
        get { return ucRCUIQuickInputEditorSettingsControl.UIQuickInputClassType; }
        set { ucRCUIQuickInputEditorSettingsControl.UIQuickInputClassType = value; }
    }

    public DataTable DataSource
    {
        get { return ucRCQuickInputEditorSettingsControl.DataSource; }
        set { ucRCQuickInputEditorSettingsControl.DataSource = value; }
    }

    /// <summary>
    /// These write-only setters go to GetActiveControl, which returns null until DataSourceType is
    /// set, so DataSourceType must be assigned first.
    /// </summary>
    public List<string> FilteredFields
    {
        set { GetActiveControl().FilteredFields = value; }
    }

    public List<string> RequiredFields
    {
        set { GetActiveControl().RequiredFields = value; }
    }

    public EditorDataSourceTypes DataSourceType
    {
        get { return RCWEBCoreLib.GetValue<EditorDataSourceTypes>(ViewState, "fDataSourceType"); }
        // Exactly one flag ends up true for each defined value; a value outside the enum leaves
        // the earlier flags unchanged but is still stored.
        set
        {
            if (value == EditorDataSourceTypes.DALClass)
            {
                IsDALEditor = true;
                IsUIEditor = false;
                IsTableEditor = false;
            }
            if (value == EditorDataSourceTypes.UIClass)
            {
                IsDALEditor = false;
                IsUIEditor = true;
                IsTableEditor = false;
            }
            if (value == EditorDataSourceTypes.DataTable)
            {
                IsDALEditor = false;
                IsUIEditor = false;
                IsTableEditor = true;
            }
            ViewState["fDataSourceType"] = value;
        }
    }

    public string Caption
    {
        set { GetActiveControl().Caption = value; }
    }

    public DataTable GetFilter()
    {
        ValidateEditorData();
        DataTable filter = GetActiveControl().GetFilter();
        if (RCCoreLib.Assigned(filter))
        {
            // Copies row 0 until the table holds rcneDefaultRowNumber.ValueInt rows. With 3, the
            // loop runs for indexes 1 and 2 and adds two copies, giving three rows in all; with 1
            // or less nothing is added. Any value above 1 needs the child to return at least one
            // row.
            for (int rowIndex = 1; rowIndex < rcneDefaultRowNumber.ValueInt; rowIndex++)
            {
                DataRow row = filter.NewRow();
                for (int columnIndex = 0; columnIndex < filter.Columns.Count; columnIndex++)
                    row[columnIndex] = filter.Rows[0][columnIndex];
                filter.Rows.Add(row);
            }
        }
        // Handlers run even when the child returned null, and they receive that null.
        if (RCCoreLib.Assigned(fOnApplyingFilter))
        {
            GettingFieldFilterEventArgs args = new GettingFieldFilterEventArgs();
            args.Filter = filter;
            fOnApplyingFilter(args);
        }
        return filter;
    }

    /// <summary>
    /// Clears the active child before notifying OnClearClick subscribers; unlike GetFilter, it runs
    /// no validation first.
    /// </summary>
    public void ClearFilter()
    {
        GetActiveControl().ClearFilter();
        if (RCCoreLib.Assigned(fOnClearFilter)) fOnClearFilter();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LangBag.AddControlPropRes(rcibtResetFilter, new LanguageResource(4428), "Text");
        LangBag.AddControlPropRes(rcibtApplyFilter, new LanguageResource(3820), "Text");
    }

    /// <summary>
    /// The returned table is discarded here; callers get results only through the OnApplyClick
    /// event.
    /// </summary>
    protected void DoApplyFilter(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        GetFilter();
    }

    protected void DoResetFilter(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        ClearFilter();
    }

    /// <summary>
    /// Starts the row count at 1, so GetFilter returns the child's table without extra rows until
    /// the user raises it.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        rcneDefaultRowNumber.SetValue(1);
    }

    /// <summary>
    /// The key is built from ClientID so each instance on a page keeps its own open state; the
    /// callback write and ArrangeInterface read both use it.
    /// </summary>
    private string GetUniqueKey()
    {
        return ClientID + "o";
    }

    public void ArrangeInterface()
    {
        // The unboxing cast expects the BLL call to return a boolean. The three style attributes
        // are set together so the panel and the two images always agree.
        bool isOpened = (bool)base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Common.DORLEVEL_REGEDIT_BLL, "ReadBoolean", new object[] { GetUniqueKey() });
        if (isOpened)
        {
            pnlQuick.Attributes.Add("style", "display: block");
            imgCollapseControl.Attributes.Add("style", "display: block");
            imgExpandControl.Attributes.Add("style", "display: none");
        }
        else
        {
            pnlQuick.Attributes.Add("style", "display: none");
            imgCollapseControl.Attributes.Add("style", "display: none");
            imgExpandControl.Attributes.Add("style", "display: block");
        }
    }

    /// <summary>
    /// Checks the flags in table, DAL, UI order and returns null when none is set.
    /// </summary>
    private RCQuickInputEditorSettingsBaseControl GetActiveControl()
    {
        if (IsTableEditor) return ucRCQuickInputEditorSettingsControl;
        if (IsDALEditor) return ucRCDALQuickInputEditorSettingsControl;
        if (IsUIEditor) return ucRCUIQuickInputEditorSettingsControl;
        return null;
    }
}
