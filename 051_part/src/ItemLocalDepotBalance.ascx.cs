/*
 * Shows an item's balances per depot in a data list. The item code is kept in a hidden field and
 * arrives through SetData or Consume; GetData hands it back to other parts. On data bind, FillData
 * asks the business layer for the local depot balances of that item and binds the returned table
 * to the list. DoFormCreate loads seven localized captions into ViewState for the list's markup,
 * and WriteQuantity formats the quantity cells.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms;
using Dorlevel.Core.UI;
using Dorlevel.Data;

[BWFProgram(16)]
[BWFModule(4)]
public partial class NUserControls_NPTemelSet_Inventory_ItemLocalDepotBalance : RCBusinessUserControl, IDataProcess, IDualDataProcess, IConsume, ICodeDefinition
{
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Backed by the hidden field, so the code posts back with the form and survives between
    /// requests without extra state handling.
    /// </summary>
    private string ActiveItemCode
    {
        get { return hfItemCode.Value; }
        set { hfItemCode.Value = value; }
    }

    /// <summary>
    /// Not kept in ViewState, so it stays false in each request until FillData has run.
    /// </summary>
    private bool _isVariantConfigSystem = false;
    protected bool IsVariantConfigSystem
    {
        get { return _isVariantConfigSystem; }
        set { _isVariantConfigSystem = value; }
    }

    /// <summary>
    /// Caption properties are stored in ViewState, so values set once in DoFormCreate are still
    /// there on later postbacks.
    /// </summary>
    public string LangResConfigCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResConfigCode"); }
        set { ViewState["LangResConfigCode"] = value; }
    }

    public string LangResConfDesc
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResConfDesc"); }
        set { ViewState["LangResConfDesc"] = value; }
    }

    public string LangResDepotCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResDepotCode"); }
        set { ViewState["LangResDepotCode"] = value; }
    }

    public string LangResDepotName
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResDepotName"); }
        set { ViewState["LangResDepotName"] = value; }
    }

    public string LangResTotalIn
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResTotalIn"); }
        set { ViewState["LangResTotalIn"] = value; }
    }

    public string LangResTotalOut
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResTotalOut"); }
        set { ViewState["LangResTotalOut"] = value; }
    }

    public string LangResBalance
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResBalance"); }
        set { ViewState["LangResBalance"] = value; }
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        #region ***** Muhtelif *****

        List<LanguageResource> lstLanguageResource = new List<LanguageResource>();
        lstLanguageResource.Add(new LanguageResource((int)Dorlevel.Core.Enums.Modules.Inventory, 1982));
        lstLanguageResource.Add(new LanguageResource((int)Dorlevel.Core.Enums.Modules.Inventory, 592));
        lstLanguageResource.Add(new LanguageResource((int)Dorlevel.Core.Enums.Modules.Inventory, 556));
        lstLanguageResource.Add(new LanguageResource((int)Dorlevel.Core.Enums.Modules.Inventory, 646));
        lstLanguageResource.Add(new LanguageResource((int)Dorlevel.Core.Enums.Modules.Inventory, 793));
        lstLanguageResource.Add(new LanguageResource((int)Dorlevel.Core.Enums.Modules.Inventory, 794));
        lstLanguageResource.Add(new LanguageResource((int)Dorlevel.Core.Enums.Modules.Inventory, 1459));
        // The returned array follows the list's order, so adding or reordering resources means
        // shifting the indices 0 to 6 below to match.
        string[] arRes = LanguageContext.GetResources(LogonDetail, lstLanguageResource);

        LangResConfigCode = arRes[0];
        LangResConfDesc = arRes[1];
        LangResDepotCode = arRes[2];
        LangResDepotName = arRes[3];
        LangResTotalIn = arRes[4];
        LangResTotalOut = arRes[5];
        LangResBalance = arRes[6];

        #endregion
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();

        // When no item code is set, nothing is fetched and the list is not rebound.
        if (RCCoreLib.Assigned(ActiveItemCode)) FillData(ActiveItemCode);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    private void FillData(string itemCode)
    {
        string method = Catalogs.DM.Core.Inventory.STOKPH;
        string instanceMethod = "GetLocalDepotBalance";

        // Convert.ToInt16 throws OverflowException for a segment value outside the Int16 range,
        // and the "as" cast leaves dt null if the call returns something other than a DataTable.
        DataTable dt = InvokeBll(method, instanceMethod, ActiveItemCode, Convert.ToInt16(LogonDetail.PackageSegmentValue), false) as DataTable;

        var variantConfigSystem = Parameters["Core.VariantConfigurationSystem"];
        // Checking Assigned first makes a missing parameter read as false instead of failing the
        // cast; a non-bool value still throws InvalidCastException.
        IsVariantConfigSystem = RCCoreLib.Assigned(variantConfigSystem) && (bool)variantConfigSystem;

        ItemLocalDepotBalance.DataSource = dt;
        ItemLocalDepotBalance.DataBind();
    }


    /// <summary>
    /// Null and DBNull cells give an empty string; any other value, such as a decimal 12.5, becomes
    /// the double 12.5 and is printed with the NDS quantity format.
    /// </summary>
    protected string WriteQuantity(object o)
    {
        if (RCCoreLib.Assigned(o) && !(o is System.DBNull))
        {
            double val = Convert.ToDouble(o);
            return PrintHelper.Print(val, NDS, NDSType.Quantity);
        }
        return string.Empty;
    }

    #region ***** IDualDataProcess *****

    /// <summary>
    /// Answers only the item code key, compared case-insensitively; a null, unassigned or other key
    /// returns an empty string.
    /// </summary>
    public object GetData(string dataKey)
    {
        bool none = !RCCoreLib.Assigned(dataKey);
        if (!none)
        {
            none = !dataKey.Equals(DualDataKeys.Core.Inventory.ItemCode, StringComparison.InvariantCultureIgnoreCase);
            if (!none) return ActiveItemCode;
        }
        return string.Empty;
    }

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");

        // Cleared first so an empty array leaves no item selected rather than keeping the previous
        // code.
        ActiveItemCode = string.Empty;

        if (partData.Length > 0)
        {
            // Only the first element is used, and the cast throws if it is not a string.
            ActiveItemCode = (string)partData[0];
        }
    }

    #endregion

    #region IConsume Members

    public void Consume(Hashtable ht)
    {
        // A Hashtable returns null for a missing key, so ToString then throws
        // NullReferenceException.
        ActiveItemCode = ht[DualDataKeys.Core.Inventory.ItemCode].ToString();
    }

    /// <summary>
    /// Lists the one key this control reads in Consume, the same key GetData answers.
    /// </summary>
    public string[] Keys
    {

        get { return new string[] { DualDataKeys.Core.Inventory.ItemCode }; }
    }

    #endregion

}
