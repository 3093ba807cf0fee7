/*
 * Runs a multi-step ASP.NET Wizard as a master page. The user picks a record source (a built-in
 * query type, or a named view for Other), builds a search filter, previews matching rows, matches
 * columns, sets a schedule, and then hands everything to the content page. The content page must
 * implement IWizardWPage, and all data access goes through it: schema and preview tables, the view
 * list, record fetching and the final operations. Choices made on earlier steps survive postbacks
 * in ViewState-backed properties. Navigation clicks copy the current step's controls into those
 * properties, ActiveStepChanged rebuilds the step being entered from them, and changing the source
 * clears them. InputData packs the state into an IDOfCRMWizard, and SetInputData does the reverse
 * on first load.
 */
using System;
using System.Data;
using System.Collections.Generic;

using System.Web;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Linq;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.Core.Data;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CRM.Wizard;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Database;

public partial class NMasterPages_Core_CRM_CRMWizard : System.Web.UI.MasterPage
{
    /// <summary>
    /// Set in OnInit, which throws if the page does not implement IWizardWPage, so every later
    /// member uses it without a null check.
    /// </summary>
    private IWizardWPage fWizardWPage;

    #region "Properties"

    /// <summary>
    /// Caches the column-only table for the current source in ViewState, so it is fetched once per
    /// source until ClearValues resets it to null.
    /// </summary>
    private DataTable DataTableForColumns
    {
        get { return ViewState.GetValue<DataTable>("DataTableForColumns", null); }
        set { ViewState["DataTableForColumns"] = value; }
    }

    /// <summary>
    /// Null until the filter step has been committed or restored; wizard_ActiveStepChanged uses
    /// null to decide whether the search control must be rebuilt from scratch.
    /// </summary>
    private SQLFilter SearchFilter
    {
        get { return ViewState.GetValue<SQLFilter>("SearchFilter", null); }
        set { ViewState["SearchFilter"] = value; }
    }

    /// <summary>
    /// Serialized search-control state restored from saved input; it is loaded into the control
    /// once, on the next visit to the filter step, and then set to null.
    /// </summary>
    private string SearchFilterData
    {
        get { return ViewState.GetValue<string>("SearchFilterData", ""); }
        set { ViewState["SearchFilterData"] = value; }
    }

    /// <summary>
    /// Null until the matching step is left through a navigation button or restored from input;
    /// while null, the finish step sends the user back to step index 3.
    /// </summary>
    private MatchedColumns MatchedColumns
    {
        get { return ViewState.GetValue<MatchedColumns>("MatchedColumns", null); }
        set { ViewState["MatchedColumns"] = value; }
    }

    /// <summary>
    /// Read for every source, but the view dropdown is only shown when the source is Other.
    /// </summary>
    private string ViewName { get { return cbViews.SelectedValue; ; } }

    /// <summary>
    /// Supplies the fixed list of columns the search control draws editors for, per built-in
    /// source; Other and any other value get null, because Other builds its editors from the schema
    /// table instead.
    /// </summary>
    private List<string> GetFilteredColumns()
    {
        switch (QueryType)
        {
            case WizardQueryType.Customer:
                return new List<string>() { "CARI_KOD", "CARI_ISIM", "CARI_IL", "CARI_ILCE", "CARI_ADRES" };

            case WizardQueryType.Survey:
                return new List<string>() { "ANKETKODU", "KONU", "GRUPKODU", "BASTARIH", "BITTARIH"};

            case WizardQueryType.Complaint:
                return new List<string>() { "SIKAYET_KODU", "CARI_KOD", "SIKAYET_TARIHI" };

            case WizardQueryType.Lead:
                return new List<string>() { "ADAYKOD", "CARI_KOD", "CRMKULKOD", "PAZAKTKOD", 
                                            "SATASAMAKOD", "D_YEDEK1", "KAPANISTARIHI", "OLASILIK", "SATISDEGER" };

            case WizardQueryType.Opportunity:
                return new List<string>() { "FIRSATKOD", "CARI_KOD", "CRMKULKOD", "PAZAKTKOD", 
                                            "SATASAMAKOD", "D_YEDEK1", "KAPANISTARIHI", "OLASILIK", "SATISDEGER" };

            case WizardQueryType.SalesActivity:
                return new List<string>() { "SATAKTKOD", "SATAKTISIM", "CRMKULKOD", "CARI_KOD", "SATAKTYAPILAN", 
                                            "SATAKTYAPILANKOD", "KAYITTARIH", "AKTTARIH", "SATAKTTIPKOD", "DURUM"  };

            default:
                return null;

        }
    }

