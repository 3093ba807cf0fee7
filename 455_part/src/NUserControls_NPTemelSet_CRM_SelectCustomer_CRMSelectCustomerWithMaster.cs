/*
 * A web user control that shows a paged, filterable, read-only customer grid and passes the chosen
 * customer code to other detail parts on the page. On form load it builds the grid filter from
 * three sources: a restriction for external users, a filter kept in view state, and an optional
 * filter returned by the OnGetCustomSQLFilter subscriber. It then configures the grid and wires
 * its cell-button, column-visibility and column-width events. A clicked cell button stores the
 * row's customer code in view state, where GetData exposes it to the data flow, and opens or feeds
 * detail parts depending on which button was pressed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.Core.CRM;
using Dorlevel.Core.Customer;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Framework;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.UI;


[BWFProgram(1)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_SelectCustomer_CRMSelectCustomerWithMaster : RCXGridUserControl<Dorlevel.UIService.Core.Customer.TumCaSabitGridUI, UICaSabitPOPS>, IDualDataProcess, IDataFlow
{
    /// <summary>
    /// Stays null unless doExtFilterOperations adds a condition; being a plain field, it is rebuilt
    /// on every load rather than kept across postbacks.
    /// </summary>
    private SQLFilter extCond = null;
    private List<string> filteredColumns = new List<string>();
    //String Constants
    private const string MENU_MODE_EXPAND = "expand";
    private const string MENU_MODE_COLLAPSE = "collapse";

    /// <summary>
    /// Command arguments of the grid cell buttons; the last two also serve as key names for looking
    /// up the button columns whose visibility depends on the target part.
    /// </summary>
    private const string SELECT_CUSTOMER = "SelectCustomer";
    private const string TO_CAND_OPP_LIST = "SelectCandOppList";
    private const string TO_ACT_LIST = "SelectActivityList";

    /// <summary>
    /// Static, so the first instance fills it and every later instance in the process reuses it;
    /// maps a column name to a width in points.
    /// </summary>
    private static Hashtable fCustomWidthList = null;

    protected LanguageBagExtender RcLangBagExt;
    protected HtmlTableCell tdGrid;
    protected UpdatePanel u;

    /// <summary>
    /// Filled by DoAddManualLanguageResource; reads return an empty string until a value is stored.
    /// </summary>
    private string WarningPrm_Caption
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["WarningPrm_Caption"]) ? ViewState["WarningPrm_Caption"].ToString() : string.Empty; }
        set { ViewState["WarningPrm_Caption"] = value; }
    }
    private string WarningPrm_Message
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["WarningPrm_Message"]) ? ViewState["WarningPrm_Message"].ToString() : string.Empty; }
        set { ViewState["WarningPrm_Message"] = value; }
    }
    /// <summary>
    /// Kept in view state so it survives postbacks; a null read means no custom filter is combined
    /// in ApplyFiltersToCustomerGrid.
    /// </summary>
    private SQLFilter CustomGridFilter
    {
        get { return (SQLFilter)ViewState["fCustomGridFilter"]; }
        set { ViewState["fCustomGridFilter"] = value; }
    }
    /// <summary>
    /// Set by the last clicked cell button and kept in view state so GetData can still return it on
    /// later requests.
    /// </summary>
    private string currentCustCode
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["CurrentCustCode"]) ? ViewState["CurrentCustCode"].ToString() : string.Empty; }
        set { ViewState["CurrentCustCode"] = value; }
    }
    /// <summary>
    /// Id of the detail part that GridClickCellButton and NewCustomer activate; DoBindLocalActions
    /// offers the NewCustomer action only when this is "dpartCustReg".
    /// </summary>
    public string CustRegDPartId
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["CustRegDPartId"]) ? ViewState["CustRegDPartId"].ToString() : string.Empty; }
        set { ViewState["CustRegDPartId"] = value; }
    }

    #region Layout
    /// <summary>
    /// Building the tree here means the child controls exist before view state and postback events
    /// are processed.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildControlTree();
    }
    private void BuildControlTree()
    {
        RcLangBagExt = new LanguageBagExtender();
        RcLangBagExt.ID = "RcLangBagExt";
        Controls.Add(RcLangBagExt);

        u = new UpdatePanel();
        u.ID = "u";
        // The grid container is created through this template when the update panel instantiates
        // its content, which is what assigns tdGrid for GetGridParentControl.
        u.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildGridContainer));
        Controls.Add(u);
    }
    private void BuildGridContainer(Control container)
    {
        container.Controls.Add(new LiteralControl("<table style=\"width: 100%\"><tr>"));
        tdGrid = new HtmlTableCell("td");
        tdGrid.ID = "tdGrid";
        tdGrid.Attributes["style"] = "width: 100%; border: 2px; vertical-align: top";
        container.Controls.Add(tdGrid);
        container.Controls.Add(new LiteralControl("</tr></table>"));
    }
    #endregion

    /// <summary>
    /// CommandName carries the row's customer code and CommandArgument names the button. For
    /// example, with argument "SelectActivityList" and code "C001", dpartCustReg receives C001
    /// through SetData if it can be displayed, then ActHist is activated with C001. An unknown
    /// argument still overwrites currentCustCode but triggers nothing else.
    /// </summary>
    private void GridClickCellButton(object sender, System.Web.UI.WebControls.CommandEventArgs cmdArgs)
    {
        currentCustCode = cmdArgs.CommandName;
        switch (cmdArgs.CommandArgument.ToString())
        {
            case SELECT_CUSTOMER:
                if (Dorlevel.Core.RCCoreLib.Assigned(ActiveDPartManager.FindDPart(this.CustRegDPartId)))
                    ActiveDPartManager.ActivateDPart(this.CustRegDPartId, currentCustCode);
                break;
            case TO_CAND_OPP_LIST:
                if (ActiveDPartManager.CheckDisplayCondition("dpartCustReg"))
                    ActiveDPartManager.FindDPart("dpartCustReg").SetData(currentCustCode);
                if (ActiveDPartManager.CheckDisplayCondition("dpartCandOppList"))
                    ActiveDPartManager.ActivateDPart("dpartCandOppList", currentCustCode);
                break;
            case TO_ACT_LIST:
                if (ActiveDPartManager.CheckDisplayCondition("dpartCustReg"))
                    ActiveDPartManager.FindDPart("dpartCustReg").SetData(currentCustCode);
                if (ActiveDPartManager.CheckDisplayCondition("ActHist"))
                    ActiveDPartManager.ActivateDPart("ActHist", currentCustCode);
                break;
        }
    }
    private bool isExternalUser
    {
        get
        {
            // The value is fetched through the page cache under a key built from the user
            // information key; the BLL call is the factory used to produce it.
            return Convert.ToBoolean(RCWEBCoreLib.GetPageCacheValue(Page, LogonDetail.UserInformationKey + "isExternalUser", () => InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_USERS, "IsCurrCRMUserExternal")));        
        }
    }
    /// <summary>
    /// For external users, limits the grid to customer codes that appear in the activity,
    /// opportunity or visibility tables; otherwise extCond is left untouched.
    /// </summary>
    private void doExtFilterOperations()
    {
        List<SQLInStatement> orConditions = new List<SQLInStatement>();
        if (isExternalUser)
            orConditions.Add(new SQLInStatement("CARI_KOD", "(SELECT DISTINCT CARI_KOD FROM CRMADAYSEC) UNION (SELECT DISTINCT CARI_KOD FROM CRMFIRSATSEC) UNION (SELECT CARI_KODU FROM TBLCARIGORUNURLUK WITH(NOLOCK))"));

        if (orConditions.Count > 0)
            extCond = new SQLOrGroup(orConditions.ToArray());
    }
    /// <summary>
    /// With neither filter present, Filters becomes null; with both, an AND group of the two; with
    /// one, an AND group holding only that one. The subscriber's filter then either becomes Filters
    /// directly or is appended to the group. The as-cast works because every non-null result of the
    /// first step is an SQLAndGroup.
    /// </summary>
    private void ApplyFiltersToCustomerGrid(RCDataSource activeDataSource, SQLFilter customFilter, SQLFilter externalUserFilter)
    {
        if (Dorlevel.Core.RCCoreLib.NotAssigned(externalUserFilter) && Dorlevel.Core.RCCoreLib.NotAssigned(customFilter))
            activeDataSource.Filters = null;
        else if (Dorlevel.Core.RCCoreLib.Assigned(externalUserFilter) && Dorlevel.Core.RCCoreLib.Assigned(customFilter))
            activeDataSource.Filters = new SQLAndGroup(externalUserFilter, customFilter);
        else if (Dorlevel.Core.RCCoreLib.Assigned(externalUserFilter))
            activeDataSource.Filters = new SQLAndGroup(externalUserFilter);
        else if (Dorlevel.Core.RCCoreLib.Assigned(customFilter))
            activeDataSource.Filters = new SQLAndGroup(customFilter);

        if (Dorlevel.Core.RCCoreLib.Assigned(OnGetCustomSQLFilter))
        {
            var fGridFilter = OnGetCustomSQLFilter();
            if (Dorlevel.Core.RCCoreLib.Assigned(fGridFilter))
            {
                if (Dorlevel.Core.RCCoreLib.NotAssigned(activeDataSource.Filters))
                    activeDataSource.Filters = fGridFilter;
                else
                    (activeDataSource.Filters as SQLAndGroup).Filters.Add(fGridFilter);
            }
        }            
    }
    /// <summary>
    /// Stores whether the search editor is expanded through the BLL; any client argument other than
    /// the two menu modes is ignored.
    /// </summary>
    private void cbhCollapseExpandSearchEdit_OnServerCallBack(object sender, EventArgs e)
    {
        var eC = e as CallBackEventArgs;
        switch (eC.ClientArgs)
        {
            case MENU_MODE_COLLAPSE:
                InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRMCommonBLL, "SetCustoSelectSearchEditExpanded", false);
                break;
            case MENU_MODE_EXPAND:
                InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRMCommonBLL, "SetCustoSelectSearchEditExpanded", true);
                break;
            default:
                break;
        }
    }
    public event OnGetCustomSQLFilterEvent OnGetCustomSQLFilter;
    /// <summary>
    /// The filters are applied before the grid is configured. The handlers are attached on every
    /// load, since the grid is set up anew for each request.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        doExtFilterOperations();
        ApplyFiltersToCustomerGrid(ActiveDataSource, CustomGridFilter, extCond);
        ActiveDataSource.PageSize = 15;
        Grid.GridColumnsPOPs = new List<Dorlevel.Core.UI.NECOPOP>(UIObject.GridColumns);
        Grid.AllowEditing = false;
        Grid.AllowFiltering = true;
        Grid.AllowPaging = true;
        Grid.Width = System.Web.UI.WebControls.Unit.Percentage(100);
        Grid.ClickCellButton += new EventHandler<System.Web.UI.WebControls.CommandEventArgs>(GridClickCellButton);
        Grid.OnColumnVisible += Grid_OnColumnVisible;
        Grid.OnColumnSize += Grid_OnColumnSize;
        EnsureGridCustomWidthList();
    }
    /// <summary>
    /// Only columns listed in fCustomWidthList get a width. For example, the customer code column
    /// gets 65 points, while any other column leaves args.Width unchanged.
    /// </summary>
    void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        if (Dorlevel.Core.RCCoreLib.Assigned(fCustomWidthList[args.DataFieldName]))
            args.Width = System.Web.UI.WebControls.Unit.Point((int)fCustomWidthList[args.DataFieldName]);
    }
    /// <summary>
    /// Hides the opportunity-list button column when dpartCandOppList cannot be displayed, and the
    /// activity button column when ActHist cannot; all other columns keep their visibility.
    /// </summary>
    void Grid_OnColumnVisible(NBoundField ugc)
    {
        if (ugc.DataField == UIObject.GridColumns.POPfromKeyName(TO_CAND_OPP_LIST).ColumnName)
        {
            ugc.Hidden = ActiveDPartManager.CheckDisplayCondition("dpartCandOppList") ? false : true;
            return;
        }

        if (ugc.DataField == UIObject.GridColumns.POPfromKeyName(TO_ACT_LIST).ColumnName)
        {
            ugc.Hidden = ActiveDPartManager.CheckDisplayCondition("ActHist") ? false : true;
            return;
        }
    }
    /// <summary>
    /// Fills the shared width table only when it is still unset, resolving the key names to real
    /// column names through UIObject.
    /// </summary>
    private void EnsureGridCustomWidthList()
    {
        if (Dorlevel.Core.RCCoreLib.NotAssigned(fCustomWidthList))
        {
            fCustomWidthList = new Hashtable();
            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("CustomerCode").ColumnName] = 65;
            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("CustomerProvince").ColumnName] = 60;
            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("CountryCode").ColumnName] = 60;
            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("TaxDept").ColumnName] = 200;
        }
    }
    #region IUserControl
    /// <summary>
    /// Places the grid inside the table cell built by BuildGridContainer, so it renders inside the
    /// update panel.
    /// </summary>
    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        return tdGrid.Controls;
    }
    #endregion
    #region Language Bag
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        List<LanguageResource> ResRequestAsc = new List<LanguageResource>();
        ResRequestAsc.Add(new LanguageResource(187));
        ResRequestAsc.Add(new LanguageResource(42, 1634));
        // Results come back in request order, so index 0 is the caption resource and index 1 is
        // the message resource.
        string[] callbackScript = LanguageContext.GetResources(LogonDetail, ResRequestAsc);
        WarningPrm_Caption = callbackScript[0];
        WarningPrm_Message = callbackScript[1];
    }
    #endregion
    #region Server Actions Region
    /// <summary>
    /// Adds the NewCustomer action only when the registration part exists and its id is exactly
    /// "dpartCustReg"; the same language resource is used for both the description and the group.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> actionList = new List<UIAction>(base.DoBindLocalActions());
        if (Dorlevel.Core.RCCoreLib.Assigned(ActiveDPartManager.FindDPart(this.CustRegDPartId)) && this.CustRegDPartId.Equals("dpartCustReg"))
        {
            Dictionary<string, UIActionData> actionDataList = new Dictionary<string, UIActionData>();
            UIActionData newCustomerData = new UIActionData("NewCustomer");
            newCustomerData.Description = new LanguageResource(42, 1566);
            newCustomerData.Group = new LanguageResource(42, 1566);
            actionDataList.Add("NewCustomer", newCustomerData);

            this.AddActionList(actionList, actionDataList, "NewCustomer");
        }
        return actionList;
    }
    /// <summary>
    /// Activates the registration part with an empty customer code instead of a selected one.
    /// </summary>
    public void NewCustomer()
    {
        if (Dorlevel.Core.RCCoreLib.Assigned(ActiveDPartManager.FindDPart(this.CustRegDPartId)))
            ActiveDPartManager.ActivateDPart(this.CustRegDPartId, "", true);
    }
    #endregion

    #region IDualDataProcess Members
    /// <summary>
    /// Binds the grid using the data source and filters prepared in DoFormLoad.
    /// </summary>
    public void DoExternalDataBind()
    {
        Grid.DataBind();
    }
    #endregion

    #region IDataFlow Members

    /// <summary>
    /// The key is matched case-insensitively; any other key yields null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return this.currentCustCode;
        return null;
    }

    /// <summary>
    /// Declares the data-flow tree: one customer-code node with a single child, which itself has
    /// one child.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> list = new List<PFVData>();
        PFVData customerCode = new PFVData(new LanguageResource(42, 1599));
        PFVData customerSelected = new PFVData(new LanguageResource(42, 1911));
        customerSelected.Childs.Add(new PFVData(new LanguageResource(42, 1912)));
        customerCode.Childs.Add(customerSelected);
        list.Add(customerCode);
        return list;
    }

    #endregion
}

/// <summary>
/// Subscribers return an extra filter for the grid; a null return adds nothing.
/// </summary>
public delegate SQLFilter OnGetCustomSQLFilterEvent();
