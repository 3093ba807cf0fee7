/*
 * Shows a paged, filterable grid of accounts and turns clicks on a row's select or
 * show-transactions button into events that carry that row's account code. DoFormLoad attaches the
 * grid handlers for cell clicks, column widths and column visibility, and sets the page size. The
 * apply and clear filter handlers swap the data source filter and move back to the first page.
 * SetData and GetData exchange one account code with a host through ViewState, so the code is kept
 * across postbacks.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Part;

using UIService = Dorlevel.UIService.Core.Customer;
using Dorlevel.UIService.Core.Customer;
using POPS = Dorlevel.POPS.Core.Customer;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;

/// <summary>
/// Subscribers receive the account code taken from the clicked grid row.
/// </summary>
public delegate void OnShowAccountClickedHandler(string accountCode);
public delegate void OnShowAccountTransactionsClickedHandler(string accountCode);

[BWFModule(5), BWFProgram(0x02)]
public partial class NUserControls_NPTemelSet_Customer_AccountList :
    Dorlevel.WEB.UserControls.Common.RCXGridUserControl<CaSabitExtendedEkrGridUI, UICaSabitExtendedEkrPOPS>,
        IDataProcess,
            IDualDataProcess
{
    #region "Properties"

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile) this.Context.Profile;
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax) this.Context.ApplicationInstance;
        }
    }

    private string LastAccountCode
    {
        // Returns an empty string until SetData has stored a code, so readers never need to handle
        // a missing key.
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LastAccountCode", string.Empty); }
        set { ViewState["LastAccountCode"] = value; }
    }

    public bool ActionSelectCustomerVisible
    {
        get
        {
            // The flag lives on UIObject, and Grid_OnColumnVisible reads it to show or hide the
            // SELECTCUSTOMER column.
            return this.UIObject.ActionSelectCustomerVisible;
        }
        set
        {
            this.UIObject.ActionSelectCustomerVisible = value;
        }
    }

    public bool ActionShowTransactionVisible
    {
        get
        {
            return this.UIObject.ActionShowTransactionVisible;
        }
        set
        {
            this.UIObject.ActionShowTransactionVisible = value;
        }
    }

    #endregion

    #region "Events"

    /// <summary>
    /// Backing delegates for the two events below; each stays null until a handler is added.
    /// </summary>
    private OnShowAccountClickedHandler fOnShowAccountClickedHandler;
    private OnShowAccountTransactionsClickedHandler fOnShowAccountTransactionsClickedHandler;

    public event OnShowAccountClickedHandler OnShowAccountClicked
    {
        add { fOnShowAccountClickedHandler += value; }
        remove { fOnShowAccountClickedHandler -= value; }
    }

    public event OnShowAccountTransactionsClickedHandler OnShowAccountTransactionsClicked
    {
        add { fOnShowAccountTransactionsClickedHandler += value; }
        remove { fOnShowAccountTransactionsClickedHandler -= value; }
    }

    #endregion

    #region "Main Events"

    private void SE_OnClearClick()
    {
        // Clearing the filter and going to the first page keeps the grid from showing a page
        // number that no longer exists in the wider result.
        ActiveDataSource.Filters = null;
        ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.First);
    }

    private void SE_OnApplyClick(GettingSQLFilterEventArgs e)
    {
        // The new filter can return fewer rows, so navigation restarts at the first page.
        ActiveDataSource.Filters = e.Filter;
        ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.First);
    }

    private void OnGridCellButtonClicked(object sender, CommandEventArgs cmdArgs)
    {
        string stLastControlName = cmdArgs.CommandName;

        string[] strLastControlParamList = stLastControlName.Split(',');

        // The account code is the first comma-separated item of CommandName, so "C01,x" gives
        // "C01"; a name without commas is used whole.
        string accountCode = strLastControlParamList[0];
        //Select Account
        if (cmdArgs.CommandArgument.ToString().Equals("SELECTCUSTOMER", StringComparison.InvariantCultureIgnoreCase))
        {
            // The delegate is called only when a subscriber exists, and the return stops the
            // transactions branch from running as well.
            if (RCCoreLib.Assigned(fOnShowAccountClickedHandler)) fOnShowAccountClickedHandler(accountCode);
            return;
        }

        //View account transactions
        if (cmdArgs.CommandArgument.ToString().Equals("SHOWTRANSACTIONS", StringComparison.InvariantCultureIgnoreCase))
        {
            // Same pattern as the select branch; any CommandArgument other than these two values
            // is ignored.
            if (RCCoreLib.Assigned(fOnShowAccountTransactionsClickedHandler)) fOnShowAccountTransactionsClickedHandler(accountCode);
            return;
        }
    }

    /// <summary>
    /// Matching is case-insensitive, and each branch returns at its first match; fields not listed
    /// keep the grid's own width.
    /// </summary>
    private void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        if (args.DataFieldName.Equals("Web", StringComparison.InvariantCultureIgnoreCase))
        {
            // Web, EMAIL and CARI_ISIM get 150 units; the phone, fax, GSM and VERGI_DAIRESI
            // columns get 100.
            args.Width = new Unit(150);
            return;
        }
        if (args.DataFieldName.Equals("EMAIL", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(150);
            return;
        }
        if (args.DataFieldName.Equals("CARI_ISIM", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(150);
            return;
        }
        if (args.DataFieldName.Equals("CARI_TEL2", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(100);
            return;
        }
        if (args.DataFieldName.Equals("CARI_TEL3", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(100);
            return;
        }
        if (args.DataFieldName.Equals("FAX1", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(100);
            return;
        }
        if (args.DataFieldName.Equals("FAX2", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(100);
            return;
        }
        if (args.DataFieldName.Equals("CARI_TEL", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(100);
            return;
        }
        if (args.DataFieldName.Equals("GSM1", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(100);
            return;
        }
        if (args.DataFieldName.Equals("GSM2", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(100);
            return;
        }
        if (args.DataFieldName.Equals("VERGI_DAIRESI", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(100);
            return;
        }
    }

    /// <summary>
    /// Only the two action columns are affected; every other column keeps its Hidden value.
    /// </summary>
    private void Grid_OnColumnVisible(Dorlevel.WEB.UI.Grid.NBoundField ugc)
    {
        if (ugc.DataField.Equals("SELECTCUSTOMER", StringComparison.InvariantCultureIgnoreCase))
        {
            // Hidden is the inverse of the property, so setting ActionSelectCustomerVisible to
            // false hides the select button column.
            ugc.Hidden = !this.ActionSelectCustomerVisible;
            return;
        }

        if (ugc.DataField.Equals("SHOWTRANSACTIONS", StringComparison.InvariantCultureIgnoreCase))
        {
            ugc.Hidden = !this.ActionShowTransactionVisible;
            return;
        }
    }

    #endregion

    #region "Base Events"

    /// <summary>İstemci-Sunucu bileşenlerini ilk kez ilklendirme</summary>
    /// <param name="sender">Olayı tetikleyen nesne</param>
    /// <param name="e">Olayın parametreleri</param>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    /// <summary>İstemci-Sunucu bileşenleri ilklendirildikten hemen sonra gerçekleşir.</summary>
    /// <param name="sender">Olayı tetikleyen nesne</param>
    /// <param name="e">Olayın parametreleri</param>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        
        // These handlers route grid events into this control: button clicks to
        // OnGridCellButtonClicked, and per-column width and visibility to the two column handlers.
        Grid.ClickCellButton += new EventHandler<CommandEventArgs>(OnGridCellButtonClicked);
        Grid.OnColumnSize += Grid_OnColumnSize;
        Grid.OnColumnVisible += Grid_OnColumnVisible;

        // Each grid page shows 15 accounts.
        ActiveDataSource.PageSize = 15;
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
    }

    protected override ControlCollection GetGridParentControl()
    {
        // Hands the base class the controls of the AccountListGrid panel from the markup, as the
        // grid's parent collection.
        return AccountListGrid.Controls;
    }

    #endregion

    #region "Data Process Events"

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");
        // The stored code is reset first, so a null or empty array leaves an empty code rather
        // than the previous one.
        LastAccountCode = string.Empty;
        if (RCCoreLib.ValidArray(partData))
            if (partData.Length > 0) LastAccountCode = (string) partData[0];
    }

    public object GetData(string dataKey)
    {
        // Only the key "AccountCode", in any letter case, returns the stored code; a null or
        // unknown key gets an empty string.
        if (RCCoreLib.Assigned(dataKey))
            if (dataKey.Equals("AccountCode", StringComparison.InvariantCultureIgnoreCase)) return LastAccountCode;
        return string.Empty;
    }

    #endregion
}
