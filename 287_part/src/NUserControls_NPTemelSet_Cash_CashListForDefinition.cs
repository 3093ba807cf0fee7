/*
 * Lists cash records for a chosen date in a web user control by handing that date to the child
 * list `ucCashCytaraList`, and offers a "NewCashDefinition" local action when insert rights allow.
 * The date comes from the date chooser and is first seeded from `CashHelper.GetCashDate` when the
 * form is created. The list reloads whenever the date changes, the refresh button is clicked or
 * the control is activated. `CashCode` and `CashDate` are set through `IDataProcess.SetData` and
 * read through `IDualDataProcess.GetData`. Show events are forwarded to the child list during form
 * load.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using Infragistics.WebUI.WebSchedule;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core.UI.Actions;
using Dorlevel.UIService.Core.Cash;
using Dorlevel.POPS.Core.Cash;
using Dorlevel;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WEB;
using Dorlevel.WEB.WebForms.Core.Cash;
using Dorlevel.WEB.WebForms;

[BWFProgram(1)]
[BWFModule(6)]
public class NUserControls_NPTemelSet_Cash_CashListForDefinition : RCDataSourceUserControl<KasaMasGridUI, KasaMasGridPOPS>, IDataProcess, IDualDataProcess
{
    protected LanguageBagExtender lgbagext;
    protected RCLabel rclbCashDate;
    protected RCDateChooser rcdcCashDate;
    protected ImageButton ibRefresh;
    protected NUserControls_NPTemelSet_Cash_CashCytaraList ucCashCytaraList;
    protected UpdatePanel upCashList;

    /// <summary>
    /// True when the `Common.PackageMajorVersion` parameter is the lowest package type.
    /// </summary>
    private bool IsNetLite()
    {
        return (PackageMajorVersionType)Parameters["Common.PackageMajorVersion"] == PackageMajorVersionType.pmvtLowest;
    }

    /// <summary>
    /// A lowest-package installation is treated as allowing only one cash.
    /// </summary>
    private bool IsSingleCash()
    {
        return IsNetLite();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        
        LanguageBag.AddControlPropRes(rclbCashDate, new LanguageResource(6, 328), "Text");
        LanguageBag.AddControlPropRes(ibRefresh, new LanguageResource(2384), "ToolTip");
    }


    private OnNewCashDefinitionHandler fOnNewCashDefinition = null;
    
    public event OnNewCashDefinitionHandler OnNewCashDefinition
    {
        add { fOnNewCashDefinition += value; }
        remove { fOnNewCashDefinition -= value; }
    }
    
    private OnShowCashDefinitionHandler fOnShowCashDefinition = null;
    
    public event OnShowCashDefinitionHandler OnShowCashDefinition
    {
        add { fOnShowCashDefinition += value; }
        remove { fOnShowCashDefinition -= value; }
    }
    

    private OnShowCashTransactionsHandler fOnShowCashTransactions = null;

    /// <summary>
    ///     Kasa hareketlerinin gösterileceği bildiriyi sağlar.
    /// </summary>
    public event OnShowCashTransactionsHandler OnShowCashTransactions
    {
        add { fOnShowCashTransactions += value; }
        remove { fOnShowCashTransactions -= value; }
    }

    private OnShowCashFinalStateHandler fOnShowCashFinalState = null;
    
    public event OnShowCashFinalStateHandler OnShowCashFinalState
    {
        add { fOnShowCashFinalState += value; }
        remove { fOnShowCashFinalState -= value; }
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        // If the base result is not a `List<UIAction>`, a new empty list is used and the base
        // actions are not returned.
        List<UIAction> localActions = base.DoBindLocalActions() as List<UIAction>;
        if (RCCoreLib.NotAssigned(localActions))
            localActions = new List<UIAction>();

        bool allowInsert = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, ModuleId, ProgramId).AllowInsert;

        // The action is offered only with insert permission, and never when a single-cash package
        // already has a cash. For example, lowest package with `CashCount` 1 hides it, while
        // `CashCount` 0 shows it.
        if (allowInsert && !(ucCashCytaraList.CashCount > 0 && IsSingleCash()))
        {

            UIAction action = null;
            UIActionData actiondata = new UIActionData("NewCashDefinition");

            actiondata.Description =
               new LanguageResource(6, 1164);
            action = new UILocalAction(actiondata);

            localActions.Add(action);
        }

        return localActions;
    }

    /// <summary>
    /// Raises `OnNewCashDefinition` only if at least one handler is attached.
    /// </summary>
    public void NewCashDefinition()
    {
        if(fOnNewCashDefinition != null)
        {
            fOnNewCashDefinition();
        }
    }

    public string CashCode
    {
        // Kept in ViewState so the code survives postbacks; it reads as an empty string until set.
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "CashCode", string.Empty); }
        set { ViewState["CashCode"] = value; }
    }

    public DateTime CashDate
    {
        // Falls back to today's date when the chooser is empty, and always drops the time part.
        get { return RCCoreLib.Assigned(rcdcCashDate.Value) ? Convert.ToDateTime(rcdcCashDate.Value).Date : DateTime.Now.Date; }
        set { rcdcCashDate.SetValue(value.Date); }
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        CashDate = CashHelper.GetCashDate();
    }

    void IDataProcess.SetData(params object[] partData)
    {
        // Index 0 is read as the cash code and index 1 is cast to `DateTime`, which throws if it
        // holds another type.
        if(RCCoreLib.ValidArray(partData))
        {
            CashCode = partData[0] as string;
            CashDate = (DateTime)partData[1];
        }
    }

    object IDualDataProcess.GetData(string dataKey)
    {
        // Keys match case-insensitively; an unknown key returns an empty string rather than null.
        if (dataKey.Equals(DualDataKeys.Core.Cash.CashCode, StringComparison.InvariantCultureIgnoreCase))
            return CashCode;
            
        if (dataKey.Equals(DualDataKeys.Core.Cash.CashDate, StringComparison.InvariantCultureIgnoreCase))
            return CashDate;

        return string.Empty;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        #region Event Bağlantıları

        // The handlers attached at this moment are the ones forwarded, so subscribers must attach
        // before form load for the child list to reach them.
        ucCashCytaraList.OnShowCashDefinition += fOnShowCashDefinition;
        ucCashCytaraList.OnShowCashTransactions += fOnShowCashTransactions;
        ucCashCytaraList.OnShowCashFinalState += fOnShowCashFinalState;

        ibRefresh.Click += ibRefresh_Click;
        rcdcCashDate.ValueChanged += rcdcCashDate_ValueChanged;
        #endregion
    }

    /// <summary>
    /// Reloads the list with the normalized `CashDate`, not the raw event value.
    /// </summary>
    private void rcdcCashDate_ValueChanged(object sender, WebDateChooser.WebDateChooserEventArgs e)
    {
        ucCashCytaraList.LoadData(CashDate);
    }

    private void ibRefresh_Click(object sender, ImageClickEventArgs e)
    {
        ucCashCytaraList.LoadData(CashDate);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // Loads on activation so the list shows data before any date change or refresh.
        ucCashCytaraList.LoadData(CashDate);
    }

}
