using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;

[BWFModule(42)]
[BWFProgram(1)]
public class NUserControls_NPTemelSet_CRM_CRMSelectCustomer : RCGridUserControl<TumCaSabitGridUI, UICaSabitPOPS>, IDualDataProcess, IDataFlow
{
    private const string MENU_MODE_EXPAND = "expand";
    private const string MENU_MODE_COLLAPSE = "collapse";

    protected LanguageBagExtender RcLangBagExt;
    protected RCCallBackHelper cbhCollapseExpandSearchEdit;
    protected System.Web.UI.WebControls.Image imgExpandSearchEditor;
    protected System.Web.UI.WebControls.Panel pnlCollapsedSearchEditor;
    protected System.Web.UI.WebControls.Image imgCollapseSearchEditor;
    protected NUserControls_NPCommon_SearchEditor Se;
    protected System.Web.UI.WebControls.Button btnResetFilter;
    protected System.Web.UI.WebControls.Button btnFilterCustomers;
    protected System.Web.UI.WebControls.Panel pnlSearchEditor;
    protected System.Web.UI.WebControls.Panel pnlExpandedSearchEditor;
    protected HtmlTableCell tdGrid;

    private SQLFilter extCond;
    private List<string> filteredColumns = new List<string>();

    private string WarningPrm_Caption
    {
        get
        {
            if (!RCCoreLib.Assigned(ViewState["WarningPrm_Caption"]))
                return string.Empty;
            return ViewState["WarningPrm_Caption"].ToString();
        }
        set { ViewState["WarningPrm_Caption"] = value; }
    }

    private string WarningPrm_Message
    {
        get
        {
            if (!RCCoreLib.Assigned(ViewState["WarningPrm_Message"]))
                return string.Empty;
            return ViewState["WarningPrm_Message"].ToString();
        }
        set { ViewState["WarningPrm_Message"] = value; }
    }

    private SQLFilter CustomGridFilter
    {
        get { return (SQLFilter)ViewState["fCustomGridFilter"]; }
        set { ViewState["fCustomGridFilter"] = value; }
    }

    private string currentCustCode
    {
        get
        {
            if (!RCCoreLib.Assigned(ViewState["CurrentCustCode"]))
                return string.Empty;
            return ViewState["CurrentCustCode"].ToString();
        }
        set { ViewState["CurrentCustCode"] = value; }
    }

    private bool IsSearchEditorExpanded { get; set; }

    public string CustRegDPartId
    {
        get
        {
            if (!RCCoreLib.Assigned(ViewState["CustRegDPartId"]))
                return string.Empty;
            return ViewState["CustRegDPartId"].ToString();
        }
        set { ViewState["CustRegDPartId"] = value; }
    }

    private bool isExternalUser
    {
        get
        {
            return Convert.ToBoolean(RCWEBCoreLib.GetPageCacheValue<object>(Page, LogonDetail.UserInformationKey + "isExternalUser",
                new ResultAction<object>(() => InvokeBll(Catalogs.BLL.Core.CRM.CRM_USERS, "IsCurrCRMUserExternal"))));
        }
    }

