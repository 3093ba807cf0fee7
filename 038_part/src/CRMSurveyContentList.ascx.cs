/*
 * A paged, full-width grid lists survey content rows filtered by the active survey code. On load,
 * a subscriber to OnContentListProperty can set the page size, and cell button clicks are hooked.
 * SetData stores the survey code in ViewState, and that rebuilds the ANKETKODU equality filter. A
 * SELECTCONTENT click opens the "DPSurvContent" part with that code and the clicked command name.
 */
using System;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.POPS.Core.CRM;

[BWFModule(42)]
[BWFProgram(62)]
public partial class
    NUserControls_NPTemelSet_CRM_SurveyContentDefGrid : Dorlevel.WEB.UserControls.Common.RCXGridUserControl
        <CRMAnketIcerikBilgiGridUI, CRMAnketIcerikBilgiPOPS>, IDataProcess, IDualDataProcess
{
    #region Form Events

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // The base load runs before the grid settings are applied.
        base.DoFormLoad(sender, e);
        SetGridProperties();
    }

    #endregion

    #region Component Events and Overrides

    private void SetGridProperties()
    {
        Grid.AllowPaging = true;
        Grid.Width = System.Web.UI.WebControls.Unit.Percentage(100);

        // The page size is left unchanged when no handler is attached. Otherwise only DataPageSize
        // is read back from the args.
        if (OnContentListProperty != null)
        {
            ContentListEventArgs args = new ContentListEventArgs();
            OnContentListProperty(args);
            ActiveDataSource.PageSize = args.DataPageSize;
        }

        Grid.ClickCellButton += new EventHandler<System.Web.UI.WebControls.CommandEventArgs>(Grid_ClickCellButton);
    }

    void Grid_ClickCellButton(object sender, System.Web.UI.WebControls.CommandEventArgs e)
    {
        // Upper-casing makes the match case-insensitive, so "selectContent" also matches. Any
        // other argument does nothing.
        switch (e.CommandArgument.ToString().ToUpper())
        {
            case "SELECTCONTENT":
                ActiveDPartManager.ActivateDPart("DPSurvContent", activeSurveyCode, e.CommandName);
                break;
            default:
                break;
        }
    }

    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }

    #endregion

    #region Public Members and Events

    public event OnContentListPropertyEvent OnContentListProperty;

    #endregion

    #region Private Members

    protected string activeSurveyCode
    {
        get
        {
            // Returns an empty string until a code has been stored.
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "ActiveSurveyCode", string.Empty);
        }
        set
        {
            ViewState["ActiveSurveyCode"] = value;
            // Each assignment rebuilds the data source filter, so the grid always follows the
            // stored code.
            setDSFilter();
        }
    }
    
    private void setDSFilter()
    {
        ActiveDataSource.Filters = new Dorlevel.Database.SQLQuery.SQLCondition("ANKETKODU",Dorlevel.Database.SQLQuery.SQLOperator.Equal,activeSurveyCode);
    }
    
    #endregion

    #region IDualDataProcess Members

    public void SetData(params object[] partData)
    {
        if (Dorlevel.Core.RCCoreLib.ValidArray(partData))
        {
            // When ValidArray accepts the array, only the first element is used, cast to string.
            activeSurveyCode = (string)partData[0];
        }
    }

    public object GetData(string dataKey)
    {
        // The key is compared ignoring case. Any other key returns an empty string.
        if (dataKey.Equals("ActiveSurveyCode", StringComparison.InvariantCultureIgnoreCase)) return activeSurveyCode;
        else return string.Empty;
    }

    #endregion
}

public class ContentListEventArgs : EventArgs
{
    public bool ShowAsHTMLTable;
    public bool ShowToolBox;
    public int DataPageSize;
}

public delegate void OnContentListPropertyEvent(ContentListEventArgs args);
