/*
 * Shows a paged grid of customer CRM state records and lets the user open one or start a new one.
 * Two radio lists, for type (candidate, opportunity, all) and for state (open, closed, all), plus
 * an all-customers checkbox decide which data model and filter tree DataBindToGrid puts on the
 * active data source. Each change handler then rebinds the grid. Clicking a cell button or calling
 * NewCustomer stores a customer code in view state and activates the "dpartCustReg" part with it,
 * and GetData hands that code out under "CustomerCode". For external users the all-customers row
 * is hidden, and the filters are always applied.
 */
using System;
using System.Web;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Collections;
#region Temel Import
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.UIService;
using Dorlevel.WEB.UserControls.Common;
using static Dorlevel.Catalog.Catalogs.BLL.Core;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using Dorlevel.WEB.UI.Part;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.Core.CRM.UI;
#endregion
using Dorlevel.Database.SQLQuery;
using static Dorlevel.Core.RCCoreLib;
using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using static Dorlevel.Catalog.Catalogs.BLL.Core.CRM;

[BWFModule(42)]
[BWFProgram(1)]
public partial class NUserControls_NPTemelSet_CRM_CRMSelectCustomer : RCXGridUserControl<Dorlevel.UIService.Core.CRM.CariCRMDurumGridUI, Dorlevel.POPS.Core.CRM.UICariCRMDurumPOPS>, IDualDataProcess, IDataFlow
{

    /// <summary>
    /// Texts for the Open and Close items of the state list, attached in
    /// DoAddManualLanguageResource at the indexes given by CandOppCloseDateState.
    /// </summary>
    private readonly LanguageResource rbListItem_0_LR = new LanguageResource(42, 184);
    private readonly LanguageResource rbListItem_1_LR = new LanguageResource(42, 185);

    /// <summary>
    /// Shared by the "All" item of both radio lists.
    /// </summary>
    private readonly LanguageResource rbListItemAll_LR = new LanguageResource(42, 602);
    private readonly LanguageResource candLR = new LanguageResource(42, 106);
    private readonly LanguageResource oppLR = new LanguageResource(42, 107);
    private readonly LanguageResource typeLR = new LanguageResource(42, 601);
    private readonly LanguageResource stateLR = new LanguageResource(42, 151);


