/*
 * Code-behind for the BOM info control: it keeps the active item code in a hidden field and six
 * localized captions in ViewState. DoFormCreate loads the captions, and DoDataBind fetches BOM
 * rows for the active item and binds them to the DataList, which fills the header and row
 * templates. The item code arrives through SetData or Consume and is returned through GetData;
 * Keys lists the one key that GetData answers for.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.WEB;

[BWFProgram(16)]
[BWFModule(4)]
public class NUserControls_NPTemelSet_Inventory_ItemBOMInfo : Dorlevel.WEB.UI.RCBusinessUserControl, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDualDataProcess, Dorlevel.WEB.IConsume, Dorlevel.WEB.ICodeDefinition
{
    protected System.Web.UI.WebControls.HiddenField hfItemCode;
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected System.Web.UI.WebControls.DataList ItemBOMInfo;

    #region ControlProperties

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Stored in the hidden field so that it survives postbacks; an empty value means no item is
    /// selected, and DoDataBind then skips loading.
    /// </summary>
    private string ActiveItemCode
    {
        get { return hfItemCode.Value; }
        set { hfItemCode.Value = value; }
    }

    private bool activationDataBindByDataProcess;
    private bool ActivationDataBindByDataProcess
    {
        get => activationDataBindByDataProcess;
        set => activationDataBindByDataProcess = value;
    }

    /// <summary>
    /// Captions are kept in ViewState, set in DoFormCreate, and read while the DataList header
    /// binds.
    /// </summary>
    public string LangResConfigCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResConfigCode"); }
        set { ViewState["LangResConfigCode"] = value; }
    }
    public string LangResConfigDesc
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResConfigDesc"); }
        set { ViewState["LangResConfigDesc"] = value; }
    }
    public string LangResIsProduct
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResIsProduct"); }
        set { ViewState["LangResIsProduct"] = value; }
    }
    public string LangResIsComponent
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResIsComponent"); }
        set { ViewState["LangResIsComponent"] = value; }
    }
    public string LangResReciptTotal
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResReciptTotal"); }
        set { ViewState["LangResReciptTotal"] = value; }
    }
    public string LangResAutoRecipt
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResAutoRecipt"); }
        set { ViewState["LangResAutoRecipt"] = value; }
    }

    #endregion

    #region Helper

    private void FillData(string itemCode)
    {
        // Calls the GetBOMInfo entry of the inventory catalog with ActiveItemCode; the result's
        // internal table becomes the data source, and DataBind fires the template binding
        // handlers.
        var DAL = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Inventory.ESNSTMAS_DM, "GetBOMInfo", ActiveItemCode) as EsnStMasDAL;
        ItemBOMInfo.DataSource = DAL.GetInternalDataTable();
        ItemBOMInfo.DataBind();
    }

    #endregion

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        List<Dorlevel.Core.LanguageResource> languageResources = new List<Dorlevel.Core.LanguageResource>();

        // The resources are read back by position, so the order of these Add calls must match the
        // order of the assignments below.
        languageResources.Add(new LanguageResource(1982));
        languageResources.Add(new LanguageResource(592));
        languageResources.Add(new LanguageResource(2034));
        languageResources.Add(new LanguageResource(2035));
        languageResources.Add(new LanguageResource(2036));
        languageResources.Add(new LanguageResource(2037));

        // resources[0] through resources[5] correspond to the six requests in the order they were
        // added.
        string[] resources = LanguageContext.GetResources(LogonDetail, languageResources);

        LangResConfigCode = resources[0];
        LangResConfigDesc = resources[1];
        LangResIsProduct = resources[2];
        LangResIsComponent = resources[3];
        LangResReciptTotal = resources[4];
        LangResAutoRecipt = resources[5];
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
        // Loads rows only when an item code is assigned; otherwise the list is not rebound here.
        if (RCCoreLib.Assigned(ActiveItemCode))
            FillData(ActiveItemCode);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
    }

    #region IDataProcess Implementation

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");

        // Clears the code first, so a call with an empty array leaves no active item.
        ActiveItemCode = string.Empty;

        if (partData.Length > 0)
        {
            // The first element is cast to string, so a value of any other type throws
            // InvalidCastException.
            ActiveItemCode = (string)partData[0];
            DoActivationDataBind();
            ActivationDataBindByDataProcess = true;
        }
    }

    #endregion

    #region IDualDataProcess Implementation

    public object GetData(string dataKey)
    {
        if (RCCoreLib.Assigned(dataKey))
        {
            // The comparison ignores case; a null or empty key, or any other key, falls through
            // and returns an empty string.
            if (dataKey.Equals(DualDataKeys.Core.Inventory.ItemCode, StringComparison.InvariantCultureIgnoreCase))
            {
                return ActiveItemCode;
            }
        }
        return string.Empty;
    }

    #endregion

    #region IConsume Implementation

    void IConsume.Consume(System.Collections.Hashtable ht)
    {
        // Overwrites the active item code from the hashtable's item-code entry without rebinding
        // the list.
        ActiveItemCode = ht[DualDataKeys.Core.Inventory.ItemCode].ToString();
    }

    #endregion

    #region ICodeDefinition Implementation

    string[] ICodeDefinition.Keys
    {
        // Returns a new one-element array on each call, so callers cannot change the stored keys.
        get { return new string[] { DualDataKeys.Core.Inventory.ItemCode }; }
    }

    #endregion
}