    private void GridClickCellButton(object sender, CellEventArgs cellArgs, System.Web.UI.WebControls.CommandEventArgs cmdArgs)
    {
        currentCustCode = cmdArgs.CommandName;
        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart(CustRegDPartId)))
            ActiveDPartManager.ActivateDPart(CustRegDPartId, new object[] { currentCustCode });
    }

    private void doExtFilterOperations()
    {
        List<SQLInStatement> conditions = new List<SQLInStatement>();
        if (isExternalUser)
        {
            conditions.Add(new SQLInStatement("CARI_KOD", "SELECT DISTINCT CARI_KOD FROM CRMADAYSEC"));
            conditions.Add(new SQLInStatement("CARI_KOD", "SELECT DISTINCT CARI_KOD FROM CRMFIRSATSEC"));
        }
        if (conditions.Count > 0)
            extCond = new SQLOrGroup(conditions.ToArray());
    }

    private void doCustomFilterOperations()
    {
        if (RCCoreLib.Assigned(Se))
            CustomGridFilter = Se.GetSQLFilter();
    }

    private void ApplyFiltersToCustomerGrid(RCDataSource activeDataSource, SQLFilter customFilter, SQLFilter externalUserFilter)
    {
        if (RCCoreLib.NotAssigned(externalUserFilter) && RCCoreLib.NotAssigned(customFilter))
        {
            activeDataSource.Filters = null;
            return;
        }
        if (RCCoreLib.Assigned(externalUserFilter) && RCCoreLib.Assigned(customFilter))
        {
            activeDataSource.Filters = new SQLAndGroup(new SQLFilter[] { externalUserFilter, customFilter });
            return;
        }
        if (RCCoreLib.Assigned(externalUserFilter))
        {
            activeDataSource.Filters = new SQLAndGroup(new SQLFilter[] { externalUserFilter });
            return;
        }
        if (RCCoreLib.Assigned(customFilter))
            activeDataSource.Filters = new SQLAndGroup(new SQLFilter[] { customFilter });
    }

    private void cbhCollapseExpandSearchEdit_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs args = e as CallBackEventArgs;
        switch (args.ClientArgs)
        {
            case MENU_MODE_COLLAPSE:
                InvokeBll(Catalogs.BLL.Core.CRM.CRMCommonBLL, "SetCustoSelectSearchEditExpanded", new object[] { false });
                break;
            case MENU_MODE_EXPAND:
                InvokeBll(Catalogs.BLL.Core.CRM.CRMCommonBLL, "SetCustoSelectSearchEditExpanded", new object[] { true });
                break;
        }
    }

    private void CheckSearchEditorDispMode(bool expanded)
    {
        if (expanded)
        {
            pnlExpandedSearchEditor.Style.Add(HtmlTextWriterStyle.Display, "block");
            pnlCollapsedSearchEditor.Style.Add(HtmlTextWriterStyle.Display, "none");
            return;
        }
        pnlCollapsedSearchEditor.Style.Add(HtmlTextWriterStyle.Display, "block");
        pnlExpandedSearchEditor.Style.Add(HtmlTextWriterStyle.Display, "none");
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        filteredColumns.AddRange(new string[] { "CARI_KOD", "CARI_ISIM", "CARI_IL", "CARI_ILCE", "CARI_ADRES" });
        Se.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes.UIClass;
        Se.UISearchClassType = typeof(TumCaSabitGridUI);
        Se.DrawInnerControl(filteredColumns);
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        IsSearchEditorExpanded = (bool)InvokeBll(Catalogs.BLL.Core.CRM.CRMCommonBLL, "GetCustoSelectSearchEditExpanded");
        CheckSearchEditorDispMode(IsSearchEditorExpanded);

        string scriptKey = ClientID + "SEJs";
        StringBuilder script = new StringBuilder();
        script.Append("$addHandler(document, 'keydown', function() { OnKeyPressed(event,'" + btnFilterCustomers.ClientID + "','" + btnResetFilter.ClientID + "'); }); ");
        script.Append("function OnKeyPressed(event, applyBtnId, resetBtnId) ");
        script.Append("{");
        script.Append("var evtobj=window.event? event : e;");
        script.Append("var unicode=evtobj.charCode? evtobj.charCode : evtobj.keyCode;");
        script.Append("if(evtobj.ctrlKey){");
        script.Append("if(unicode==65){");
        script.Append("var button=$get(applyBtnId);");
        script.Append("if (button!=null) { button.focus(); button.click(); }");
        script.Append("}");
        script.Append("if(unicode==67){");
        script.Append("var button=$get(resetBtnId);");
        script.Append("if (button!=null) { button.focus(); button.click(); }");
        script.Append("}");
        script.Append("}");
        script.Append("}");
        script.AppendFormat("$addHandler($get('{0}'), 'click',", imgCollapseSearchEditor.ClientID);
        script.Append("function() {");
        script.AppendFormat("$get('{0}').style.display='none';", pnlExpandedSearchEditor.ClientID);
        script.AppendFormat("$get('{0}').style.display='block';", pnlCollapsedSearchEditor.ClientID);
        script.Append("doCollapseExpandSearchEditor('collapse', this);});");
        script.AppendFormat("$addHandler($get('{0}'), 'click',", imgExpandSearchEditor.ClientID);
        script.Append("function() {");
        script.AppendFormat("$get('{0}').style.display='none';", pnlCollapsedSearchEditor.ClientID);
        script.AppendFormat("$get('{0}').style.display='block';", pnlExpandedSearchEditor.ClientID);
        script.Append("doCollapseExpandSearchEditor('expand', this);});");
        ScriptManager.RegisterStartupScript(this, GetType(), scriptKey, script.ToString(), true);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        cbhCollapseExpandSearchEdit.OnServerCallBack += cbhCollapseExpandSearchEdit_OnServerCallBack;
        cbhCollapseExpandSearchEdit.ClientFunction = "doCollapseExpandSearchEditor";
        doExtFilterOperations();
        ApplyFiltersToCustomerGrid(ActiveDataSource, CustomGridFilter, extCond);
        ActiveDataSource.PageSize = 15;
        Grid.GridColumnsPOPs = new List<NECOPOP>(UIObject.GridColumns);
        Grid.AllowDelete = false;
        Grid.AllowFiltering = true;
        Grid.AllowUpdate = false;
        Grid.AllowPaging = true;
        Grid.AllowGrouping = false;
        Grid.AllowColSizing = true;
        Grid.AllowColMoving = true;
        Grid.Width = System.Web.UI.WebControls.Unit.Percentage(100d);
        Grid.Height = System.Web.UI.WebControls.Unit.Pixel(400);
        Grid.ClickCellButton += new RCGrid.ClickCellButtonHandler(GridClickCellButton);
    }

    protected void btnFilterCustomers_Click(object sender, EventArgs e)
    {
        doExtFilterOperations();
        doCustomFilterOperations();
        ApplyFiltersToCustomerGrid(ActiveDataSource, CustomGridFilter, extCond);
        ActiveDataSource.Navigate(DBNavigation.First);
    }

    protected void btnResetFilter_Click(object sender, EventArgs e)
    {
        CustomGridFilter = null;
        Se.ClearFilter();
        ApplyFiltersToCustomerGrid(ActiveDataSource, CustomGridFilter, extCond);
        ActiveDataSource.Navigate(DBNavigation.First);
    }

    protected override ControlCollection GetGridParentControl()
    {
        return tdGrid.Controls;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        List<LanguageResource> resources = new List<LanguageResource>();
        resources.Add(new LanguageResource(187));
        resources.Add(new LanguageResource(42, 1634));
        string[] texts = LanguageContext.GetResources(LogonDetail, resources);
        WarningPrm_Caption = texts[0];
        WarningPrm_Message = texts[1];
        RcLangBagExt.AddObjectPropRes(Se, new LanguageResource(42, 1902), "Caption");
        RcLangBagExt.AddControlPropRes(btnFilterCustomers, new LanguageResource(3820), "Text");
        RcLangBagExt.AddControlPropRes(Se, new LanguageResource(3820), "Caption");
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> actions = new List<UIAction>(base.DoBindLocalActions());
        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart(CustRegDPartId)) && CustRegDPartId.Equals("dpartCustReg"))
        {
            Dictionary<string, UIActionData> actionData = new Dictionary<string, UIActionData>();
            UIActionData newCustomer = new UIActionData("NewCustomer");
            newCustomer.Description = new LanguageResource(42, 1566);
            newCustomer.Group = new LanguageResource(42, 1566);
            actionData.Add("NewCustomer", newCustomer);
            AddActionList(actions, actionData, "NewCustomer");
        }
        return actions;
    }

    public void NewCustomer()
    {
        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart(CustRegDPartId)))
            ActiveDPartManager.ActivateDPart(CustRegDPartId, new object[] { string.Empty, true });
    }

    public object GetData(string dataKey)
    {
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return currentCustCode;
        return null;
    }

    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> flowList = new List<PFVData>();
        PFVData root = new PFVData(new LanguageResource(42, 1599));
        PFVData child = new PFVData(new LanguageResource(42, 1911));
        child.Childs.Add(new PFVData(new LanguageResource(42, 1912)));
        root.Childs.Add(child);
        flowList.Add(root);
        return flowList;
    }
}
