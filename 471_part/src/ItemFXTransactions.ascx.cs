/*
 * Shows foreign-currency debit and credit totals for one inventory item in a DataList. The item
 * code comes in through SetData or Consume and is kept in a hidden field. GetData and Keys give it
 * back under the inventory item-code key. DoFormCreate fetches six language resources in one call
 * and keeps them in view state. DoDataBind then calls FillData, which gets the item's FX rows from
 * the inventory business layer, renames the local-currency row and binds the table.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms;

[BWFCommonModule]
[BWFProgram(16)]
public class NUserControls_NPTemelSet_Inventory_ItemFXTransactions : RCBusinessUserControl, IDataProcess, IDualDataProcess, IConsume, ICodeDefinition
{
    protected HiddenField hfItemCode;
    protected DataList ItemFXTransactions;

    /// <summary>
    /// These resource objects go into the GetResources call in DoFormCreate, and the results are
    /// stored in the LangRes properties.
    /// </summary>
    LanguageResource LRFXType = new LanguageResource(320),
        LRFXName = new LanguageResource(1960),
        LRDebitTotal = new LanguageResource(347),
        LRCreditTotal = new LanguageResource(348);

    public string LangResFXType
    {
        // Backed by ViewState, so the resolved text lasts across postbacks without another
        // resource lookup.
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResFXType"); }
        set { ViewState["LangResFXType"] = value; }
    }

    public string LangResFXName
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResFXName"); }
        set { ViewState["LangResFXName"] = value; }
    }

    public string LangResDebitTotal
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResDebitTotal"); }
        set { ViewState["LangResDebitTotal"] = value; }
    }

    public string LangResCreditTotal
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResCreditTotal"); }
        set { ViewState["LangResCreditTotal"] = value; }
    }

    private string ActiveItemCode
    {
        // The item code is stored in a hidden field rather than a plain field, so it goes back and
        // forth with the form.
        get { return hfItemCode.Value; }
        set { hfItemCode.Value = value; }
    }

    public string LangResTLUnit
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResTLUnit"); }
        set { ViewState["LangResTLUnit"] = value; }
    }

    public string LangResYTLUnit
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResYTLUnit"); }
        set { ViewState["LangResYTLUnit"] = value; }
    }

    private void FillData()
    {
        var dt = InvokeBll(Inventory.INVENTORY_EXTENDED, "GetFXTransactions",
            ActiveItemCode) as DataTable;
        var isYTLCompany = (bool)Parameters["Common.IsYTLCompany"];
        var currency = Parameters["Common.Currency"];
        // For a YTL company with Common.Currency set, the row shows that currency. For a YTL
        // company without it, the row shows LangResYTLUnit. For any other company it shows
        // LangResTLUnit.
        string defaultCurrencyString = isYTLCompany ?
            (RCCoreLib.Assigned(currency) ? currency.ToString() : LangResYTLUnit) : LangResTLUnit;
        // The local-currency row is the one with DOVIZ_TURU 0. SingleOrDefault throws if several
        // rows match. If none match, it returns null and the rename is skipped.
        var toTLRow = dt.Select("DOVIZ_TURU=0").SingleOrDefault();
        if (RCCoreLib.Assigned(toTLRow)) toTLRow["DOVIZ_ISIM"] = defaultCurrencyString;
        ItemFXTransactions.DataSource = dt;
        ItemFXTransactions.DataBind();
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        var lrs = new System.Collections.Generic.List<LanguageResource>();
        lrs.Add(LRCreditTotal);
        lrs.Add(LRDebitTotal);
        lrs.Add(LRFXName);
        lrs.Add(LRFXType);
        // The assignments below read results by position, so the order of this list must match
        // them: index 4 is the TL unit and index 5 is the YTL unit.
        lrs.Add(new LanguageResource(1289));
        lrs.Add(new LanguageResource(1965));
        var resources = LanguageContext.GetResources(LogonDetail, lrs);
        LangResCreditTotal = resources[0];
        LangResDebitTotal = resources[1];
        LangResFXName = resources[2];
        LangResFXType = resources[3];
        LangResTLUnit = resources[4];
        LangResYTLUnit = resources[5];
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();

        // The business layer is only queried when an item code has been assigned.
        if (RCCoreLib.Assigned(ActiveItemCode)) FillData();
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    protected string GetDoubleValueAsString(object o)
    {
        var docPrecision = (int)NDS[NDSType.Amount];
        // A DBNull amount becomes 0, so it prints as zero at the Amount precision.
        var x = Convert.ToDouble(o is DBNull ? 0 : o);
        return PrintHelper.Print(x, docPrecision, true, default(NDSZeroType));
    }

    #region Interface: IDataProcess

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");

        // Cleared first, so a call with an empty array drops the previous item instead of keeping
        // it.
        ActiveItemCode = string.Empty;
        if (partData.Length > 0)
        {
            ActiveItemCode = (string)partData[0];
        }
    }

    #endregion

    #region Interface: IDualDataProcess

    public object GetData(string dataKey)
    {
        if (RCCoreLib.Assigned(dataKey))
        {
            // The key is matched without regard to case. A null key or any other key gives an
            // empty string.
            if (dataKey.Equals(DualDataKeys.Core.Inventory.ItemCode, StringComparison.InvariantCultureIgnoreCase))
                return ActiveItemCode;
        }
        return string.Empty;
    }

    #endregion

    #region IConsume Members

    void IConsume.Consume(System.Collections.Hashtable ht)
    {
        // Only sets the item code; the list is filled again on the next DoDataBind.
        ActiveItemCode = ht[DualDataKeys.Core.Inventory.ItemCode].ToString();
    }

    #endregion

    #region ICodeDefinition Members

    string[] ICodeDefinition.Keys
    {
        // This is the single key that GetData and Consume also use, and a new array is returned on
        // each read.
        get { return new[] { DualDataKeys.Core.Inventory.ItemCode }; }
    }

    #endregion
}
