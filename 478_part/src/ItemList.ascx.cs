/*
 * Shows a paged grid of items inside a user control and turns clicks on its two action-button
 * columns into the OnShowItemClicked or OnShowItemTransactionsClicked events, passing the row's
 * item code. On load it hooks the grid's cell-button, column-size and column-visibility callbacks
 * and sets fifteen rows per page. The visibility callback hides each action column whose matching
 * Action...Visible flag is false. A parent passes an item code in through SetData, which keeps it
 * in a hidden field, and reads it back through GetData.
 */
using System;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.UI.Part;
using System.Web.UI;
using Dorlevel.WEB.WebForms;

[BWFProgram(16)]
[BWFModule(4)]
public partial class NUserControls_NPTemelSet_Inventory_ItemList :
    RCXGridUserControl<StSabitExtendedGridUI, StSabitExtendedGridPOPS>,
    IDataProcess,
    IDualDataProcess
{
    #region < Event Declarations >
    /// <summary>
    /// Backing fields for the custom event accessors below, so that Grid_ClickCellButton can check
    /// for subscribers and invoke them directly.
    /// </summary>
    private OnShowItemClickedHandler fOnShowItemClickedHandler;
    private OnShowItemTransactionsClickedHandler fOnShowTransactionsClickedHandler;
    #endregion

    #region < Private Variables >
    /// <summary>
    /// Kept in the hidden field rather than a member field, so the value is posted back with the
    /// form and survives postbacks.
    /// </summary>
    private string ActiveItemCode
    {
        get => hfItemCode.Value;
        set => hfItemCode.Value = value;
    
    }
    #endregion

    #region < Properties >
    /// <summary>
    /// Read by Grid_OnColumnVisible: setting this to false hides the SELECTITEM column.
    /// </summary>
    public bool ActionSelectItemVisible
    {
        get => UIObject.ActionSelectItemVisible;
        set => UIObject.ActionSelectItemVisible = value;
    }
    
    /// <summary>
    /// Read by Grid_OnColumnVisible: setting this to false hides the SELECTTRANSACTION column.
    /// </summary>
    public bool ActionShowTransactionVisible
    {
        get => UIObject.ActionShowTransactionVisible;
        set => UIObject.ActionShowTransactionVisible = value;
    }
    #endregion

    #region < Events (For Inheritors) >
    public event OnShowItemClickedHandler OnShowItemClicked
    {
        add => fOnShowItemClickedHandler += value;
        remove => fOnShowItemClickedHandler -= value;
    }
    
    public event OnShowItemTransactionsClickedHandler OnShowItemTransactionsClicked
    {
        add => fOnShowTransactionsClickedHandler += value;
        remove => fOnShowTransactionsClickedHandler -= value;
    }
    #endregion

    #region < Events Implementot >
    private void Grid_ClickCellButton(object sender, CommandEventArgs cmdArgs)
    {
        // CommandName carries the item code as its first comma-separated part, and CommandArgument
        // names the action. For example, "A100,x" with "selectitem" raises
        // OnShowItemClicked("A100"), since the match ignores case.
        var cmdSplt = cmdArgs.CommandName.Split(',');
        var itemCode = cmdSplt[0];

        if (cmdArgs.CommandArgument.ToString().Equals("SELECTITEM", StringComparison.InvariantCultureIgnoreCase))
        {
            // Raised only when a handler is subscribed; a click with no subscriber does nothing.
            if (RCCoreLib.Assigned(fOnShowItemClickedHandler))
                fOnShowItemClickedHandler(itemCode);
        }
        else 
        {                
            // Any argument other than the two action names is ignored.
            if (cmdArgs.CommandArgument.ToString().Equals("SELECTTRANSACTION", StringComparison.InvariantCultureIgnoreCase))
            {
                if (RCCoreLib.Assigned(fOnShowTransactionsClickedHandler))
                    fOnShowTransactionsClickedHandler(itemCode);
            }            
        }        
    }
    #endregion

    #region < Event Overrides >
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Subscriptions are made after the base load, so the grid is expected to exist by then.
        Grid.ClickCellButton += Grid_ClickCellButton;
        Grid.OnColumnSize += Grid_OnColumnSize;
        Grid.OnColumnVisible += Grid_OnColumnVisible;

        // Fixes the grid at 15 rows per page.
        ActiveDataSource.PageSize = 15;
    }

    void Grid_OnColumnVisible(NBoundField ugc)
    {
        // Only the two action columns are affected; every other column keeps its Hidden setting.
        if (ugc.DataField.Equals("SELECTITEM", StringComparison.InvariantCultureIgnoreCase))
        {
            ugc.Hidden = !ActionSelectItemVisible;
        }
        else if (ugc.DataField.Equals("SELECTTRANSACTION", StringComparison.InvariantCultureIgnoreCase))
        {
            ugc.Hidden = !ActionShowTransactionVisible;
        }
    }

    private void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        // Fixed pixel widths for the known fields; a field not listed keeps whatever width args
        // already holds.
        if (args.DataFieldName.Equals("STOK_KODU", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(120, UnitType.Pixel);
        }
        else if (args.DataFieldName.Equals("STOK_ADI", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(160, UnitType.Pixel);
        }
        else if (args.DataFieldName.Equals("OLCU_BR1", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(50, UnitType.Pixel);
        }
        else if (args.DataFieldName.Equals("OLCU_BR2", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(50, UnitType.Pixel);
        }
        else if (args.DataFieldName.Equals("OLCU_BR3", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(50, UnitType.Pixel);
        }
        else if (args.DataFieldName.Equals("PAY_1", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(50, UnitType.Pixel);
        }
        else if (args.DataFieldName.Equals("PAYDA_1", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(50, UnitType.Pixel);
        }
        else if (args.DataFieldName.Equals("PAY2", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(50, UnitType.Pixel);
        }
        else if (args.DataFieldName.Equals("PAYDA2", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(50, UnitType.Pixel);
        }
        else if (args.DataFieldName.Equals("RISK_SURESI", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(40, UnitType.Pixel);
        }
        else if (args.DataFieldName.Equals("ZAMAN_BIRIMI", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(40, UnitType.Pixel);
        }
        else if (args.DataFieldName.Equals("CLC_ALISDOVISIM", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(100, UnitType.Pixel);
        }
        else if (args.DataFieldName.Equals("CLC_SATISDOVISIM", StringComparison.InvariantCultureIgnoreCase))
        {
            args.Width = new Unit(100, UnitType.Pixel);
        }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
    }

    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        // The grid is added under the ItemListGrid panel.
        return ItemListGrid.Controls;
    }
    #endregion

    #region < Methods Implementation >
    /// <summary>
    /// Formun Input Verisini Alacak
    /// Parametreler
    /// Dizi olarak verilebilir
    /// partData[0] = (string) itemCode
    /// </summary>
    /// <param name="partData">Form u açan ata bileşen tarafından orkestra edilen input veri</param>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");
        // Cleared first, so a call without a valid array leaves no earlier item code behind.
        ActiveItemCode = string.Empty;
        if (RCCoreLib.ValidArray(partData))
        {
            // Only the first element is used; a value that is not a string throws
            // InvalidCastException at this cast.
            ActiveItemCode = (string)partData[0];
        }
    }

    public object GetData(string dataKey)
    {
        // Returns an empty string when the key is not assigned or is not the item-code key, so
        // callers never see a different type.
        var result = string.Empty;
        if (RCCoreLib.Assigned(dataKey))
        {
            if (dataKey.Equals(DualDataKeys.Core.Inventory.ItemCode, StringComparison.InvariantCultureIgnoreCase))
                result = ActiveItemCode;
        }
        return result;
    }
    #endregion
    
}