    /// <summary>
    /// Enum.Parse maps the radio item's value to the member of the same name, so each rbViews value
    /// must match a WizardQueryType name exactly or this throws.
    /// </summary>
    private WizardQueryType QueryType { get { return (WizardQueryType)Enum.Parse(typeof(WizardQueryType), rbViews.SelectedValue); } }

    private AJMScheduleType AJMScheduleType { get { return ucAJM.AJMScheduleType; } }
    private AJMRecurBase AJMRecurData { get { return ucAJM.AJMRecurData; } }
    private bool SaveOperation { get { return cbSave.Checked; } }
    private bool PreviewRecords { get { return cbPreview.Checked; } }
    public string Description { get { return mleDesc.Text; } }
    /// <summary>
    /// Empty while no filter is committed, so the packed input carries no search-control state
    /// without a matching filter.
    /// </summary>
    public string SearchControlData
    {
        get
        {
            if (!SearchFilter.Assigned()) return "";
            else return searchCtrl.SaveData();
        }
    }
   


    /// <summary>
    /// Builds a new object on every read from the live controls and ViewState, so it reflects
    /// whatever has been committed at the moment of the call; RecordType comes from the hosting
    /// page, not from a control.
    /// </summary>
    private IDOfCRMWizard InputData
    {
        get
        {
             IDOfCRMWizard objInp = new IDOfCRMWizard();

             objInp.QueryType = QueryType;
             objInp.AJMScheduleType = AJMScheduleType;
             objInp.AJMRecurData = AJMRecurData;
             objInp.ViewName = ViewName;
             objInp.SqlFilter = SearchFilter;
             objInp.MatchedColumns = MatchedColumns;
             objInp.RecordType = fWizardWPage.RecordType;
             objInp.SaveOperation = SaveOperation;
             objInp.Description = Description;
             objInp.SearchControlData = SearchControlData;
             objInp.PreviewRecords = PreviewRecords;
             return objInp;
         
        }
    }

    #endregion

    #region "Private methods"

    /// <summary>
    /// Closes the current editors, then redraws the search control for the selected source: the six
    /// built-in types each use a UI search class with their column list, while Other binds the
    /// schema table and draws editors for all of its columns.
    /// </summary>
    private void PrepareSearchCtrl()
    {
        searchCtrl.Close();

        switch (QueryType)
        {
            case WizardQueryType.Customer:
                searchCtrl.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes.UIClass;
                searchCtrl.UISearchClassType = typeof(CaSabitUI);
                searchCtrl.DrawInnerControl(GetFilteredColumns());
                break;
            case WizardQueryType.Survey:
                searchCtrl.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes.UIClass;
                searchCtrl.UISearchClassType = typeof(CRMAnkSabitGridUI);
                searchCtrl.DrawInnerControl(GetFilteredColumns());
                break;
            case WizardQueryType.Complaint:
                searchCtrl.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes.UIClass;
                searchCtrl.UISearchClassType = typeof(CRMSkySabitUI);
                searchCtrl.DrawInnerControl(GetFilteredColumns());
                break;
            case WizardQueryType.Lead:
                searchCtrl.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes.UIClass;
                searchCtrl.UISearchClassType = typeof(CRMAdayGridUI);
                searchCtrl.DrawInnerControl(GetFilteredColumns());
                break;
            case WizardQueryType.Opportunity:
                searchCtrl.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes.UIClass;
                searchCtrl.UISearchClassType = typeof(CRMFirsatGridUI);
                searchCtrl.DrawInnerControl(GetFilteredColumns());
                break;
            case WizardQueryType.SalesActivity:
                searchCtrl.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes.UIClass;
                searchCtrl.UISearchClassType = typeof(CRMSatAktSecUI);
                searchCtrl.DrawInnerControl(GetFilteredColumns());
                break;
            case WizardQueryType.Other:
                DataTable dt = GetDataTableForColumns();
                // With no schema table for the view, the method returns and the control stays
                // closed, so the filter step shows no editors.
                if (RCCoreLib.NotAssigned(dt)) return;
                searchCtrl.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes.DataTable;
                searchCtrl.DataSource = dt;
                searchCtrl.DataBind();
                searchCtrl.DrawInnerControl();
                break;
        }
    }

