/*
 * Shows a read-only, paged grid of records and filters it with two toolbars: tbOptions chooses
 * between the current user's own rows and all rows, and tbStates chooses open, closed or all rows.
 * A toolbar click first marks the clicked button as the only selected one in that toolbar
 * (changeSelection), then rebuilds the data-source filters from the selected buttons
 * (RefreshFilters), then rebinds the grid. A cell-button click reads a lead code and a customer
 * code from the command name. It keeps the customer code in ViewState and passes both codes to
 * other data parts through ActiveDPartManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Infragistics.WebUI.UltraWebGrid;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Core.UI;
using Infragistics.WebUI.UltraWebToolbar;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;

/// <summary>
/// CRM Fiyat Teklif İşlemleri
/// </summary>
/// 
[BWFModule(42)]
[BWFProgram(31)]
public partial class CRMSelectCustomerWithLead : RCGridUserControl<CRMAdayCariSecGridUI, CRMAdayCariSecUIPOPS>, IDataFlow
{
 
    /// <summary>
    /// Localized texts for the toolbar buttons, attached to the buttons' Text property in
    /// DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource btnOnlyMyLeads_LR = new LanguageResource(42, 1908);
    private readonly LanguageResource btnAllMyLeads_LR = new LanguageResource(42, 1909);    
    private readonly LanguageResource btnOpenLeads_LR = new LanguageResource(42, 1906);   
    private readonly LanguageResource btnClosedLeads_LR = new LanguageResource(42, 1907);
    private readonly LanguageResource btnAllLeads_LR = new LanguageResource(42, 602);

    /// <summary>
    /// Button keys used with FromKeyButton to find items in tbOptions; the five keys below must
    /// match the keys of the toolbar items.
    /// </summary>
    private const string BTN_ONLYMY_LEADS = "btnOnlyMyLeads";
    private const string BTN_ALLMY_LEADS = "btnAllMyLeads";

    private const string BTN_OPEN_LEADS = "btnOpenLeads";
    private const string BTN_CLOSED_LEADS = "btnClosedLeads";
    private const string BTN_ALL_LEADS = "btnAllLeads";

    /// <summary>
    /// Session'da oturum açan kullanıcının crm kodu bilgisini tutar.
    /// </summary>
    private string CurrCrmUserCode
    {
        get
        {
            // On the first read the code is fetched through the page cache under the
            // user-information key plus "GetCurrentUserCRMCode", which calls the BLL only when the
            // cache has no value. The result is stored in ViewState through the setter, so later
            // postbacks read it without a lookup.
            if (!this.ViewState["CurrCrmUserCode"].Assigned())
                CurrCrmUserCode = RCWEBCoreLib.GetPageCacheValue(this.Page, LogonDetail.UserInformationKey + "GetCurrentUserCRMCode",
                    () => ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(BLLInvokeHelper.CreateBLLInvokeParamTable(LogonDetail, false, null, Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_USERS, "GetCurrentUserCRMCode", null)).ToString());

            return this.ViewState["CurrCrmUserCode"].ToString();
        }
        set
        {
            this.ViewState["CurrCrmUserCode"] = value;
        }
    }

    //ViewState'de seçili firma cari kodu saklanır
    private string currentCustCode
    {
        get
        {
            // Returns an empty string until a cell button has stored a customer code.
            if (!this.ViewState["CurrentCustCode"].Assigned())
                return string.Empty;

            return this.ViewState["CurrentCustCode"].ToString();
        }
        set
        {
            this.ViewState["CurrentCustCode"] = value;
        }
    }
    
    /// <summary>
    /// Database Source Bilgilendirmeleri Yapılır
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Binding starts at the first record with 15 rows per page, and the grid allows no add,
        // update or delete. The ClickCellButton handler is attached on every load because event
        // handlers added in code are not kept across postbacks.
        ActiveDataSource.AfterInitNavigation = DBNavigation.First;
        ActiveDataSource.PageSize = 15;
        Grid.AllowDelete = false;
        Grid.AllowAdd = false;
        Grid.AllowUpdate = false;
        Grid.ClickCellButton += Grid_ClickCellButton;
    }

    /// <summary>
    /// Dil kaynak manuel atamaları yapması için çalıştırılır
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExt.AddObjectPropRes(tbOptions.Items.FromKeyButton(BTN_ONLYMY_LEADS), btnOnlyMyLeads_LR, "Text");
        RcLangBagExt.AddObjectPropRes(tbOptions.Items.FromKeyButton(BTN_ALLMY_LEADS), btnAllMyLeads_LR, "Text");

        RcLangBagExt.AddObjectPropRes(tbStates.Items.FromKeyButton(BTN_OPEN_LEADS), btnOpenLeads_LR, "Text");
        RcLangBagExt.AddObjectPropRes(tbStates.Items.FromKeyButton(BTN_CLOSED_LEADS), btnClosedLeads_LR, "Text");
        RcLangBagExt.AddObjectPropRes(tbStates.Items.FromKeyButton(BTN_ALL_LEADS), btnAllLeads_LR, "Text");
    }

    /// <summary>
    /// Data bind işlemi yapılırken grid control'ünün renderlanacağı kontrol
    /// </summary>
    protected override ControlCollection GetGridParentControl()
    {
        return this.tdGrid.Controls;
    }

    void Grid_ClickCellButton(object sender, CellEventArgs cellArgs, System.Web.UI.WebControls.CommandEventArgs cmdArgs)
    {
        char[] delimiterChars = { ',' };

        // CommandName has the form LEADCODE,CUSTCODE. For example, "L1,C7" gives param[0] = "L1"
        // and param[1] = "C7". A name without a comma makes param[1] throw
        // IndexOutOfRangeException.
        string[] param = cmdArgs.CommandName.Split(delimiterChars);
        //cmdArgs.CommandName'in içerisi LEADCODE,CUSTCODE
        currentCustCode = param[1];

        // ToUpper makes the command-argument comparison case-insensitive.
        if (cmdArgs.CommandArgument.ToString().ToUpper() == "SELECTLEADRECORD")
        {
            //cari bilgileri
            if (ActiveDPartManager.FindDPart("dpCandMain").Assigned())
            {
                // Only dpCandMain is checked for existence. dpartCustReg gets the customer code
                // before dpCandMain is activated with the customer code and the lead code.
                ActiveDPartManager.FindDPart("dpartCustReg").SetData(currentCustCode);
                ActiveDPartManager.ActivateDPart("dpCandMain", currentCustCode, param[0]);
            }
        }

    }

    public List<PFVData> GetDPartFlowList()
    {
        // Builds a one-level tree for the data flow: one root node with six children, each
        // labelled by a language resource. The willCreate variable is reused for each child.
        List<PFVData> retH = new List<PFVData>();

        PFVData coller = new PFVData(new LanguageResource(42, 1919));
        PFVData willCreate = new PFVData(new LanguageResource(42, 1920));
        coller.Childs.Add(willCreate);

        willCreate = new PFVData(new LanguageResource(42, 1921));
        coller.Childs.Add(willCreate);
        willCreate = new PFVData(new LanguageResource(42, 1922));
        coller.Childs.Add(willCreate);

        willCreate = new PFVData(new LanguageResource(42, 1923));
        coller.Childs.Add(willCreate);
        willCreate = new PFVData(new LanguageResource(42, 1924));
        coller.Childs.Add(willCreate);

        willCreate = new PFVData(new LanguageResource(42, 1925));
        coller.Childs.Add(willCreate);


        retH.Add(coller);

        return retH;
    }

    protected override void DoActivationDataBind()
    {
        // Filters are rebuilt before the base bind so that the first bind already reflects the
        // toolbar selections.
        RefreshFilters();
        base.DoActivationDataBind();
    }

    protected void tbOptions_ButtonClicked(object sender, ButtonEvent be)
    {
        // The order matters: RefreshFilters reads the Selected flags that changeSelection has just
        // set, and DataBind then uses the new filters.
        changeSelection(tbOptions, be);
        RefreshFilters();
        Grid.DataBind();
    }

    protected void tbStates_ButtonClicked(object sender, ButtonEvent be)
    {
        changeSelection(tbStates, be);
        RefreshFilters();
        Grid.DataBind();
    }

    #region Private Methodlar

    /// <summary>
    /// Works like a radio group: only the button whose key matches the clicked key stays selected.
    /// Toolbar items that are not TBarButton are skipped.
    /// </summary>
    private void changeSelection(UltraWebToolbar tb, ButtonEvent be)
    {
        TBarButton tBarButton = null;
        foreach (object obj in tb.Items)
        {
            if (obj is TBarButton)
            {
                tBarButton = obj as TBarButton;
                if (tBarButton.Key == be.Button.Key)
                    tBarButton.Selected = true;
                else
                    tBarButton.Selected = false;
            }
        }
    }

    private void RefreshFilters()
    {
        // Filters are reset to null first so that earlier conditions are dropped. The owner
        // condition compares CRMKULKOD with the current CRM user code. The open state means DURUM
        // = "O", the closed state means DURUM <> "O", and all adds nothing. For example, selecting
        // only-mine and open gives CRMKULKOD = code AND DURUM = "O". An empty list leaves Filters
        // null, so the data is not filtered.
        List<SQLCondition> list = new List<SQLCondition>();
        //filter clear
        ActiveDataSource.Filters = null;

        //lead sahibi
        if (tbOptions.Items.FromKeyButton(BTN_ONLYMY_LEADS).Selected)
        {
            //filter
            list.Add(new SQLCondition("CRMKULKOD", SQLOperator.Equal, CurrCrmUserCode));
        }

        //durum
        if (tbStates.Items.FromKeyButton(BTN_OPEN_LEADS).Selected)
        {
            list.Add(new SQLCondition("DURUM", SQLOperator.Equal, "O"));
        }
        else if (tbStates.Items.FromKeyButton(BTN_CLOSED_LEADS).Selected)
        {
            list.Add(new SQLCondition("DURUM", SQLOperator.NotEqual, "O"));
        }

        //filter bind
        if (list.Count != 0)
            ActiveDataSource.Filters = new Dorlevel.Database.SQLQuery.SQLAndGroup(list.ToArray());
    }
    #endregion
}
