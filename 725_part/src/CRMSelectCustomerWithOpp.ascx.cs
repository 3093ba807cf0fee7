/*
 * A web user control that lists customers with their opportunities in a paged grid and narrows the
 * list with two toolbars: one chooses between only the current CRM user's records and all records,
 * the other between open, closed or all states. A toolbar click selects just the clicked button,
 * rebuilds the data source filters from the selected buttons and rebinds the grid. Activation
 * binding also rebuilds the filters first. A grid cell button stores the row's customer code in
 * view state and opens the "dpOppMain" part for it. Column widths come from a static table that is
 * filled once.
 */
using System;
using System.Web.Profile;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs.BLL.Core.CRM;
using Dorlevel.WEB.UI.Grid;
using System.Collections;
using System.Collections.Generic;
using Infragistics.WebUI.UltraWebToolbar;
using Dorlevel.Database.SQLQuery;

[BWFProgram(32)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_SelectCustomer_CRMSelectCustomerWithOpp : RCXGridUserControl<CRMFirsatCariSecGridUI, CRMFirsatCariSecUIPOPS>, IDataFlow
{
    private const string BTN_ONLYMY_OPPS = "btnOnlyMyOpps";
    private const string BTN_ALLMY_OPPS = "btnAllMyOpps";
    private const string BTN_OPEN_OPPS = "btnOpenOpps";
    private const string BTN_CLOSED_OPPS = "btnClosedOpps";
    private const string BTN_ALL_OPPS = "btnAllOpps";

    #region Properties

    /// <summary>
    /// The first read fetches the code through the BLL call "GetCurrentUserCRMCode", cached per
    /// page under the user's information key plus the method name. It then keeps the code in view
    /// state so later postbacks on this control skip the call.
    /// </summary>
    private string CurrCrmUserCode
    {
        get
        {
            if (!ViewState["CurrCrmUserCode"].Assigned())
                this.CurrCrmUserCode = RCWEBCoreLib.GetPageCacheValue(this.Page, this.LogonDetail.UserInformationKey + "GetCurrentUserCRMCode", () => ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(BLLInvokeHelper.CreateBLLInvokeParamTable(this.LogonDetail, false, null, CRM_USERS, "GetCurrentUserCRMCode", null)).ToString());

            return ViewState["CurrCrmUserCode"].ToString();
        }

        set { ViewState["CurrCrmUserCode"] = value; }
    }

    private string currentCustCode
    {
        // Returns an empty string until a cell button has stored a code.
        get { return ViewState["CurrentCustCode"].Assigned() ? ViewState["CurrentCustCode"].ToString() : String.Empty; }
        set { ViewState["CurrentCustCode"] = value; }
    }

    #endregion Properties

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        this.ActiveDataSource.PageSize = 15;
        this.Grid.ClickCellButton += Grid_ClickCellButton;
        this.Grid.OnColumnSize += Grid_OnColumnSize;

        // Must run after the grid column metadata is available, because the width table is keyed
        // by column names from UIObject.
        EnsureGridCustomWidthList();
    }

    private void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        // Only columns listed in the width table get a fixed width in points; all others keep
        // their default size.
        if (fCustomWidthList[args.DataFieldName].Assigned())
            args.Width = System.Web.UI.WebControls.Unit.Point((int)fCustomWidthList[args.DataFieldName]);
    }

    void Grid_ClickCellButton(object sender, System.Web.UI.WebControls.CommandEventArgs e)
    {
        char[] delim = new char[] { ',' };
        // CommandName must hold at least one comma. For "X,Y", "Y" becomes the customer code and
        // "X" is passed as the second argument to "dpOppMain".
        string[] arguments = e.CommandName.Split(delim);
        // Stored before the command check, so the code is kept even when the command is not a
        // record selection.
        currentCustCode = arguments[1];
        if (e.CommandArgument.ToString().ToUpper() == "SELECTOPPRECORD".ToUpper())
        {
            if (this.ActiveDPartManager.FindDPart("dpOppMain").Assigned())
            {
                // Only "dpOppMain" is checked for existence. "dpartCustReg" receives the customer
                // code before "dpOppMain" is activated with the code and the first CommandName
                // element.
                this.ActiveDPartManager.FindDPart("dpartCustReg").SetData(new object[] { currentCustCode });
                this.ActiveDPartManager.ActivateDPart("dpOppMain", new object[] { currentCustCode, arguments[0] });
            }
        }
    }

    /// <summary>
    /// Static, so it is shared by every instance of the control in the application. It is filled
    /// from the column names of whichever instance builds it first.
    /// </summary>
    private static System.Collections.Hashtable fCustomWidthList = null;
    private void EnsureGridCustomWidthList()
    {
        // Later calls find the table already assigned and leave it unchanged.
        if (fCustomWidthList.NotAssigned())
        {
            fCustomWidthList = new Hashtable();

            fCustomWidthList[this.UIObject.GridColumns.POPfromKeyName("CustomerName").ColumnName] = 270;
            fCustomWidthList[this.UIObject.GridColumns.POPfromKeyName("Probability").ColumnName] = 55;
            fCustomWidthList[this.UIObject.GridColumns.POPfromKeyName("STATUSASSTRING").ColumnName] = 55;
            fCustomWidthList[this.UIObject.GridColumns.POPfromKeyName("UserName").ColumnName] = 85;
            fCustomWidthList[this.UIObject.GridColumns.POPfromKeyName("MarketingActivityName").ColumnName] = 100;
        }
    }

    protected override void DoActivationDataBind()
    {
        // Filters are rebuilt before the base binding, so the first load already reflects the
        // toolbar selections.
        this.RefreshFilters();
        base.DoActivationDataBind();
    }

    #region Language

    private readonly LanguageResource btnOnlyMyOpps_LR = new LanguageResource(42, 1904);
    //<value>42|1904;Fırsatlarım</value>
    private readonly LanguageResource btnAllMyOpps_LR = new LanguageResource(42, 1905);
    //<value>42|1905;Tüm Fırsatlar</value>
    private readonly LanguageResource btnOpenOpps_LR = new LanguageResource(42, 1906);
    //<value>42|1906;Açıklar</value>
    private readonly LanguageResource btnClosedOpps_LR = new LanguageResource(42, 1907);
    //<value>42|1907;Kapalılar</value>
    private readonly LanguageResource btnAllOpps_LR = new LanguageResource(42, 602);
    //<value>42|602;Hepsi</value>


    #endregion Language

    #region Language

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Binds each toolbar button's Text to its language resource so the captions follow the
        // user's language.
        RcLangBagExt.AddObjectPropRes(tbOptions.Items.FromKeyButton("btnOnlyMyOpps"), btnOnlyMyOpps_LR, "Text");
        RcLangBagExt.AddObjectPropRes(tbOptions.Items.FromKeyButton("btnAllMyOpps"), btnAllMyOpps_LR, "Text");
        RcLangBagExt.AddObjectPropRes(tbStates.Items.FromKeyButton("btnOpenOpps"), btnOpenOpps_LR, "Text");
        RcLangBagExt.AddObjectPropRes(tbStates.Items.FromKeyButton("btnClosedOpps"), btnClosedOpps_LR, "Text");
        RcLangBagExt.AddObjectPropRes(tbStates.Items.FromKeyButton("btnAllOpps"), btnAllOpps_LR, "Text");
    }
    #endregion Language
    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        return tdGrid.Controls;
    }

    #region IDataFlow Members

    /// <summary>
    /// Returns one root node with six children, each built from a module 42 language resource.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> myCollection = new List<PFVData>();
        PFVData data = new PFVData(new LanguageResource(42, 1910));

        data.Childs.Add(new PFVData(new LanguageResource(42, 1913)));
        data.Childs.Add(new PFVData(new LanguageResource(42, 1914)));
        data.Childs.Add(new PFVData(new LanguageResource(42, 1915)));
        data.Childs.Add(new PFVData(new LanguageResource(42, 1916)));
        data.Childs.Add(new PFVData(new LanguageResource(42, 1917)));
        data.Childs.Add(new PFVData(new LanguageResource(42, 1918)));

        myCollection.Add(data);

        return myCollection;

    }

    #endregion IDataFlow Members
    #region Events

    protected void tbOptions_ButtonClicked(object sender, ButtonEvent be)
    {
        // The selection must change before RefreshFilters, which reads the buttons' Selected
        // flags.
        this.changeSelection(tbOptions, be);
        RefreshFilters();
        Grid.DataBind();
    }

    protected void tbStates_ButtonClicked(object sender, ButtonEvent be)
    {
        this.changeSelection(tbStates, be);
        RefreshFilters();
        Grid.DataBind();
    }

    #endregion Events

    #region Helpers

    private void changeSelection(UltraWebToolbar tb, ButtonEvent be)
    {
        TBarButton b = null;
        // Non-button items are skipped. The clicked key is selected and every other button is
        // cleared, so each toolbar keeps exactly one selected button.
        foreach (var item in tb.Items)
        {
            if (item is TBarButton)
            {
                b = item as TBarButton;
                if (b.Key == be.Button.Key) b.Selected = true;
                else b.Selected = false;
            }
            else continue;
        }
    }

    private void RefreshFilters()
    {
        List<SQLCondition> filters = new List<SQLCondition>();
        // Cleared first, so when no condition applies the data source is left with no filter at
        // all.
        this.ActiveDataSource.Filters = null;

        // With "btnAllMyOpps" selected, no user condition is added.
        if (this.tbOptions.Items.FromKeyButton("btnOnlyMyOpps").Selected)
            filters.Add(new SQLCondition("CRMKULKOD", SQLOperator.Equal, this.CurrCrmUserCode));

        // Open keeps DURUM = "O" and closed keeps DURUM <> "O". "btnAllOpps" adds no state
        // condition. For example, only mine plus closed gives CRMKULKOD = current code AND DURUM
        // <> "O".
        if (this.tbStates.Items.FromKeyButton("btnOpenOpps").Selected) filters.Add(new SQLCondition("DURUM", SQLOperator.Equal, "O"));
        else if (this.tbStates.Items.FromKeyButton("btnClosedOpps").Selected) filters.Add(new SQLCondition("DURUM", SQLOperator.NotEqual, "O"));

        // All collected conditions are combined with AND.
        if (filters.Count != 0)
            this.ActiveDataSource.Filters = new SQLAndGroup(filters.ToArray());
    }

    #endregion Helpers
}