    /// <summary>
    /// Delegates to the page; callers pass -1 as maxRecord for the column-only fetch and 250 for
    /// the preview grid.
    /// </summary>
    private DataTable GetDataTable(WizardQueryType queryType, SQLFilter sqlFilter, int maxRecord, string viewName)
    {
        return fWizardWPage.GetDataTable(queryType, sqlFilter, maxRecord, viewName);
    }

    private DataTable GetDataTableForColumns()
    {
        // Fetches with a SQLFalseCondition filter because only the column structure is needed, for
        // the search editors and for column matching.
        if (RCCoreLib.NotAssigned(DataTableForColumns)) DataTableForColumns = GetDataTable(QueryType, new SQLFalseCondition(), -1, ViewName);
        return DataTableForColumns;
    }

    private void SetViewNames()
    {
        foreach (string item in fWizardWPage.GetAllViews()) cbViews.Items.Add(item);
    }

    /// <summary>
    /// Registers localized text for step titles, group captions, buttons and grids; the seven
    /// rbViews items are addressed by index 0 to 6, so the list must contain at least seven items
    /// in that order.
    /// </summary>
    private void AddLangResources()
    {
        // The navigation buttons sit inside the wizard's step navigation template, so they are
        // found by their template IDs and localized separately from the wizard's button-text
        // properties.
        Button btnNext = wizard.FindControl("StepNavigationTemplateContainerID").FindControl("StepNextButton") as Button;
        Button btnPrevious = wizard.FindControl("StepNavigationTemplateContainerID").FindControl("StepPreviousButton") as Button;

        langBagExtender.AddControlPropRes(DSWS, new LanguageResource(42, 2410), "Title");
        langBagExtender.AddControlPropRes(SFWS, new LanguageResource(42, 2411), "Title");
        langBagExtender.AddControlPropRes(RWS, new LanguageResource(42, 2412), "Title");
        langBagExtender.AddControlPropRes(CMWS, new LanguageResource(42, 2413), "Title");
        langBagExtender.AddControlPropRes(AJMWS, new LanguageResource(42, 2414), "Title");
        langBagExtender.AddControlPropRes(FinWS, new LanguageResource(42, 2415), "Title");
        langBagExtender.AddControlPropRes(CompleteWS, new LanguageResource(42, 2439), "Title");
        langBagExtender.AddControlPropRes(dgDS, new LanguageResource(42, 2410), "GroupCaption");
        langBagExtender.AddControlPropRes(dgDS, new LanguageResource(42, 2416), "Description");
        langBagExtender.AddControlPropRes(dgFP, new LanguageResource(42, 2411), "GroupCaption");
        langBagExtender.AddControlPropRes(dgFP, new LanguageResource(42, 2440), "Description");
        langBagExtender.AddControlPropRes(dgRec, new LanguageResource(42, 2412), "GroupCaption");
        langBagExtender.AddControlPropRes(dgRec, new LanguageResource(42, 2441), "Description");
        langBagExtender.AddControlPropRes(dgMatch, new LanguageResource(42, 2413), "GroupCaption");
        langBagExtender.AddControlPropRes(dgMatch, new LanguageResource(42, 2442), "Description");
        langBagExtender.AddControlPropRes(dgAJM, new LanguageResource(42, 2414), "GroupCaption");
        langBagExtender.AddControlPropRes(dgAJM, new LanguageResource(42, 2443), "Description");
        langBagExtender.AddControlPropRes(dgFin, new LanguageResource(42, 2415), "GroupCaption");
        langBagExtender.AddControlPropRes(dgFin, new LanguageResource(42, 2444), "Description");


        langBagExtender.AddObjectPropRes(rbViews.Items[0], new LanguageResource(42, 1251), "Text");
        langBagExtender.AddObjectPropRes(rbViews.Items[1], new LanguageResource(42, 1136), "Text");
        langBagExtender.AddObjectPropRes(rbViews.Items[2], new LanguageResource(42, 942), "Text");
        langBagExtender.AddObjectPropRes(rbViews.Items[3], new LanguageResource(42, 106), "Text");
        langBagExtender.AddObjectPropRes(rbViews.Items[4], new LanguageResource(42, 107), "Text");
        langBagExtender.AddObjectPropRes(rbViews.Items[5], new LanguageResource(42, 350), "Text");
        langBagExtender.AddObjectPropRes(rbViews.Items[6], new LanguageResource(42, 605), "Text");

        langBagExtender.AddControlPropRes(dgSave, new LanguageResource(42, 2445), "GroupCaption");
        langBagExtender.AddControlPropRes(dgRecords, new LanguageResource(42, 2446), "GroupCaption");
        langBagExtender.AddControlPropRes(lblSave, new LanguageResource(42, 2447), "Text");
        langBagExtender.AddControlPropRes(lblDesc, new LanguageResource(42, 30), "Text");

        langBagExtender.AddControlPropRes(wizard, new LanguageResource(42, 222), "CancelButtonText");
        langBagExtender.AddControlPropRes(wizard, new LanguageResource(44), "FinishCompleteButtonText");
        langBagExtender.AddControlPropRes(wizard, new LanguageResource(2722), "StepNextButtonText");
        langBagExtender.AddControlPropRes(wizard, new LanguageResource(2722), "StartNextButtonText");
        langBagExtender.AddControlPropRes(wizard, new LanguageResource(2717), "FinishPreviousButtonText");
        langBagExtender.AddControlPropRes(wizard, new LanguageResource(2717), "StepPreviousButtonText");
        langBagExtender.AddControlPropRes(lblView, new LanguageResource(42, 2417), "Text");

        langBagExtender.AddControlPropRes(btnNext, new LanguageResource(2722), "Text");
        langBagExtender.AddControlPropRes(btnPrevious, new LanguageResource(2717), "Text");
        langBagExtender.AddControlPropRes(cbPreview, new LanguageResource(42, 2415), "Text");

        langBagExtender.AddControlPropRes(grid, new LanguageResource(4231), "EmptyDataText");
        langBagExtender.AddControlPropRes(gridIR, new LanguageResource(4231), "EmptyDataText");
        langBagExtender.AddControlPropRes(lblLog, new LanguageResource(42, 2404), "Text");

    }