    #region Custom Authorization Properties
    protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }

    /// <summary>
    ///  Web assemblysinde ASP.global_asax. Bu tanımlama olmadandan Application key atamaları yapılamıyor.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    #endregion


 


    #region Helpers

    private string WarningPrm_Caption
    {
        // Kept in view state so the text loaded in DoAddManualLanguageResource is still there when
        // NewCustomer runs on a later postback; reads as an empty string until set.
        get { return RCCoreLib.Assigned(ViewState[nameof(WarningPrm_Caption)]) ? ViewState[nameof(WarningPrm_Caption)].ToString() : string.Empty; }
        set { ViewState[nameof(WarningPrm_Caption)] = value; }
    }

    private string WarningPrm_Message
    {
        get { return RCCoreLib.Assigned(ViewState[nameof(WarningPrm_Message)]) ? ViewState[nameof(WarningPrm_Message)].ToString() : string.Empty; }
        set { ViewState[nameof(WarningPrm_Message)] = value; }
    }


    /// <summary>
    /// Stored in view state under a literal key; reads as an empty string when unset.
    /// </summary>
    public string CustRegDPartId
    {
        get { return RCCoreLib.Assigned(ViewState["CustRegDPartId"]) ? ViewState["CustRegDPartId"].ToString() : string.Empty; }
        set { ViewState["CustRegDPartId"] = value; }
    }

    /// <summary>
    /// Code of the customer last clicked or generated, kept in view state so GetData can return it
    /// on later requests.
    /// </summary>
    private string currentCustCode
    {
        get { return RCCoreLib.Assigned(ViewState["CurrentCustCode"]) ? ViewState["CurrentCustCode"].ToString() : string.Empty; }
        set { ViewState["CurrentCustCode"] = value; }
    }
    #endregion

    #region Database
    /// <summary>
    /// Set Data 
    /// </summary>
    private void DataBindToGrid()
    {
        Trace.Write("Data Binding Started!");
        // Conditions collected here are ANDed together at the end; each of the three type branches
        // adds at least one.
        List<SQLFilter> lstFilter = new List<SQLFilter>();

        // Filters apply unless an internal user has checked all customers; an external user is
        // filtered even if the box is checked.
        if (!chbAllCustomers.Checked || isExternalUser)
        {
            ActiveDataSource.DMTypeName = CRM_UICARICRMDURUMSECDM;

            // Example: Candidate with state Open gives ADAYMI='A' AND ADAYACIK='O'; with state All
            // only ADAYMI='A' remains.
            if (rbListType.SelectedIndex == (int)SearchType.Candidate)
            {
                lstFilter.Add(new SQLCondition("ADAYMI", SQLOperator.Equal, 'A'));
                if (rbListState.SelectedIndex == (int)CandOppCloseDateState.OpenDate)
                    lstFilter.Add(new SQLCondition("ADAYACIK", SQLOperator.Equal, 'O'));
                else if (rbListState.SelectedIndex == (int)CandOppCloseDateState.CloseDate)
                    lstFilter.Add(new SQLCondition("ADAYKAPALI", SQLOperator.Equal, 'C'));
            }
            else if (rbListType.SelectedIndex == (int)SearchType.Opportunity)
            {
                lstFilter.Add(new SQLCondition("FIRSATMI", SQLOperator.Equal, 'F'));
                if (rbListState.SelectedIndex == (int)CandOppCloseDateState.OpenDate)
                    lstFilter.Add(new SQLCondition("FIRSATACIK", SQLOperator.Equal, 'O'));
                else if (rbListState.SelectedIndex == (int)CandOppCloseDateState.CloseDate)
                    lstFilter.Add(new SQLCondition("FIRSATKAPALI", SQLOperator.Equal, 'C'));
            }
            else
            {
                // Type All keeps rows whose SONDURUM is 'A' or 'F'.
                lstFilter.Add(new SQLOrGroup(new SQLCondition("SONDURUM", SQLOperator.Equal, 'A'), new SQLCondition("SONDURUM", SQLOperator.Equal, 'F')));

                SQLOrGroup orGroup = null;
                // Example: state Open adds (ADAYACIK='O' OR FIRSATACIK='O') to the SONDURUM group;
                // state All adds no group and switches to the ALL model instead.
                if (rbListState.SelectedIndex == (int)CandOppCloseDateState.OpenDate)
                {
                    orGroup = new SQLOrGroup(new SQLCondition("ADAYACIK", SQLOperator.Equal, 'O'), new SQLCondition("FIRSATACIK", SQLOperator.Equal, 'O'));
                }
                else if (rbListState.SelectedIndex == (int)CandOppCloseDateState.CloseDate)
                {
                    orGroup = new SQLOrGroup(new SQLCondition("ADAYKAPALI", SQLOperator.Equal, 'C'), new SQLCondition("FIRSATKAPALI", SQLOperator.Equal, 'C'));
                } else
                    ActiveDataSource.DMTypeName = CRM_UICARICRMDURUMALLSECDM;

                if (orGroup != null)
                    lstFilter.Add(orGroup);
            }

            
            // Replaces any earlier filter tree, so switching options never stacks conditions.
            if (lstFilter.Count > 0)
                ActiveDataSource.Filters = new SQLAndGroup(lstFilter.ToArray());

            Trace.Write("Data Binding Finished!");
        }
        else
        {
            // Unfiltered model; Filters is cleared so conditions from an earlier filtered bind do
            // not linger.
            ActiveDataSource.DMTypeName = CRM_UICARICRMDURUMDM;
            ActiveDataSource.Filters = null;
        }
    }



    private void GridClickCellButton(object sender, CommandEventArgs cmdArgs)
    {
        // The clicked cell button's CommandName carries the customer code.
        currentCustCode = cmdArgs.CommandName;

        // The part is activated only if it exists, with the code as its single argument;
        // NewCustomer also passes true.
        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("dpartCustReg")))
            ActiveDPartManager.ActivateDPart("dpartCustReg", new object[] { currentCustCode });
    }

    /// <summary>
    /// Read from the page cache under the user information key plus "isExternalUser", using the BLL
    /// call to supply a missing value; Convert.ToBoolean turns a null result into false.
    /// </summary>
    private bool isExternalUser { get { return Convert.ToBoolean(RCWEBCoreLib.GetPageCacheValue<object>(Page, LogonDetail.UserInformationKey + "isExternalUser", () => InvokeBll(CRM_USERS, "IsCurrCRMUserExternal"))); } }  

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Runs at form creation so the all-customers row is shown or hidden before the page
        // renders.
        doExtUserOperations();
    }

    private void doExtUserOperations()
    {
        if (isExternalUser)
            rowAllCustomers.Style.Add("display", "none");
        else
            rowAllCustomers.Style.Add("display", "block");
    }
    #endregion

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Ten rows per page, and the current record is refreshed after insert or update. The
        // filtered model is the default until DataBindToGrid chooses one.
        ActiveDataSource.PageSize = 10;
        ActiveDataSource.AfterInsertOperation = Dorlevel.Database.AfterInsertOpr.RefreshCurrent;
        ActiveDataSource.AfterUpdateOperation = Dorlevel.Database.AfterUpdateOpr.RefreshCurrent;
        ActiveDataSource.DMTypeName = CRM_UICARICRMDURUMSECDM;

        // Columns come from the UI object; cell button clicks are routed to GridClickCellButton.
        Grid.GridColumnsPOPs = new List<Dorlevel.Core.UI.NECOPOP>(UIObject.GridColumns);
        Grid.AllowFiltering = true;
        Grid.ClickCellButton += GridClickCellButton;

    }




    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        // The base class places the grid inside the tdGrid cell.
        return tdGrid.Controls;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Enum values are used as item indexes, so the item order in the markup must match
        // CandOppCloseDateState and SearchType.
        RcLangBagExt.AddObjectPropRes(rbListState.Items[(int)CandOppCloseDateState.OpenDate], rbListItem_0_LR, "Text");
        RcLangBagExt.AddObjectPropRes(rbListState.Items[(int)CandOppCloseDateState.CloseDate], rbListItem_1_LR, "Text");
        RcLangBagExt.AddObjectPropRes(rbListState.Items[(int)CandOppCloseDateState.All], rbListItemAll_LR, "Text");

        RcLangBagExt.AddObjectPropRes(rbListType.Items[(int)SearchType.Candidate], candLR, "Text");
        RcLangBagExt.AddObjectPropRes(rbListType.Items[(int)SearchType.Opportunity], oppLR, "Text");
        RcLangBagExt.AddObjectPropRes(rbListType.Items[(int)SearchType.All], rbListItemAll_LR, "Text");

        RcLangBagExt.AddControlPropRes(dgrpType, new LanguageResource(42, 732), "GroupCaption");
        RcLangBagExt.AddControlPropRes(dgrpStatus, new LanguageResource(42, 928), "GroupCaption");

        RcLangBagExt.AddControlPropRes(rbListType, new LanguageResource(42, 1785), "ToolTip");
        RcLangBagExt.AddControlPropRes(rbListState, new LanguageResource(42, 1786), "ToolTip");

        RcLangBagExt.AddControlPropRes(chbAllCustomers, new LanguageResource(42, 1628), "Text");
        RcLangBagExt.AddControlPropRes(chbAllCustomers, new LanguageResource(42, 1801), "ToolTip");

        // Caption and message for the warning in NewCustomer; the returned array follows the order
        // of lstlr.
        var lstlr = new List<LanguageResource>();
        lstlr.Add(new LanguageResource(187));
        lstlr.Add(new LanguageResource(42, 1634));

        string[] resources = LanguageContext.GetResources(LogonDetail, lstlr);

        WarningPrm_Caption = resources[0];
        WarningPrm_Message = resources[1];
    }

    protected override IEnumerable<Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions()
    {
        // Adds a "NewCustomer" action, matching the name of the public method below, to the base
        // actions.
        List<Dorlevel.Core.UI.Actions.UIAction> ui_actions = new List<Dorlevel.Core.UI.Actions.UIAction>(base.DoBindLocalActions());
        Dictionary<string, Dorlevel.Core.UI.Actions.UIActionData> dct = new Dictionary<string, Dorlevel.Core.UI.Actions.UIActionData>();
        // Atamalar.
        dct.Add("NewCustomer", new Dorlevel.Core.UI.Actions.UIActionData("NewCustomer")
        {
            Description = new LanguageResource(42, 1566),
            Group = new LanguageResource(42, 1566)
        });


        // Eklenmesi.
        AddActionList(ui_actions, dct, "NewCustomer");
        return ui_actions;
    }


    protected void rbListType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A type change rebuilds the filters, then rebinds the grid so the new source takes
        // effect.
        DataBindToGrid();
        Grid.DataBind();
    }

    protected void rbListFilterOptions_SelectedIndexChanged(object sender, EventArgs e)
    {
        DataBindToGrid();
        Grid.DataBind();
    }

    protected override void DoActivationDataBind()
    {
        // Filters are set before the base binds, so the first display on activation is already
        // filtered.
        DataBindToGrid();
        base.DoActivationDataBind();
    }



    protected void chbAllCustomers_CheckedChanged(object sender, EventArgs e)
    {
        // The filter row is hidden only when an internal user checks all customers, which is the
        // same condition DataBindToGrid uses to drop filters.
        if (!chbAllCustomers.Checked || isExternalUser)
            rowFilters.Style.Add("display", "block");
        else
            rowFilters.Style.Add("display", "none");

        DataBindToGrid();
        Grid.DataBind();
    }

    public void NewCustomer()
    {
        // A null or empty code means none could be issued, so a warning is shown and no part is
        // activated.
        currentCustCode = UIObject.GetNextCustomerCode();
        if (string.IsNullOrEmpty(currentCustCode))
        {
            WebModal.ShowWarning(this, WarningPrm_Caption, WarningPrm_Message);
            return;
        }

        // The extra true argument is passed here but not when an existing row is clicked.
        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("dpartCustReg")))
            ActiveDPartManager.ActivateDPart("dpartCustReg", new object[] { currentCustCode, true });
    }

    public object GetData(string dataKey)
    {
        // The key is matched ignoring case; any other key gives null.
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return currentCustCode;
        return null;
    }

    #region DPart Flow
    public List<PFVData> GetDPartFlowList()
    {
        // Builds a single root node whose options child appears only for internal users. It is
        // followed by a node holding two groups of three leaves each and one final leaf.
        List<PFVData> list = new List<PFVData>();

        PFVData root = new PFVData(new LanguageResource(42, 1599));

        PFVData options;
        if (!isExternalUser)
        {
            options = new PFVData(new LanguageResource(42, 1799));
            root.Childs.Add(options);
        }

        PFVData child = new PFVData(new LanguageResource(42, 1790));
        PFVData _do = new PFVData(new LanguageResource(42, 1791));
        _do.Childs.Add(new PFVData(new LanguageResource(42, 1792)));
        _do.Childs.Add(new PFVData(new LanguageResource(42, 1793)));
        _do.Childs.Add(new PFVData(new LanguageResource(42, 1794)));
        child.Childs.Add(_do);

        _do = new PFVData(new LanguageResource(42, 1795));
        _do.Childs.Add(new PFVData(new LanguageResource(42, 1796)));
        _do.Childs.Add(new PFVData(new LanguageResource(42, 1797)));
        _do.Childs.Add(new PFVData(new LanguageResource(42, 1798)));
        child.Childs.Add(_do);

        child.Childs.Add(new PFVData(new LanguageResource(42, 1800)));

        root.Childs.Add(child);

        list.Add(root);
        return list;
    }
    #endregion
}
