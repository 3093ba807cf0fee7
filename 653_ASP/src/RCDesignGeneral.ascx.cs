/*
 * A user control that edits the general print settings of one design record: page rows and
 * columns, fonts, line spacing, printer port, copies, item rows and total rows. A host passes the
 * design key, a simple-mode flag and the design Guid through SetData, which keeps the key and Guid
 * in ViewState so they survive postbacks. On form load the control sets the data source's model
 * and processor type names, and hooks handlers that tie each request to the "DIZAYNGENEL" member
 * and the active design Guid. When the key is positive, DoActivationDataBind loads the record by
 * that key, and SaveMyData applies the user's edits. GetData hands the key, flag and Guid back to
 * the host.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Design;
using Dorlevel.UIService.Core.Design;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Database;
using Dorlevel.Resource.Common;

[BWFModule(29)]
[BWFProgram(1)]
public partial class NUserControls_NPTemelSet_Design_RCDesignGeneral :
    RCDataUserControl<DizaynGridUI, UIDizaynPOPS>, IDualDataProcess
{
    protected RCLabel rclblRowCount;
    protected RCNumericEdit rcNERowCount;
    protected RCLabel rclblColCount;
    protected RCNumericEdit rcNEColCount;
    protected RCLabel rclblPrintingMode;
    protected RCComboBox ddlPrintingMode;
    protected RCLabel rclblPrinterPort;
    protected RCComboBox ddlPrinterPort;
    protected RCLabel rclblNumberOfCopies;
    protected RCSingleNumericEdit rcSNENumberOfCopies;
    protected RCLabel rclblNormalFontSize;
    protected RCNumericEdit rcNENormalFontSize;
    protected RCLabel rclblCondenseFontSize;
    protected RCNumericEdit rcNECondenseFontSize;
    protected RCLabel rclblLineSpace;
    protected RCDoubleNumericEdit rcDNELineSpace;
    protected RCLabel rclblPrintPreview;
    protected RCCheckBox cbPrintPreview;
    protected RCLabel rclblTemplateFilePath;
    protected RCTextEdit RCTETemplateFilePath;
    protected RCLabel rclblSaveAndPrint;
    protected RCComboBox ddlSaveAndPrint;
    protected UpdatePanel UPDesignGeneral;
    protected DGroup DGroup2;
    protected RCLabel RCLabel1;
    protected RCNumericEdit RCNEMaxNumOfItems;
    protected RCLabel rclblItemStartRowNumber;
    protected RCNumericEdit RCNEItemStartRowNumber;
    protected RCLabel rclblTotalPrintedAtTheEnd;
    protected RCComboBox ddlTotalPrintedAtTheEnd;
    protected RCHtmlTableRow RCHtmlTableRow5;
    protected RCLabel rclblTotalStartingRow;
    protected RCNumericEdit RCNETotalStartingRow;
    protected RCLabel RCLabel2;
    protected RCNumericEdit RCNECarryForwardRowNumber;
    protected RCLabel rclblCarryForwardExplanation;
    protected RCTextEdit RCTECarryForwardExplanation;
    protected RCLabel rclblIncNumber;
    protected RCCheckBox cbIncNumber;
    protected Button btnFill;
    protected DGroup DGroup1;
    protected Panel pnlPrintSetup;
    protected DGroup DGroupPrintSetup;

    #region Loads
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }
    #endregion

    #region Private & Protected Properties
    /// <summary>
    /// Kept in ViewState because plain fields reset on each postback; every load, save and data
    /// source call copies it into ROPGuid.
    /// </summary>
    private Guid ActiveDesignGuid
    {
        get
        {
            return ViewState.GetValue<Guid>("ActiveDesignGuid");
        }
        set
        {
            ViewState["ActiveDesignGuid"] = value;
        }
    }

    /// <summary>
    /// Design record key, read as 0 when it was never set. A positive key is loaded with FindKey in
    /// DoActivationDataBind, and a negative key other than -3 makes SetData fill in defaults.
    /// </summary>
    private int IncKeyNo
    {
        get
        {
            return ViewState.GetValue<int>("IncKeyNo", 0);
        }
        set
        {
            ViewState["IncKeyNo"] = value;
        }

    }

    #endregion
    /// <summary>
    /// Fills the editors with fixed starting values, e.g. an 80-column by 66-row page with items
    /// from row 23, carry forward at row 48 and totals from row 50. Called from SetData only for
    /// negative keys other than -3.
    /// </summary>
    public void loadDefaults()
    {
        rcNEColCount.Text = "80";
        rcNERowCount.Text = "66";
        rcNECondenseFontSize.Text = "9";
        RCNEItemStartRowNumber.Text = "23";
        rcNENormalFontSize.Text = "12";
        RCNETotalStartingRow.Text = "50";
        rcDNELineSpace.Text = "4.3";
        ddlPrintingMode.SelectedValue = "N";
        ddlPrinterPort.SelectedValue = "0";
        ddlSaveAndPrint.SelectedValue = "0";
        ddlTotalPrintedAtTheEnd.SelectedValue = "H";
        rcSNENumberOfCopies.Text = "1";
        RCNEMaxNumOfItems.Text = "20";
        RCNECarryForwardRowNumber.Text = "48";
        cbIncNumber.Checked = false;
        cbPrintPreview.Checked = true;
    }

    #region IDataProcess Members
    public void SetData(params object[] partData)
    {
        // Raises an error when ValidArray reports the array as not valid. The lines below then
        // read indexes 0, 1 and 2, so the array is expected to hold the key, the simple flag and
        // the Guid in that order.
        RCCoreLib.RaiseErrByCondition(RCCoreLib.ValidArray(partData) == false, TextResource.CantBeNull("partData"));
        ActiveDesignGuid = (Guid)partData[2];
        // myGuid gets the same value but is a plain field, so unlike ActiveDesignGuid it is not
        // kept across postbacks.
        myGuid = (Guid)partData[2];

        IncKeyNo = Convert.ToInt32(partData[0]);
        isSimple = Convert.ToBoolean(partData[1]);

        // Simple mode hides the DGroup1 group.
        if (isSimple) DGroup1.Visible = false;
        else DGroup1.Visible = true;

        // For example, a key of -1 loads the defaults. A key of -3 or 0 leaves the editors as they
        // are, and a positive key is loaded later by DoActivationDataBind.
        if (IncKeyNo < 0 && IncKeyNo != -3)
        {
            loadDefaults();
        }
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Both navigators are hidden, so saving only happens when the host calls SaveMyData.
        FooterNavigator.Visible = false;
        Navigator.Visible = false;
    }

    /// <summary>
    /// Matches keys without regard to case. "data" returns a new empty ArrayList and any unknown
    /// key returns null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("IsSimple", StringComparison.InvariantCultureIgnoreCase))
        {
            return isSimple;
        }
        else if (dataKey.Equals("IncKeyNo", StringComparison.InvariantCultureIgnoreCase)) return IncKeyNo;
        else if (dataKey.Equals("GUID", StringComparison.InvariantCultureIgnoreCase))
        {
            return this.ActiveDesignGuid;
        }
        else if (dataKey.Equals("data", StringComparison.InvariantCultureIgnoreCase))
        {
            return new ArrayList();
        }
        return null;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // These handlers are attached on every form load, since event subscriptions are not kept
        // across postbacks.
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        
        // The data model and processor type names decide which catalog entries the data source
        // uses for this design data.
        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNSABIT_EDM;
        ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.Design.DESIGN_PROCESSOR;

        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);

        ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
        
        // Port changes turn the save-and-print choice on or off, as handled below.
        ddlPrinterPort.SelectedIndexChanged += new EventHandler(ddlPrinterPort_SelectedIndexChanged);
    }

    void ddlPrinterPort_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The save-and-print choice is enabled only when the selected port's text is WORD. Any
        // other port resets it to the first item and disables it.
        if (ddlPrinterPort.SelectedItem.Text == "WORD") ddlSaveAndPrint.Enabled = true;
        else
        {
            ddlSaveAndPrint.SelectedIndex = 0;
            ddlSaveAndPrint.Enabled = false;
        }
    }

    void ActiveDataSource_OnCollectActiveMembers(List<String> memberList)
    {
        // Registers DIZAYNGENEL as the member the data source works with.
        memberList.Add("DIZAYNGENEL");
    }

    void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {

    }

    void ActiveDataSource_OnDataChange(Dorlevel.Database.RCDataState currentState, System.Data.DataTable dataTable)
    {

    }

    /// <summary>
    /// Runs before each data source call. It names the member and sets ROPGuid again so the request
    /// goes to the current design.
    /// </summary>
    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "DIZAYNGENEL");
        ActiveDataSource.ROPGuid = ActiveDesignGuid.ToString();

        
    }

    bool isSimple;
    Guid myGuid;

    public void SaveMyData()
    {
        // ROPGuid is set before the changes are applied so the save goes to the active design.
        ActiveDataSource.ROPGuid = ActiveDesignGuid.ToString();
        ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
    }
    #endregion

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Only a positive key is looked up, so a new design with a negative key keeps the defaults
        // set in SetData.
        if (IncKeyNo > 0)
        {
            ActiveDataSource.ROPGuid = ActiveDesignGuid.ToString();
            this.ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { IncKeyNo });
        }
    }

    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        // Adds nothing beyond the base drawing.
        base.DoDrawDynamicControl(args);
    }
}
