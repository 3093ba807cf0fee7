/*
 * Previews a data set passed in the page's post parameters and, once the user confirms, saves it
 * through a business-layer call. GetPackageType copies PostParameters into the PP hashtable in
 * ViewState on the first request, and later postbacks read PP back from ViewState. DoFormLoad
 * renders PP["Data"] in a GridView with Save and Cancel buttons, then loads the localized
 * captions. Save opens a question dialog whose OK script clicks btnOkNavigate, and that postback
 * calls InsertOrUpdate with PP["DMTypeName"] and PP["Data"], then shows the returned text in an
 * info dialog.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;

using Dorlevel.Catalog;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages;
using Dorlevel.WEB.UI.Common;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NPCommon_Preview : RCBusinessPage, IReadOnlySessionState, IDataFlow
{
    #region Props

    /// <summary>
    /// Post parameters captured on the first request; null when ViewState has no entry, which
    /// DoFormLoad checks before drawing.
    /// </summary>
    Hashtable PP
    {
        get { return RCCoreLib.Assigned(ViewState["PP"]) ? (Hashtable)ViewState["PP"] : null; }
        set { ViewState["PP"] = value; }
    }

    PackageType Package
    {
        // Falls back to NONE when ViewState has no entry, for example if GetPackageType never
        // stored one.
        get { return RCCoreLib.Assigned(ViewState["Package"]) ? (PackageType)ViewState["Package"] : PackageType.NONE; }
        set { ViewState["Package"] = value; }
    }

    /// <summary>
    /// Localized confirmation text filled in DoFormLoad and shown by btnSave_Click in the question
    /// dialog.
    /// </summary>
    string MsgUpdate
    {
        get { return RCCoreLib.Assigned(ViewState["MsgUpdate"]) ? (string)ViewState["MsgUpdate"] : string.Empty; }
        set { ViewState["MsgUpdate"] = value; }
    }

    string MsgCompleted
    {
        get { return RCCoreLib.Assigned(ViewState["MsgCompleted"]) ? (string)ViewState["MsgCompleted"] : string.Empty; }
        set { ViewState["MsgCompleted"] = value; }
    }

    #endregion

    #region Preview Arguments...

    /// <summary>
    /// Supplies the program id to the base page from PP; throws if PP is null or has no "ProgID"
    /// entry, because a missing entry cannot be unboxed to int.
    /// </summary>
    void PagePreview_OnProgramId(ProgramIdEventArgs args)
    {
        args.ProgramId = (int)PP["ProgID"];
    }

    void PagePreview_OnModuleId(ModuleIdEventArgs args)
    {
        args.ModuleId = (int)PP["ModuleID"];
    }

    #endregion

    #region Draw Data

    /// <summary>
    /// Holds the table shown by DrawGridWithoutUI in ViewState so it travels with postbacks.
    /// </summary>
    DataTable NewDataTable
    {
        get { return RCCoreLib.Assigned(ViewState["NewDataTable"]) ? (DataTable)ViewState["NewDataTable"] : null; }
        set { ViewState["NewDataTable"] = value; }
    }

    DataTable _TempTable
    {
        get { return RCCoreLib.Assigned(ViewState["_TempTable"]) ? (DataTable)ViewState["_TempTable"] : null; }
        set { ViewState["_TempTable"] = value; }
    }

    /// <summary>
    /// Builds an RCDataSource from the PP query settings and binds an RCGrid whose columns come
    /// from the persist type of the UI object named in PP["UIObjectTypeName"].
    /// </summary>
    void DrawGridWithUI()
    {
        // datasource . . .
        RCDataSource d = new RCDataSource();
        d.DMTypeName = Convert.ToString(PP["DMTypeName"]);
        d.Filters = (Dorlevel.Database.SQLQuery.SQLFilter)PP["Filters"];
        d.Orders = (SQLColumnSort[])PP["Orders"];
        // A missing PageSize becomes an empty string, so int.Parse throws a FormatException.
        d.PageSize = int.Parse(Convert.ToString(PP["PageSize"]));
        Page.Form.Controls.Add(d);
        d.ID = "deneme";

        // grid . . .
        RCGrid g = new RCGrid();
        // The grid finds its data source by ID, so this must match the ID given to d above.
        g.DataSourceID = d.ID;
        g.ScrollBar = Infragistics.WebUI.UltraWebGrid.ScrollBar.Vertical;

        BaseNECOUI UI = (BaseNECOUI)TypeCaching.CreateInstance(Convert.ToString(PP["UIObjectTypeName"]));
        g.UIObjectType = UI.GetType();
        g.ID = "Previewgrid";

        NECOPOPS NP = (NECOPOPS)TypeCaching.CreateInstance(UI.PersistObjectType.AssemblyQualifiedName.ToString());

        // Grid-capable UI objects leave out the action entries (NECOPOPForActions) as columns;
        // other UI objects get every entry.
        if (UI is IGridNECOUI)
        {
            foreach (NECOPOP p in NP.ToIEnumerable())
                if (!(p is NECOPOPForActions))
                    g.GridColumnsPOPs.Add(p);
        }
        else
        {
            foreach (NECOPOP p in NP.ToIEnumerable())
                g.GridColumnsPOPs.Add(p);
        }

        g.DataBind();

        cell2.Controls.Add(g);

        Button btnSave = new Button();
        this.langbagext.AddObjectPropRes(btnSave, BTN_SAVE, "Text");
        this.langbagext.AddControlPropRes(btnSave, BTN_SAVE, "ToolTip");
        btnSave.Click += new EventHandler(btnSave_Click);

        Button btnCancel = new Button();
        this.langbagext.AddObjectPropRes(btnCancel, BTN_CANCL, "Text");
        this.langbagext.AddControlPropRes(btnCancel, BTN_CANCL, "ToolTip");
        btnCancel.Click += new EventHandler(btnCancel_Click);

        // Inserting at positions 0 and 1 puts Save before Cancel and both ahead of any controls
        // already in cell1.
        cell1.Controls.AddAt(0, btnSave);
        cell1.Controls.AddAt(1, btnCancel);
        pnlMain.ScrollBars = ScrollBars.Vertical;
    }

    /// <summary>
    /// Shows PP["Data"] as a plain GridView and adds the Save and Cancel buttons; DoFormLoad calls
    /// it whenever PP is set.
    /// </summary>
    void DrawGridWithoutUI()
    {
        GridView g = new GridView();

        // Throws if PP["Data"] is missing or is not an NECODALRoot.
        NewDataTable = ((NECODALRoot)PP["Data"]).GetInternalDataTable();

        g.DataSource = NewDataTable;
        g.DataBind();

        cell2.Controls.Add(g);

        Button btnSave = new Button();
        this.langbagext.AddObjectPropRes(btnSave, BTN_SAVE, "Text");
        this.langbagext.AddControlPropRes(btnSave, BTN_SAVE, "ToolTip");
        btnSave.Click += new EventHandler(btnSave_Click);

        Button btnCancel = new Button();
        this.langbagext.AddObjectPropRes(btnCancel, BTN_CANCL, "Text");
        this.langbagext.AddControlPropRes(btnCancel, BTN_CANCL, "ToolTip");
        btnCancel.Click += new EventHandler(btnCancel_Click);

        cell1.Controls.AddAt(0, btnSave);
        cell1.Controls.AddAt(1, btnCancel);
    }

    #endregion Draw Data

    #region DoPageEvent

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // Handlers are attached on every load, so the base page can ask for the program and module
        // ids on each request.
        base.OnProgramId += new ProgramIdEvent(PagePreview_OnProgramId);
        base.OnModuleId += new ModuleIdEvent(PagePreview_OnModuleId);

        // The grid and its buttons are rebuilt on every request, postbacks included, because
        // dynamically added buttons must exist again for their Click events to fire.
        if (RCCoreLib.Assigned(PP))
        {
            DrawGridWithoutUI();
        }

        // New instances are made on each load; btnSave_Click passes them to the question dialog as
        // its OK and Cancel buttons.
        okBtn = new Button();
        cancelBtn = new Button();
        okBtn.ID = "okBtn";
        cancelBtn.ID = "cancelBtn";

        LanguageBagExtender extendedBag = LanguageBagExtender.PrepareNewBag(this, false);
        extendedBag.LanguageResources.Add(MSG_UPDATE);
        extendedBag.LanguageResources.Add(BTN_SAVE);
        extendedBag.LanguageResources.Add(BTN_CANCL);
        extendedBag.LanguageResources.Add(BTN_OK);
        extendedBag.LanguageResources.Add(MSG_COMPLETE);
        extendedBag.LanguageResources.Add(TITLE_WARN);
        extendedBag.LanguageResources.Add(TITLE_INF);

        if (extendedBag.LanguageResources.Count > 0)
        {
            extendedBag.LoadLanguageResource();

            // The visible OK and Cancel captions are set on the navigate buttons that the dialog
            // scripts click.
            this.btnOkNavigate.Text = LanguageBagExtender.GetCaption(BTN_OK);
            this.btnOkNavigate.ToolTip = LanguageBagExtender.GetCaption(BTN_OK);
            this.btnCancelNavigate.Text = LanguageBagExtender.GetCaption(BTN_CANCL);
            this.btnCancelNavigate.ToolTip = LanguageBagExtender.GetCaption(BTN_CANCL);

            MsgUpdate = LanguageBagExtender.GetCaption(MSG_UPDATE);

            okBtn.Text = LanguageBagExtender.GetCaption(BTN_OK);
            okBtn.ToolTip = LanguageBagExtender.GetCaption(BTN_OK);
            cancelBtn.Text = LanguageBagExtender.GetCaption(BTN_CANCL);
            cancelBtn.ToolTip = LanguageBagExtender.GetCaption(BTN_CANCL);

            MsgCompleted = LanguageBagExtender.GetCaption(MSG_COMPLETE);
            fTitle = LanguageBagExtender.GetCaption(TITLE_WARN);
            fTitleInf = LanguageBagExtender.GetCaption(TITLE_INF);
        }
    }

    /// <summary>
    /// Only the first request reads PostParameters; postbacks return the package type kept in
    /// ViewState, or NONE if none was stored.
    /// </summary>
    protected override PackageType GetPackageType()
    {
        if (!IsPostBack)
        {
            PP = PostParameters;
            // Throws if the post parameters carry no "packageType" entry.
            Package = (PackageType)PP["packageType"];
        }
        return Package;
    }

    #endregion DoPageEvent

    #region Events

    private readonly LanguageResource BTN_SAVE = new LanguageResource(36);
    private readonly LanguageResource BTN_CANCL = new LanguageResource(25);
    private readonly LanguageResource MSG_UPDATE = new LanguageResource(2407);
    private readonly LanguageResource BTN_OK = new LanguageResource(44);
    private readonly LanguageResource TITLE_WARN = new LanguageResource(187);
    private readonly LanguageResource MSG_COMPLETE = new LanguageResource(1774);
    private readonly LanguageResource TITLE_INF = new LanguageResource(2480);

    private Button okBtn = null;
    private Button cancelBtn = null;

    String fTitle = string.Empty;
    String fTitleInf = string.Empty; // Bilgi title göstermek için kullanıcılar.

    /// <summary>
    /// Runs when the dialog's OK script clicks this button, saves the previewed data and shows the
    /// text returned by the call in an info dialog.
    /// </summary>
    protected void btnOkNavigate_Click(object sender, EventArgs e)
    {
        string DrawingNames = Dorlevel.Catalog.Catalogs.BLL.Common.IMPORT_EXPORT_BLL;

        // The business object is found by name and "InsertOrUpdate" gets the logon details, the
        // type name and the data object; the result is cast to string, so a non-string result
        // throws.
        string ret = (string)InvokeBll(DrawingNames, "InsertOrUpdate", new object[] { LogonDetail, PP["DMTypeName"].ToString(), (NECODALRoot)PP["Data"] });

        WebModal.ShowInfo(pnlUp.ContentTemplateContainer, fTitleInf, ret);
    }

    protected void btnCancelNavigate_Click(object sender, EventArgs e)
    {
        

    }

    /// <summary>
    /// Shows the confirmation dialog; each answer's script clicks one of the navigate buttons,
    /// turning a client-side choice into a server postback.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string fOkServerClick = string.Empty;
        string fCancelServerClick = string.Empty;

        // ClientID is used because the server ID differs from the rendered element id; the null
        // check skips the click if the button is not on the page.
        fOkServerClick = "var btn=document.getElementById('" + btnOkNavigate.ClientID + @"'); if(btn!=null) btn.click();";
        fCancelServerClick = "var btn=document.getElementById('" + btnCancelNavigate.ClientID + @"'); if(btn!=null) btn.click();";

        WebModal.ShowQuestion(pnlUp.ContentTemplateContainer, fTitle, MsgUpdate, okBtn, cancelBtn, fOkServerClick, fCancelServerClick);

    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Closes the browser window through a startup script; the final true argument makes
        // ASP.NET wrap it in script tags.
        string script = "window.close()";
        ScriptManager.RegisterStartupScript(this, typeof(Page), "closeWin", script, true);
    }
    #endregion Events

    #region IDataFlow Members
    /// <summary>
    /// Returns one root entry with a single child entry, both built from language resources.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> ldata = new List<PFVData>();
        PFVData dataMain = new PFVData(new LanguageResource(0));
        dataMain.Childs.Add(new PFVData(new LanguageResource(503)));
        ldata.Add(dataMain);

        return ldata;
    }
    #endregion
}
