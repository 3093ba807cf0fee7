/*
 * A web user control for editing the answer options of one survey content item. The host passes a
 * guid and a content code through SetData. The content code is kept in ViewState, and the stored
 * options for that code are loaded into a three-column grid. Options typed into the selection
 * fields are appended to the grid by btnKaydet, which also moves the data source into update
 * state; btnTumKaydet applies the pending changes. Data source handlers attach the
 * "TBLCRMANKSECENEK" member name and an ICERIKKODU column holding the active content code, which
 * ties posted rows to the selected content.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Profile;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Editors;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB.UI.Common;
using System.Data;
using Dorlevel.POPS.Core.CRM;


[BWFProgram(62)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_SurveyContentDefinition : RCDataUserControl<SurveyContentDefUI, CRMAnkIcerikEPOPS>, IDataFlow, IDataProcess
{
    /// <summary>
    /// Cell indexes used by AddNodeToGrid. They must follow the order in which InitializeTheGrid
    /// adds the columns (code, weight, description), and the same order is assumed by the literal
    /// 0, 1 and 2 in DoAddManualLanguageResource.
    /// </summary>
    private const int CodeCol = 0;
    private const int WeightCol = 1;
    private const int DescCol = 2;

    protected LanguageBagExtender LangBagExt;
    protected System.Web.UI.WebControls.Button btnChild;
    protected System.Web.UI.WebControls.Button btnKaydet;
    protected System.Web.UI.WebControls.Button btnTumKaydet;
    protected RCLabel lblSelCode;
    protected RCTextEdit txtSelCode;
    protected RCLabel lblSelWeight;
    protected RCNumericEdit txtSelWeight;
    protected RCLabel lblSelDef;
    protected RCMultiLineEdit mlSelDef;
    protected RCStrGrid OptionsStrGrid;
    protected System.Web.UI.WebControls.Panel pnlSelection;
    protected System.Web.UI.UpdatePanel upnlSelection;

    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance as ASP.global_asax;
        }
    }
  
    /// <summary>
    /// The content code is stored in ViewState so it survives postbacks. It reads as an empty
    /// string until SetData assigns a value, so ICERIKKODU is posted empty in that case.
    /// </summary>
    private string ActiveContentCode
    {
        get
        {
            if (!RCCoreLib.Assigned(ViewState["ActiveContentCode"]))
                return string.Empty;
            else
                return ViewState["ActiveContentCode"].ToString();
        }
        set { ViewState["ActiveContentCode"] = value; }
    }

    private string fActiveContentCode;
    /// <summary>
    /// Assigned only by SetData and passed to the data source as ROPGuid in DoActivationDataBind.
    /// As a plain field it holds a value only in a request where SetData has run.
    /// </summary>
    private string fguid;

    /// <summary>
    /// Clears the selection inputs after an option has been added. The weight is reset to "0"
    /// rather than left empty.
    /// </summary>
    private void ClearOptionComp()
    {
        txtSelCode.Text = "";
        txtSelWeight.Text = "0";
        mlSelDef.Text = "";
    }

    /// <summary>
    /// Fetches the options for the content code through the "FindOptionsByCodeKey" business call
    /// and empties the grid. It then walks the returned records up to EOF, adding one row per
    /// record. With no records, the grid is left empty.
    /// </summary>
    private void ReloadOptions(string contentCode)
    {
        CRMANKSECENEKDAL anksecenekDAL = InvokeBll(Catalogs.DM.Core.CRM.CRM_SURVEYCONTENTOPTION, "FindOptionsByCodeKey", contentCode) as CRMANKSECENEKDAL;
        OptionsStrGrid.Grid.Rows.Clear();
        if (anksecenekDAL.RecordCount > 0)
        {
            while (!anksecenekDAL.EOF)
            {
                AddNodeToGrid(false, anksecenekDAL);
                anksecenekDAL.MoveNext();
            }
        }
    }

    /// <summary>
    /// Runs only on the first load. It builds three columns whose widths add up to 100 percent (20,
    /// 15 and 65) and adds one blank row. The header texts are later replaced by language
    /// resources.
    /// </summary>
    private void InitializeTheGrid()
    {
        OptionsStrGrid.AllowUpdate = true;
        OptionsStrGrid.AllowDelete = true;

        OptionsStrGrid.Grid.Height = Unit.Percentage(100);
        int index = OptionsStrGrid.Grid.Columns.Add("OptCode", "Seçenek Kodu");
        OptionsStrGrid.Grid.Columns[index].Width = Unit.Percentage(20);
        index = OptionsStrGrid.Grid.Columns.Add("OptWeight", "Ağırlığı");
        OptionsStrGrid.Grid.Columns[index].Width = Unit.Percentage(15);
        index = OptionsStrGrid.Grid.Columns.Add("Option", "Seçenek");
        OptionsStrGrid.Grid.Columns[index].Width = Unit.Percentage(65);
        OptionsStrGrid.Grid.Rows.Add();
    }

    /// <summary>
    /// Adds a row and then fills the last one. For example, with two rows already present, Count
    /// becomes 3 and rIndex is 2. When isNew is true the cells come from the selection inputs, with
    /// the weight kept as text. Otherwise they come from the DAL record at the cursor, so null is
    /// only acceptable for new rows.
    /// </summary>
    private void AddNodeToGrid(bool isNew, CRMANKSECENEKDAL anksecenekDAL)
    {
        OptionsStrGrid.Grid.Rows.Add();
        int rIndex = OptionsStrGrid.Grid.Rows.Count -1;
        if (!isNew)
        {
                OptionsStrGrid.Grid.Rows[rIndex].Cells[CodeCol].Value = anksecenekDAL.OptionCode;
                OptionsStrGrid.Grid.Rows[rIndex].Cells[WeightCol].Value = anksecenekDAL.Weight;
                OptionsStrGrid.Grid.Rows[rIndex].Cells[DescCol].Value = anksecenekDAL.Option;
        }
        else
        {
            OptionsStrGrid.Grid.Rows[rIndex].Cells[CodeCol].Value = txtSelCode.Text;
            OptionsStrGrid.Grid.Rows[rIndex].Cells[WeightCol].Value = txtSelWeight.Text;
            OptionsStrGrid.Grid.Rows[rIndex].Cells[DescCol].Value = mlSelDef.Text;
        }
    }

    #region Database Manipulations Of Boilermate

    #region ActiveDataSource_OnDataChange

    /// <summary>
    /// Neither listed state performs any action, so data changes have no effect here.
    /// </summary>
    void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        switch (currentState)
        {
            case RCDataState.Normal:
                break;
            case RCDataState.Update:
                break;
        }
    }

    #endregion

    #region DoFormLoad

    /// <summary>
    /// The handlers are attached on every load, postbacks included, while the grid columns are
    /// built only on the first load.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        

        if (!IsPostBack)
        {
            InitializeTheGrid();
        }
    }

    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, System.Collections.Hashtable allParams)
    {
        allParams.Add("MemberName", "TBLCRMANKSECENEK");
    }

    /// <summary>
    /// Adds the active content code as the ICERIKKODU value to the posted data, so saved option
    /// rows belong to the selected content.
    /// </summary>
    void ActiveDataSource_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("ICERIKKODU", ActiveContentCode);
    }

    #endregion

    /// <summary>
    /// The guid and the DM and processor type names are set before Navigate, so the Current fetch
    /// uses them.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        this.ActiveDataSource.ROPGuid = this.fguid;
        ActiveDataSource.DMTypeName = "Dorlevel.DM.Core.CRM.CRMANKICERIKEDM, RCBusiness";
        ActiveDataSource.DALProcessorTypeName = "Dorlevel.BLL.Core.CRM.SurveyContentProcessor, RCBusiness";
        ActiveDataSource.Navigate(DBNavigation.Current);
    }

    #endregion

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LangBagExt.AddObjectPropRes(OptionsStrGrid.Grid.Columns[0].Header, new LanguageResource(42, 1142), "Caption");//"Seçenek Kodu"
        LangBagExt.AddObjectPropRes(OptionsStrGrid.Grid.Columns[1].Header, new LanguageResource(42, 1157), "Caption");//"Ağırlığı"
        LangBagExt.AddObjectPropRes(OptionsStrGrid.Grid.Columns[2].Header, new LanguageResource(42, 1158), "Caption");//"Seçenek"
    }

    /// <summary>
    /// AddNodeToGrid reads the selection inputs, so ClearOptionComp has to come after it. In
    /// between, the data source is switched to Update.
    /// </summary>
    protected void btnKaydet_Click(object sender, EventArgs e)
    {
        AddNodeToGrid(true, null);
        ActiveDataSource.Navigate(DBNavigation.Update);
        ClearOptionComp();
    }

    /// <summary>
    /// Sends all pending grid changes through the data source.
    /// </summary>
    protected void btnTumKaydet_Click(object sender, EventArgs e)
    {
        ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
    }

    protected void btnChild_Click(object sender, EventArgs e)
    {
        ActiveDataSource.Navigate(DBNavigation.Current);
    }

    protected void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("TBLCRMANKSECENEK");
    }

    #region IDataFlow Members
    /// <summary>
    /// Returns the five flow steps, each built from a module 42 language resource.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> _dFlow = new List<PFVData>();
        _dFlow.Add(new PFVData(new LanguageResource(42, 1462)));
        _dFlow.Add(new PFVData(new LanguageResource(42, 1464)));
        _dFlow.Add(new PFVData(new LanguageResource(42, 1466)));
        _dFlow.Add(new PFVData(new LanguageResource(42, 1468)));
        _dFlow.Add(new PFVData(new LanguageResource(42, 1470)));

        return _dFlow;
    }

    /// <summary>
    /// Expects the guid at index 0 and the content code at index 1. A null entry leaves the
    /// matching value unchanged. Assigning a code also reloads the option grid.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (RCCoreLib.Assigned(partData))
        {
            if (RCCoreLib.Assigned(partData[0]))
            {
                fguid = partData[0].ToString();
            }
            if (RCCoreLib.Assigned(partData[1]))
            {
                ActiveContentCode = partData[1].ToString();
                ReloadOptions(ActiveContentCode);
            }
        }

    }
    #endregion
}
