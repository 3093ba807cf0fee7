/*
 * Code-behind for a report editor page that keeps all of its editing state in Session, behind
 * properties keyed by the names in ck_ReportEdit; most of these getters create an empty default on
 * first read. On the first request Page_Load picks a mode from the query string and init either
 * resets the report state for free editing (value 0) or shows the upload controls. An uploaded
 * file is checked, its name is stored in sViewNameLow, NRPManager.createNRP builds the view files
 * from the stream, and getViewGrid then queries the views and binds the result grid. clear and the
 * delete button drop the session state and reinitialise the page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Xml;

using RCWebSys;

using RCUIService.Common;
using RCUIService.Report;
using RCSystem.Common;
using RCSystem.Report;
using RCSystem.Common.Report;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using NECOCatalog;
using RCWebControls;
using Dorlevel.WEB;

public partial class NPCommon_ReportModule_ReportEditor : RCBasePage
{
    #region Report Properties
    /// <summary>
    /// Convert.ToString turns a missing Session entry into "" instead of null, so callers compare
    /// against "". The entry is stored under "gSelectedView", not under the property's own name.
    /// </summary>
    string sViewName
    {
        get
        {
            return Convert.ToString(Session[ck_ReportEdit.sViewName]);
        }

        set
        {
            Session[ck_ReportEdit.sViewName] = value;
        }

    }

    /// <summary>
    /// Assigning null removes the value, and the next read stores and returns a new empty DataSet.
    /// Most of the session properties below follow this lazy-default pattern.
    /// </summary>
    public DataSet dsResult
    {
        get
        {
            if (Session[ck_ReportEdit.dsResult] == null)
                Session[ck_ReportEdit.dsResult] = new DataSet();

            return (DataSet)Session[ck_ReportEdit.dsResult];

        }
        set
        {
            Session[ck_ReportEdit.dsResult] = value;

        }

    }

    #endregion

    #region ReportProperties

    /// <summary>
    /// Reading this property always creates an object when none is stored, so init tests the raw
    /// Session entry instead to see whether a report really exists.
    /// </summary>
    public ReportObject theReportObject
    {
        get
        {
            if (Session[ck_ReportEdit.theReportObject] == null)
                Session[ck_ReportEdit.theReportObject] = new ReportObject();

            return (ReportObject)Session[ck_ReportEdit.theReportObject];

        }
        set
        {
            Session[ck_ReportEdit.theReportObject] = value;

        }

    }

    /// <summary>
    /// The lazy default uses the three-argument constructor, while init replaces it with the
    /// four-argument overload when it resets the editor.
    /// </summary>
    public ReportProvider theReportProvider
    {
        get
        {
            if (Session[ck_ReportEdit.theReportProvider] == null)
                Session[ck_ReportEdit.theReportProvider] = new ReportProvider(true, false, theUser);

            return (ReportProvider)Session[ck_ReportEdit.theReportProvider];

        }
        set
        {
            Session[ck_ReportEdit.theReportProvider] = value;

        }

    }

    public Hashtable htJoin
    {
        get
        {
            if (Session[ck_ReportEdit.htJoin] == null)
                Session[ck_ReportEdit.htJoin] = new Hashtable();

            return (Hashtable)Session[ck_ReportEdit.htJoin];

        }
        set
        {
            Session[ck_ReportEdit.htJoin] = value;

        }

    }


    #region HashTableProperties

    public Hashtable htBodyProperties
    {
        get
        {
            if (Session[ck_ReportEdit.htBodyProperties] == null)
                Session[ck_ReportEdit.htBodyProperties] = new Hashtable();

            return (Hashtable)Session[ck_ReportEdit.htBodyProperties];

        }
        set
        {
            Session[ck_ReportEdit.htBodyProperties] = value;

        }

    }

    /// <summary>
    /// Defaults to "" so callers can concatenate or compare without a null check;
    /// wibNewDesign_click resets it to "".
    /// </summary>
    public string sHtmlString
    {
        get
        {
            if (Session[ck_ReportEdit.sHtmlString] == null)
                Session[ck_ReportEdit.sHtmlString] = "";

            return (string)Session[ck_ReportEdit.sHtmlString];

        }
        set
        {
            Session[ck_ReportEdit.sHtmlString] = value;

        }

    }

    public string sSourceCode
    {
        get
        {
            if (Session[ck_ReportEdit.sSourceCode] == null)
                Session[ck_ReportEdit.sSourceCode] = "";

            return (string)Session[ck_ReportEdit.sSourceCode];

        }
        set
        {
            Session[ck_ReportEdit.sSourceCode] = value;

        }

    }

    #endregion

    #endregion

    #region LookUp Properties

    /// <summary>
    /// The three lookup lists start out empty and are dropped by clear, so the next read yields a
    /// new empty list.
    /// </summary>
    public List<string> lEditorStyles
    {
        get
        {
            if (Session[ck_ReportEdit.lEditorStyles] == null)
                Session[ck_ReportEdit.lEditorStyles] = new List<string>();

            return (List<string>)Session[ck_ReportEdit.lEditorStyles];

        }
        set
        {
            Session[ck_ReportEdit.lEditorStyles] = value;

        }
    }

    public List<string> lAggregateFunctions
    {
        get
        {
            if (Session[ck_ReportEdit.lAggregateFunctions] == null)
                Session[ck_ReportEdit.lAggregateFunctions] = new List<string>();

            return (List<string>)Session[ck_ReportEdit.lAggregateFunctions];

        }
        set
        {
            Session[ck_ReportEdit.lAggregateFunctions] = value;

        }
    }

    public List<string> lDateIntervals
    {
        get
        {
            if (Session[ck_ReportEdit.lDateIntervals] == null)
                Session[ck_ReportEdit.lDateIntervals] = new List<string>();

            return (List<string>)Session[ck_ReportEdit.lDateIntervals];

        }
        set
        {
            Session[ck_ReportEdit.lDateIntervals] = value;

        }

    }

    #endregion

    #region List

    /// <summary>
    /// Each entry is a string array describing one filter row; clear sets it to null.
    /// </summary>
    public List<string[]> lFilterRow
    {
        get
        {
            if (Session[ck_ReportEdit.lFilterRow] == null)
                Session[ck_ReportEdit.lFilterRow] = new List<string[]>();

            return (List<string[]>)Session[ck_ReportEdit.lFilterRow];
        }
        set
        {
            Session[ck_ReportEdit.lFilterRow] = value;
        }
    }

    #endregion

    #region Selection and Page size

    /// <summary>
    /// Has no default: it returns null until set, and the (int?) cast throws if the Session entry
    /// holds a value of another type.
    /// </summary>
    int? iSelection
    {
        get
        {
            return (int?)Session[ck_ReportEdit.iSelection];
        }

        set
        {
            Session[ck_ReportEdit.iSelection] = value;

        }

    }

    //Sayfa indexi 0 dan başlar.
    public int iPageIndex
    {
        // Stored as a string and read back with Convert.ToInt32, so setting 3 stores "3" and
        // reading returns 3; a missing entry is first stored as "0".
        get
        {
            if (Session[ck_ReportEdit.iPageIndex] == null)
                Session[ck_ReportEdit.iPageIndex] = "0";

            return Convert.ToInt32(Session[ck_ReportEdit.iPageIndex]);

        }
        set
        {
            Session[ck_ReportEdit.iPageIndex] = value.ToString();

        }

    }

    #endregion

    #region Selected View
    /// <summary>
    /// Holds the uploaded file name, which getViewGrid appends to "NPCommon/ReportModule/NRP/" when
    /// it asks for the views.
    /// </summary>
    public string sViewNameLow
    {
        get
        {
            if (Session[ck_ReportEdit.sViewNameLow] == null)
                Session[ck_ReportEdit.sViewNameLow] = "";

            return Convert.ToString(Session[ck_ReportEdit.sViewNameLow]);

        }
        set
        {
            Session[ck_ReportEdit.sViewNameLow] = value;

        }

    }
    #endregion

    #region Grid boyutu

    /// <summary>
    /// Plain fields, not Session-backed, so they hold their initial Unit values at the start of
    /// every request.
    /// </summary>
    public Unit uGridHeight = new Unit();

    public Unit uGridWidth = new Unit();

    #endregion

    #region Resim Aktarımı

    public string sImageName
    {
        get
        {
            if (Session[ck_ReportEdit.sImageName] == null)
                Session[ck_ReportEdit.sImageName] = "";

            return Convert.ToString(Session[ck_ReportEdit.sImageName]);
        }
        set
        {
            Session[ck_ReportEdit.sImageName] = value;
        }
    }


    #endregion

    #region Page Open Mode
    /// <summary>
    /// Holds a PageOpenMode value cast to int; it is null until init first runs.
    /// </summary>
    int? iPageOpenMode
    {
        get
        {
            return (int?)Session[ck_ReportEdit.iPageOpenMode];
        }

        set
        {
            Session[ck_ReportEdit.iPageOpenMode] = value;

        }

    }
    #endregion

    #region Session Variables

    /// <summary>
    /// Session key names. Each key matches its property name except sViewName, which maps to
    /// "gSelectedView".
    /// </summary>
    protected class ck_ReportEdit
    {
        public static string dsResult = "dsResult";

        public static string theReportObject = "theReportObject";
        public static string theReportProvider = "theReportProvider";

        public static string htJoin = "htJoin";
        public static string htBodyProperties = "htBodyProperties";
        public static string sHtmlString = "sHtmlString";
        public static string sSourceCode = "sSourceCode";

        public static string lEditorStyles = "lEditorStyles";
        public static string lAggregateFunctions = "lAggregateFunctions";
        public static string lDateIntervals = "lDateIntervals";
        public static string lFilterRow = "lFilterRow";
        public static string iSelection = "iSelection";
        public static string iPageIndex = "iPageIndex";

        public static string sViewNameLow = "sViewNameLow";

        public static string sImageName = "sImageName";
        public static string iPageOpenMode = "iPageOpenMode";

        public static string sViewName = "gSelectedView";

    }
    #endregion


    #region Steps

    /// <summary>
    /// Uses the literal key "R_CurrentStep" instead of a ck_ReportEdit entry; init and clear reset
    /// it to "".
    /// </summary>
    string sCurrentStep
    {
        get
        {
            return Convert.ToString(Session["R_CurrentStep"]);
        }

        set
        {
            Session["R_CurrentStep"] = value;

        }

    }


    #endregion

    #region Page Enum

    /// <summary>
    /// Numeric values are stored in iPageOpenMode through an int cast.
    /// </summary>
    enum PageOpenMode
    {
        Default = 0,
        ViewCreated = 1
    }

    #endregion

    /// <summary>
    /// Runs only on the first request. init is called only when the Mode query value matches a
    /// radio item's value; for example, Mode=1 selects item "1" and opens the upload form, while an
    /// unknown Mode leaves the page uninitialised.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            string Q_Mode = "";

            if (Request.QueryString["Mode"] != null)
            {
                Q_Mode = Request.QueryString["Mode"].ToString();

                if (rcrblSelection.Items.FindByValue(Q_Mode) != null)
                {
                    rcrblSelection.Items.FindByValue(Q_Mode).Selected = true;

                    init();
                }
            }

        }
    }

    private void init()
    {

        // This local hides the iSelection property, which is why the else branch writes
        // this.iSelection to reach Session.
        int iSelection = Convert.ToInt32(rcrblSelection.SelectedItem.Value);

        if (iSelection == 0)
        {
            #region Edit elements session variables if not completed

            // Resets the editing state when either no report object is stored or no view name is
            // set. Assigning null clears each Session entry so the lazy getters start fresh.
            if ((Session[ck_ReportEdit.theReportObject] == null) ||
                (sViewName == ""))
            {
                iPageOpenMode = (int)PageOpenMode.Default;
                sViewNameLow = "";
                theReportProvider = new ReportProvider(true, false, this.theUser, false);
                theReportObject = null;
                htJoin = null;
                htBodyProperties = null;
                dsResult = null;
                sHtmlString = "";
            }

            #endregion

            // Set after the reset check, so the check always sees the name left by the previous
            // request.
            sViewName = "Serbest Rapor";

            pnlContReport.Style["display"] = "block";
            pnlNewReport.Style["display"] = "block";

            upMain.Visible = false;

            ucListViews.initList();

        }
        else
        {
            // Upload mode clears the view name and hides both report panels.
            sViewName = "";

            pnlContReport.Style["display"] = "none";
            pnlNewReport.Style["display"] = "none";

            #region Report Forms

            sCurrentStep = "";
            this.iSelection = null;
            FileUploadNRP.Visible = true;
            rcinUpNRP.Visible = true;

            #endregion

            upMain.Visible = true;
        }
        // Both branches leave the page in Default open mode.
        iPageOpenMode = (int)PageOpenMode.Default;

    }

    /// <summary>
    /// Re-runs init for the new choice, then shows the file input only for value "1" and hides it
    /// for any other value.
    /// </summary>
    protected void rcrblSelection_Changed(object sender, EventArgs e)
    {
        init();

        if (rcrblSelection.SelectedItem.Value == "1")
            FileUploadNRP.Style["display"] = "block";
        else
            FileUploadNRP.Style["display"] = "none";
    }


    #region Report File Upload Click
    /// <summary>
    /// An empty file name shows a message box and stops. A selected but empty file (ContentLength
    /// 0) falls through and does nothing.
    /// </summary>
    protected void rcinUpNRPClick(object sender, EventArgs e)
    {
        if (FileUploadNRP.FileName == "")
        {
            ltMsg.Text = "";
            rclbResultMsg.Text = LangBag.GetValue("NoFileSelected");

            ucMsgBox.Show();
            ucMsgBox.UpdateUIMessageBox();
            return;
        }

        if (FileUploadNRP.PostedFile.ContentLength > 0)
        {
            bool bResult = false;
            string sUploadedName = FileUploadNRP.FileName;

            // The name is checked before it is stored, because getViewGrid later uses sViewNameLow
            // as part of a path.
            if (!isPlainFileName(sUploadedName))
            {
                ltMsg.Text = "Invalid View Name" + "<br/>";
                return;
            }

            sViewNameLow = sUploadedName;

            Setting theSetting = new Setting();
            // SetSetting's return value replaces the freshly constructed Setting; the NRP folder
            // path is built from the server root.
            theSetting = theReportProvider.SetSetting("NRPPATH", UIHelper.getServerPath() + "NPCommon\\ReportModule\\NRP");
            bResult = NRPManager.createNRP(FileUploadNRP.PostedFile.InputStream, theSetting);

            // Only a successful build goes on to query and show the views; otherwise an "Invalid
            // View Name" message is written.
            if (bResult)
                getViewGrid();
            else
            {
                List<string> lErrMsg = new List<string>();
                lErrMsg.Add("Invalid");
                lErrMsg.Add("View");
                lErrMsg.Add("Name");
                ltMsg.Text = lErrMsg[0] + " " + lErrMsg[1] + " " + lErrMsg[2] + "<br/>";
            }
        }
    }
    #endregion

    #region Functions
    /// <summary>
    /// Rejects null or empty names, names made only of dots (".." trims to "" and fails) and names
    /// containing any character from Path.GetInvalidFileNameChars. For example, "sales.nrp" passes.
    /// </summary>
    private static bool isPlainFileName(string sFileName)
    {
        return !String.IsNullOrEmpty(sFileName) &&
               sFileName.Trim('.').Length > 0 &&
               sFileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
    }

    /// <summary>
    /// Besides resetting the Session entries, this deletes every *.desprot file in the server's
    /// FPFile folder, not only files tied to the current session.
    /// </summary>
    private void clear()
    {
        sViewName = "";

        lEditorStyles = null;
        lFilterRow = null;
        lAggregateFunctions = null;
        iSelection = null;
        lDateIntervals = null;

        iPageIndex = 0;
        htJoin = null;
        htBodyProperties = null;

        dsResult = null;

        sViewNameLow = "";

        string[] sFilePaths = Directory.GetFiles(UIHelper.getServerPath() + "NPCommon\\ReportModule\\FPFile", "*.desprot");

        foreach (string file in sFilePaths)
            System.IO.File.Delete(file);

        sCurrentStep = "";
    }
    #endregion

    #region Grid Properties

    /// <summary>
    /// Copies the InnerXml of each child of ReportViews into a three-slot array in document order;
    /// slots with no matching child stay null.
    /// </summary>
    private string[] getViewName()
    {
        int count = 0;
        string[] result = new string[3];
        foreach (XmlNode viewElement in theReportObject.ReportViews.ChildNodes)
        {
            result[count] = viewElement.InnerXml;
            count++;
        }
        return result;
    }

    /// <summary>
    /// Asks the provider for the views of the uploaded file, reports any error in a message box and
    /// stops, and otherwise picks a row filter and binds the NPCOMMON view to uwgRptView.
    /// </summary>
    private void getViewGrid()
    {
        string sWhere = "",
               sErrorMsg = "";
        DataSet dsViewCount;

        string[] sViewName = new string[3];

        sViewName = this.getViewName();
        // Errors come back through sErrorMsg; a non-empty message stops before anything is bound.
        theReportProvider.GetViews("NPCommon/ReportModule/NRP/" + sViewNameLow, ref sErrorMsg, out dsViewCount);

        if (!String.IsNullOrEmpty(sErrorMsg))
        {
            ltMsg.Text = sErrorMsg + "<br/>";

            rclbResultMsg.Text = "Invalid View Creation" + "<br/>" +
                                  "Error Msg: " + sErrorMsg + " ";

            ucMsgBox.Show();
            ucMsgBox.CloseButtonClosesParent = false;
            ucMsgBox.UpdateUIMessageBox();
            return;
        }


        // The second check overrides the first. With view names "LEFT_A" and "LEFT_B" the filter
        // ends up " 1 = 1 ", and with only "LEFT_A" it is " 1 = 0 ".
        if (sViewName[0].ToUpper().Contains("LEFT")) sWhere = " 1 = 0 ";
        if (sViewName[1].ToUpper().Contains("LEFT")) sWhere = " 1 = 1 ";

        // An empty or null result forces an empty list and binds APP_STORAGE instead. Otherwise a
        // first cell containing "LEFT" also forces " 1 = 0 ".
        if ((dsViewCount == null) || (dsViewCount.Tables[0].Rows.Count < 1))
        {
            sWhere = " 1 = 0 "; //liste boş gelsin

            uwgRptView.Behaviors.ColumnResizing.Enabled = true;


            #region Report Forms
            sViewName[0] = "APP_STORAGE";
            theReportObject.sViewName = "APP_STORAGE";
            #endregion
        }

        else if (Convert.ToString(dsViewCount.Tables[0].Rows[0][0]).ToUpper().Contains("LEFT"))
            sWhere = " 1 = 0 ";

        // The success message is shown before the grid is bound, so it appears even if
        // getDataTable later returns no rows.
        ltMsg.Text = LangBag.GetValue("ViewCreated") + "<br/>";

        rclbResultMsg.Text = "View Created" + "<br/>" +
                              "Schema : NPCOMMON <br/>" +
                              "View Name : " + sViewNameLow;

        ucMsgBox.Show();
        ucMsgBox.CloseButtonClosesParent = false;
        ucMsgBox.UpdateUIMessageBox();


        // Binds the grid using schema NPCOMMON, the first view name and the chosen filter.
        uwgRptView.DataSource = getDataTable("NPCOMMON", sViewName[0], sWhere);
        uwgRptView.DataBind();
    }
    #endregion

    #region Click Events

    #region Create Report

    /// <summary>
    /// The button is disabled only when prepareDataTable reports success, so a failed attempt can
    /// be retried.
    /// </summary>
    protected void wibtnNext_Click(object sender, EventArgs e)
    {
        if (prepareDataTable(true))
            wibtnNext.Enabled = false;
    }

    protected void wibtnCont_Click(object sender, EventArgs e)
    {
        if (prepareDataTable(false))
            wibtnCont.Enabled = false;
    }

    #endregion

    #region Edit Report

    /// <summary>
    /// Sets the edit selection to 0 before initElements reads the page state.
    /// </summary>
    protected void btn2_click(object sender, EventArgs e)
    {
        iSelection = 0;
        initElements();
    }

    #endregion

    #region report editor
    /// <summary>
    /// The work is deferred to LoadComplete, which runs after the postback event handlers, so the
    /// hidden fields get the values left after the whole event phase.
    /// </summary>
    protected void btn1_click(object sender, EventArgs e)
    {
        Page.LoadComplete += new EventHandler(loadComplete);
    }

    /// <summary>
    /// Serialises the body properties into the pGridParam hidden field and copies the view name
    /// into viewName for client-side use.
    /// </summary>
    private void loadComplete(object sender, EventArgs e)
    {

        if (htBodyProperties != null)
            pGridParam.Value = UIHelper.HashSerializer(htBodyProperties);

        viewName.Value = sViewName;

    }
    #endregion

    #region Report view events
    /// <summary>
    /// Clears all state first, so initElements and the view list start from empty Session entries.
    /// </summary>
    protected void wibDel_click(object sender, EventArgs e)
    {
        clear();

        iSelection = 0;
        initElements();

        ucListViews.initList();
    }

    /// <summary>
    /// Clears the stored HTML and removes the child nodes under the tree's first root node; the
    /// root node itself stays.
    /// </summary>
    protected void wibNewDesign_click(object sender, EventArgs e)
    {
        sHtmlString = "";

        ((Infragistics.WebUI.UltraWebNavigator.Node)UltraWebTree2.Nodes[0]).Nodes.Clear();
    }
    #endregion

    #endregion

    #region Report Initialize

    /// <summary>
    /// Calls clickSelection and then adds the "NTreeTableCellHTML" fragment, in that order.
    /// </summary>
    private void initElements()
    {
        #region elements selection

        clickSelection();

        addHTML("NTreeTableCellHTML");

        #endregion
    }

    #endregion
}
