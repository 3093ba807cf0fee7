/*
 * Shows price information for a single inventory item in a DataList. The active item code lives in
 * a hidden field, so it round-trips with each postback. It can be set through SetData or Consume
 * and read back through GetData under the item-code dual data key. At form creation nine localized
 * captions are fetched and kept in view state as protected properties. On data bind, if an item
 * code is set, the price business layer is called for that code and the current time, and its
 * table is bound to the list. WritePrice and WriteDateAsShort format row values and turn null or
 * DBNull into empty text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;

using Dorlevel.Core;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Core.UI;
using Dorlevel.WEB;
using Dorlevel.Catalog;
using Dorlevel.WEB.WebForms;

[Dorlevel.WEB.UI.BWFProgramAttribute(16)]
[Dorlevel.WEB.UI.BWFModuleAttribute(4)]
public class NUserControls_NPTemelSet_Inventory_ItemPriceInfo : Dorlevel.WEB.UI.RCBusinessUserControl,
  Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDualDataProcess, Dorlevel.WEB.IConsume, Dorlevel.WEB.ICodeDefinition
{
  #region Controls

    protected HiddenField hfItemCode;
    protected DataList ItemPriceInfo;

  #endregion

  #region InterfaceMembers

    #region IDataProcess

    /// <summary>
    /// Returns the active item code only when the key is assigned and matches the item-code key,
    /// ignoring case; any other key yields an empty string.
    /// </summary>
    public object GetData(string dataKey)
    {
      if (Dorlevel.Core.RCCoreLib.Assigned(dataKey))
        if (dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory.ItemCode, StringComparison.InvariantCultureIgnoreCase))
          return ActiveItemCode;

      return string.Empty;
    }

    /// <summary>
    /// Clears the item code first, so an empty array leaves no earlier code behind; only the first
    /// element is read, and it must be a string or the cast throws.
    /// </summary>
    public void SetData(params object[] partData)
    {
      Dorlevel.Core.RCCoreLib.Assert(!Dorlevel.Core.RCCoreLib.ValidArray(partData), "Object data array is not valid.");

      ActiveItemCode = string.Empty;

      if (partData.Length > 0)
        ActiveItemCode = (string)partData[0];
    }
    #endregion

    #region IConsume
    void Dorlevel.WEB.IConsume.Consume(System.Collections.Hashtable ht)
    {
      // The hashtable must hold the item-code entry: a missing key makes the Hashtable indexer
      // return null, and ToString then throws.
      ActiveItemCode = ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory.ItemCode].ToString();
    }
    #endregion

    #region ICodeDefinition
    /// <summary>
    /// Publishes the single key this control works with, the same key read in Consume and GetData.
    /// </summary>
    string[] Dorlevel.WEB.ICodeDefinition.Keys
    {
      get
      {
        return new string[] { Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory.ItemCode };
      }
    }
    #endregion

  #endregion

  #region ProfileIntegration

    protected System.Web.Profile.DefaultProfile Profile
    {
      get
      {
        return (System.Web.Profile.DefaultProfile)Context.Profile;
      }
    }

  #endregion

  #region ApplicationIntegration

    protected ASP.global_asax ApplicationInstance
    {
      get
      {
        return (ASP.global_asax)Context.ApplicationInstance;
      }
    }

  #endregion

  #region Private

    /// <summary>
    /// Backed by the hidden field rather than view state, so the posted form carries the code back
    /// on each request.
    /// </summary>
    private string ActiveItemCode
    {
      get { return hfItemCode.Value; }
      set { hfItemCode.Value = value; }
    }

  #endregion

  #region Protected

    /// <summary>
    /// Captions are kept in view state so they are fetched once at form creation and still
    /// available after postbacks.
    /// </summary>
    protected string LangResPriceType
    {
      get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResPriceType"); }
      set { ViewState["LangResPriceType"] = value; }
    }

    protected string LangResPriceGroup
    {
      get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResPriceGroup"); }
      set { ViewState["LangResPriceGroup"] = value; }
    }

    protected string LangResPrice1
    {
      get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResPrice1"); }
      set { ViewState["LangResPrice1"] = value; }
    }

    protected string LangResPrice2
    {
      get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResPrice2"); }
      set { ViewState["LangResPrice2"] = value; }
    }

    protected string LangResPrice3
    {
      get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResPrice3"); }
      set { ViewState["LangResPrice3"] = value; }
    }

    protected string LangResPrice4
    {
      get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResPrice4"); }
      set { ViewState["LangResPrice4"] = value; }
    }

    protected string LangResStartDate
    {
      get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResStartDate"); }
      set { ViewState["LangResStartDate"] = value; }
    }

    protected string LangResEndDate
    {
      get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResEndDate"); }
      set { ViewState["LangResEndDate"] = value; }
    }

    protected string LangResFXType
    {
      get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResFXType"); }
      set { ViewState["LangResFXType"] = value; }
    }

  #endregion

  #region Methods

    /// <summary>
    /// Requests price info from the INV_PRICE catalog using ActiveItemCode and DateTime.Now, then
    /// binds the returned internal data table to the list.
    /// </summary>
    private void FillData(string itemCode)
    {
      StokFiatDAL time_income_source = base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_PRICE, "GetPriceInfo", new object[] { ActiveItemCode, DateTime.Now }) as StokFiatDAL;
      ItemPriceInfo.DataSource = time_income_source.GetInternalDataTable();
      ItemPriceInfo.DataBind();
    }

    #region Print

    /// <summary>
    /// An assigned, non-DBNull value is converted to double and printed as a price using the
    /// control's NDS settings; null or DBNull gives an empty string.
    /// </summary>
    protected string WritePrice(object o)
    {
      if (!(!Dorlevel.Core.RCCoreLib.Assigned(o) || o is System.DBNull))
      {
        double val = System.Convert.ToDouble(o);
        return PrintHelper.Print(val, base.NDS, Dorlevel.Data.NDSType.Price);
      }
      else
        return string.Empty;
    }

    /// <summary>
    /// The fixed pattern dd.MM.yyyy ignores culture and pads day and month, so day 3 of month 4
    /// prints as 03.04 followed by the four-digit year.
    /// </summary>
    protected string WriteDateAsShort(object o)
    {
      if (!(!Dorlevel.Core.RCCoreLib.Assigned(o) || o is System.DBNull))
      {
        return System.Convert.ToDateTime(o).ToString("dd.MM.yyyy");
      }
      else
        return string.Empty;
    }
    #endregion

  #endregion

  #region RCWebSys-NET-Callbacks

    protected override void DoFormCreate(object sender, EventArgs e)
    {
      base.DoFormCreate(sender, e);
      // Results are read by position, so the order of these nine requests must match the order of
      // the assignments below or captions get swapped.
      System.Collections.Generic.List<LanguageResource> rsc_collection = new System.Collections.Generic.List<LanguageResource>();
      rsc_collection.Add(new LanguageResource(4, 648));
      rsc_collection.Add(new LanguageResource(4, 1229));
      rsc_collection.Add(new LanguageResource(4, 511));
      rsc_collection.Add(new LanguageResource(4, 512));
      rsc_collection.Add(new LanguageResource(4, 513));
      rsc_collection.Add(new LanguageResource(4, 514));
      rsc_collection.Add(new LanguageResource(4, 2013));
      rsc_collection.Add(new LanguageResource(4, 2014));
      rsc_collection.Add(new LanguageResource(4, 603));
      string[] strings = LanguageContext.GetResources(LogonDetail, rsc_collection);
      LangResPriceType = strings[0];
      LangResPriceGroup = strings[1];
      LangResPrice1 = strings[2];
      LangResPrice2 = strings[3];
      LangResPrice3 = strings[4];
      LangResPrice4 = strings[5];
      LangResStartDate = strings[6];
      LangResEndDate = strings[7];
      LangResFXType = strings[8];
    }

    protected override void DoDataBind()
    {
      base.DoDataBind();

      // With no item code set, no price lookup is made and the list is not rebound.
      if (RCCoreLib.Assigned(ActiveItemCode))
        this.FillData(ActiveItemCode);
    }

    /// <summary>
    /// Only defers to the base class; activation does not reload prices here.
    /// </summary>
    protected override void DoActivationDataBind()
    {
      base.DoActivationDataBind();
    }

    #endregion
}