    #endregion

    #region "Events"

    /// <summary>
    /// Resolves the hosting page as early as possible, so that OnLoad and every event handler can
    /// rely on it.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        fWizardWPage = this.Page as IWizardWPage;
        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fWizardWPage), "Page must implement IWizardWPage interface.");
    }

    /// <summary>
    /// The matching-control types and the caption handler are set on every request, postbacks
    /// included, because event subscriptions do not persist between requests.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        rcColumnMatchingControl.DALClassType = fWizardWPage.DALClassType;
        rcColumnMatchingControl.UIClassType = fWizardWPage.UIClassTypeForMatching;

        searchCtrl.OnDrawingEditorCaption += new Dorlevel.WEB.UI.Editors.RCSearchControlBase.DrawingEditorCaptionHandler(searchCtrl_OnDrawingEditorCaption);

        wizard.Enabled = fWizardWPage.IsWizardEnabled;

        // Resources, the view list and restored input are applied only on the first request; on
        // postbacks the controls keep their values through ViewState.
        if (!IsPostBack)
        {
            AddLangResources();
            SetViewNames();
            
            if(Request.QueryString.Assigned()) SetInputData();
        }

    }

    /// <summary>
    /// Replaces the caption of every editor the search control draws with one fixed text.
    /// </summary>
    void searchCtrl_OnDrawingEditorCaption(DrawingEditorCaptionEventArgs e)
    {
        e.Caption = "Kısıt Bilgileri";
    }

    /// <summary>
    /// Sets the header late in the page cycle, so a caption changed by the page during event
    /// handling is still shown.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        lblHeader.Text = fWizardWPage.Caption;
    }

    /// <summary>
    /// Refills the wizard from the page's saved input; input with a RecordType different from the
    /// page's own is ignored entirely. The radio and view are set first, so the schema fetched for
    /// column matching comes from the restored source.
    /// </summary>
    private void SetInputData()
    {
        IDOfCRMWizard objInp = fWizardWPage.InputData;
        if (objInp.Assigned())
        {
            if (objInp.RecordType != fWizardWPage.RecordType) return;
            rbViews.SelectedValue = objInp.QueryType.ToString();
            trViews.Visible = (objInp.QueryType == WizardQueryType.Other);
            if(trViews.Visible) cbViews.SelectedValue = objInp.ViewName;

            MatchedColumns = objInp.MatchedColumns;
            rcColumnMatchingControl.DataSource = GetDataTableForColumns();
            rcColumnMatchingControl.DrawMatchedColumns(objInp.MatchedColumns, false);

            // A saved filter is rebuilt by loading the stored control data into a freshly prepared
            // search control and reading the filter back from it, rather than by using
            // objInp.SqlFilter directly.
            if (objInp.SqlFilter.Assigned())
            {
                SearchFilterData = objInp.SearchControlData;
                PrepareSearchCtrl();
                searchCtrl.LoadData(SearchFilterData);
                SearchFilter = searchCtrl.GetSQLFilter();
            }

            ucAJM.AJMScheduleType = objInp.AJMScheduleType;
            ucAJM.AJMRecurData = objInp.AJMRecurData;

            cbPreview.Checked = objInp.PreviewRecords;
        }
    }

    /// <summary>
    /// The preview is capped at 250 rows from the committed filter; it rebinds on every entry to
    /// that step, so filter changes show immediately.
    /// </summary>
    private void BindDataToGrid()
    {
        grid.DataSource = GetDataTable(QueryType, SearchFilter, 250, ViewName);
        grid.DataBind();
    }

    /// <summary>
    /// If fetching records throws, the wizard returns to step index 3 and shows a modal with the
    /// exception message; gridIR is then left unbound.
    /// </summary>
    private void BindDataToRecordsGrid()
    {
        try
        {
            gridIR.DataSource = fWizardWPage.DoGetRecords(InputData);
        }
        catch (Exception ex)
        {

            wizard.ActiveStepIndex = 3;
            WebModal.ShowError(upMain.ContentTemplateContainer, "Hata", "Eşleştirilen sahaların değerlerini kontrol ediniz.<p>" + ex.Message + "</p>");
            return;
        }
       
        gridIR.DataBind();
    }

    /// <summary>
    /// Prepares the step being entered. At the filter step a fresh control is built when no filter
    /// exists; otherwise pending restored data is loaded once. The matching step is drawn from the
    /// page's default matches only the first time. The finish step needs committed matches before
    /// it shows the optional record preview.
    /// </summary>
    protected void wizard_ActiveStepChanged(object sender, EventArgs e)
    {
        if (wizard.ActiveStep == SFWS)
        {
            if (SearchFilter.NotAssigned()) PrepareSearchCtrl();
            else
            {
                if (SearchFilterData.Assigned())
                {
                    searchCtrl.LoadData(SearchFilterData);
                    SearchFilter = searchCtrl.GetSQLFilter();
                    // Clearing this makes later visits keep the control's live state instead of
                    // reloading the restored data over the user's edits.
                    SearchFilterData = null; 
                }
            }
        }
        else if (wizard.ActiveStep == RWS) BindDataToGrid();
        else if (wizard.ActiveStep == CMWS)
        {
            // Once matches exist, the control is not redrawn, so edits made earlier in this
            // session or restored from input are not overwritten by the page defaults.
            if (MatchedColumns.NotAssigned())
            {
                rcColumnMatchingControl.DataSource = GetDataTableForColumns();
                rcColumnMatchingControl.DrawMatchedColumns(fWizardWPage.MatchedColumns, true);
            }
        }
        else if (wizard.ActiveStep == FinWS)
        {
            // Finishing without matched columns is not allowed, so the wizard jumps back to step
            // index 3.
            if (MatchedColumns.NotAssigned())
            {
                wizard.ActiveStepIndex = 3;
            }
            else
            {
                dgRecords.Visible = PreviewRecords;
                if (PreviewRecords) BindDataToRecordsGrid();               
            }
        }
    }

    /// <summary>
    /// Passes the packed input to the page and lists each returned name as a bullet line in the
    /// summary label.
    /// </summary>
    protected void wizard_FinishButtonClick(object sender, WizardNavigationEventArgs e)
    {
        List<string> lstModifiedModules = fWizardWPage.DoOperations(InputData).ToList();
        lblSummary.Text = "";
        foreach (string item in lstModifiedModules) lblSummary.Text += " * " + item + "<br>";
    }

    /// <summary>
    /// Resets every cached value tied to the record source, so schema, filter and matches are
    /// rebuilt for the new source; schedule, save and preview settings are kept.
    /// </summary>
    private void ClearValues()
    {
        DataTableForColumns = null;
        SearchFilterData = null;
        SearchFilter = null;
        MatchedColumns = null;
    }

    /// <summary>
    /// Commits the values of the step being left. The wizard raises its navigation click events
    /// before changing the active step, so wizard_ActiveStepChanged sees the committed filter and
    /// matches. Only the filter and matching steps hold state here.
    /// </summary>
    private void AssignValues()
    {
        if (wizard.ActiveStep == SFWS) SearchFilter = searchCtrl.GetSQLFilter();
        else if (wizard.ActiveStep == CMWS)
            MatchedColumns = rcColumnMatchingControl.GetMatchedColumns();
    }

    /// <summary>
    /// Next, previous and sidebar navigation all commit the current step the same way, so no route
    /// between steps loses edits.
    /// </summary>
    protected void wizard_NextButtonClick(object sender, WizardNavigationEventArgs e)
    {
        AssignValues();
    }

    protected void wizard_PreviousButtonClick(object sender, WizardNavigationEventArgs e)
    {
        AssignValues();
    }

    protected void wizard_SideBarButtonClick(object sender, WizardNavigationEventArgs e)
    {
        AssignValues();
    }

    /// <summary>
    /// Switching the source invalidates all cached state; the view dropdown row is shown only for
    /// Other.
    /// </summary>
    protected void rbViews_SelectedIndexChanged(object sender, EventArgs e)
    {
        ClearValues();
        trViews.Visible = (QueryType == WizardQueryType.Other);
    }

    /// <summary>
    /// A different view has different columns, so the cached schema, filter and matches are cleared
    /// here as well.
    /// </summary>
    protected void cbViews_SelectedIndexChanged(object sender, EventArgs e)
    {
        ClearValues();
    }


    /// <summary>
    /// Unchecking save empties the description, so the packed input does not carry one; the
    /// description row is shown only while saving is checked.
    /// </summary>
    protected void cbSave_CheckedChanged(object sender, EventArgs e)
    {
        if (!cbSave.Checked) mleDesc.Text = "";
        trDesc.Visible = cbSave.Checked;
    }

    #endregion

}
