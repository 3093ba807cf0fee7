/*
 * Keeps one item code as the control's current record, stores it in view state and keeps it in
 * step with the data source. OnLoad sets the code and description field names and hooks the data
 * source's change event, so each update copies the row's STOK_KODU into ActiveItemCode. DoSetData
 * and Consume also set that code, and DoGetData hands it out under the item-code key. DoNavigate
 * goes to the record with the stored code, or to the first record when none is set.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Profile;
using System.Web.SessionState;

using Dorlevel.WEB.UI;

using Dorlevel.UIService.Core.Inventory;

using Dorlevel.POPS.Core.Inventory;

using Dorlevel.Core.UI;

using Dorlevel.Core;

using Dorlevel.Database;

using Dorlevel.WEB;

using Dorlevel.WEB.WebForms;

#endregion

[BWFCommonProgram]
[BWFModule(4)]
public partial class NUserControls_NPTemelSet_Inventory_ItemInfo :
    RCInfoUserControl<StSabitExtendedUI, StSabitExtendedPOPS>, IProduce, IConsume, ICodeDefinition
{
    private bool fShowNavigationBar = false;
    protected Panel DetailPanel;

    /// <summary>
    /// Kept in ViewState so the selected code survives postbacks.
    /// </summary>
    public string ActiveItemCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "ActiveItemCode"); }
        set { ViewState["ActiveItemCode"] = value; }
    }

    private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        // Only Update copies the code, and it reads row 0, so the table needs at least one row;
        // other states leave the stored code as it is.
        if (currentState == RCDataState.Update) ActiveItemCode = dataTable.Rows[0]["STOK_KODU"].ToString();
    }

    protected override string[] InnerDoGetKeys()
    {
        return new[] {DualDataKeys.Core.Inventory.ItemCode};
    }

    protected override string GetCodeInfoToolTip()
    {
        return "";
    }

    protected override bool DoCheckCode(string code)
    {
        // The BLL result is cast to bool, so a non-bool return throws InvalidCastException.
        return (bool) InvokeBll(UIObject.BusinessObjectTypeName, "CodeExist", code);
    }

    protected override Panel GetDetailContainerPanel()
    {
        return DetailPanel;
    }

    protected override void DoSetData(params object[] partData)
    {
        base.DoSetData(partData);

        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");

        ActiveItemCode = partData[0].ToString();
    }

    protected override object DoGetData(string dataKey)
    {
        // Compared case-insensitively; any other key goes to the base class.
        if (dataKey.Equals(DualDataKeys.Core.Inventory.ItemCode, StringComparison.InvariantCultureIgnoreCase))
            return ActiveItemCode;
        return base.DoGetData(dataKey);
    }

    protected override void DoNavigate()
    {
        if (RCCoreLib.NotAssigned(ActiveItemCode)) //ilkini almak icin
            ActiveDataSource.Navigate(DBNavigation.First);
        else
            Navigate(ActiveItemCode);
    }

    protected override void OnLoad(EventArgs e)
    {
        // These are assigned before base.OnLoad is called.
        CodeDataField = "STOK_KODU";
        CodeDescDataField = "STOK_ADI";
        PopKey = "KODU";
        CodeImageURL = "~/NImages/Inventory/stok_karti_secimi_16.png";

        base.OnLoad(e);

        ActiveDataSource.OnDataChange += ActiveDataSource_OnDataChange;
        ActiveDataSource.AfterInitNavigation = DBNavigation.Next;
        ActiveDataSource.AfterInsertOperation = AfterInsertOpr.GotoLastRow;
    }

    #region IConsume ve IProduce methodları

    public void Consume(Hashtable ht)
    {
        // A table without the item-code key yields null, and ToString then throws
        // NullReferenceException.
        if (!DoNotConsume && RCCoreLib.Assigned(ht))
        {
            ActiveItemCode = ht[DualDataKeys.Core.Inventory.ItemCode].ToString();
            DoNavigate();
        }
    }

    #endregion
}
