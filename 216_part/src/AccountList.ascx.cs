using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.UIService.Core.Accounting;
using Dorlevel.POPS.Core.Accounting;

public delegate void OnShowAccountingCodeHandler(string accountingCode);

/// <summary>
/// Chart of accounts list (the "dpMuPlanRecords" part of ChartOfAccounts.aspx): a paged grid of MuPlanGridUI whose
/// SelectMuPlan button hands the row's account code to OnShowAccountingCode, as the customer AccountList does
/// with its SELECTCUSTOMER button.
/// </summary>
[BWFModule(12), BWFProgram(2)]
public partial class NUserControls_NPTemelSet_Accounting_AccountList : RCXGridUserControl<MuPlanGridUI, MuPlanGridPOPS>,
    IDataProcess,
        IDualDataProcess
{
    #region "Properties"

    /// <summary>
    /// Kept in ViewState so the code survives postbacks. It reads as an empty string until set.
    /// </summary>
    private string LastAccountCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LastAccountCode", string.Empty); }
        set { ViewState["LastAccountCode"] = value; }
    }

    #endregion

    #region "Events"

    private OnShowAccountingCodeHandler fOnShowAccountingCode;

    public event OnShowAccountingCodeHandler OnShowAccountingCode
    {
        add { fOnShowAccountingCode += value; }
        remove { fOnShowAccountingCode -= value; }
    }

    private void OnGridCellButtonClicked(object sender, CommandEventArgs cmdArgs)
    {
        // CommandName holds a comma-separated list whose first item is the account code (HESAP_KODU).
        if (!cmdArgs.CommandArgument.ToString().Equals("SelectMuPlan", StringComparison.InvariantCultureIgnoreCase)) return;
        string accountCode = cmdArgs.CommandName.Split(',')[0];
        if (RCCoreLib.Assigned(fOnShowAccountingCode)) fOnShowAccountingCode(accountCode);
    }

    #endregion

    #region "Base Events"

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        Grid.ClickCellButton += new EventHandler<CommandEventArgs>(OnGridCellButtonClicked);
        ActiveDataSource.PageSize = 15;
    }

    protected override ControlCollection GetGridParentControl()
    {
        return AccountListGrid.Controls;
    }

    #endregion

    #region "Data Process Events"

    public void SetData(params object[] partData)
    {
        LastAccountCode = string.Empty;
        if (RCCoreLib.ValidArray(partData) && RCCoreLib.Assigned(partData[0]))
            LastAccountCode = partData[0].ToString();
    }

    /// <summary>
    /// Only the key "AccountCode" is answered, ignoring case. A null or unknown key gives an empty string.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (RCCoreLib.Assigned(dataKey) && dataKey.Equals("AccountCode", StringComparison.InvariantCultureIgnoreCase))
            return LastAccountCode;
        return string.Empty;
    }

    #endregion
}
