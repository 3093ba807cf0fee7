/*
 * Shows a customer account's foreign-currency transaction totals in a grid. The account code comes
 * in through SetData or Consume and is kept in the hfAccountCode hidden field, and GetData hands
 * it back under the customer-code key. DoFormCreate looks up six language texts and stores them in
 * view state. DoDataBind then calls FillData, which loads the table, relabels the local-currency
 * row and binds it to the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.WebForms;
using Dorlevel.Catalog;
using Dorlevel.Data;

[BWFProgram(2)]
[BWFModule(5)]
public partial class NUserControls_NPTemelSet_Customer_AccFXTransactions :
    RCBusinessUserControl, IDataProcess, IDualDataProcess, IConsume, ICodeDefinition
{

    #region Language Resource Variables

    /// <summary>
    /// Resource ids fetched in DoFormCreate; the local-currency unit texts use ids given inline
    /// there.
    /// </summary>
    private LanguageResource LRFXType = new LanguageResource(320);
    private LanguageResource LRFXName = new LanguageResource(1960);
    private LanguageResource LRDebitTotal = new LanguageResource(347);
    private LanguageResource LRCreditTotal = new LanguageResource(348);

    public string LangResFXType
    {
        // Each text lives in view state, not a field, so it comes back on postback with the page.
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
    #endregion

    #region Data Management Related Properties

    /// <summary>
    /// Backed by a hidden field, so the account code travels with the page between requests.
    /// </summary>
    private String ActiveAccountCode { get { return hfAccountCode.Value; } set { hfAccountCode.Value = value; } }
    byte _CompanyFXType;
    public byte CompanyFXType
    {
        get { return _CompanyFXType; }
        set { _CompanyFXType = value; }
    }

    //Binds data to UI
    private void FillData()
    {
        DataTable table = InvokeBll(Catalogs.DM.Core.Customer.CUSTOMER_CARISABIT, "GetFXTransactions", ActiveAccountCode, (byte)99) as DataTable;
        // The direct cast needs the call to return a boxed byte; any other type throws
        // InvalidCastException.
        CompanyFXType = (byte)InvokeBll(Catalogs.DM.Core.Customer.CUSTOMER_CAHARWFDM, "GetFirmFXType", ActiveAccountCode);
        bool isYTLCompany = (bool)Parameters["Common.IsYTLCompany"];
        object currency = Parameters["Common.Currency"];
        // With IsYTLCompany true and Common.Currency set, the currency value's text is used. If
        // IsYTLCompany is true and no currency is set, the YTL unit text is used. If IsYTLCompany
        // is false, the TL unit text is used.
        string tlUnit = isYTLCompany ? (RCCoreLib.Assigned(currency) ? currency.ToString() : LangResYTLUnit) : LangResTLUnit;

        // DOVIZ_TURU 0 is the row relabelled with the local unit. SingleOrDefault gives null when
        // no row matches and throws when more than one does.
        DataRow tlRow = table.Select("DOVIZ_TURU=0").SingleOrDefault();
        if (RCCoreLib.Assigned(tlRow)) tlRow["DOVIZ_ISIM"] = tlUnit;

        CustFXTransactions.DataSource = table;
        CustFXTransactions.DataBind();
    }

    #endregion


    #region Protected Methods
    protected string GetDoubleValueAsString(object o)
    {
        // DBNull counts as zero, so empty cells print as a formatted zero quantity.
        double value = Convert.ToDouble(((o is DBNull) ? 0 : o));
        return PrintHelper.Print(value, NDS, NDSType.Quantity);
    }

    #endregion

    #region UI Events and Related Methods

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        List<LanguageResource> LRList = new List<LanguageResource>();
        LRList.Add(LRCreditTotal);
        LRList.Add(LRDebitTotal);
        LRList.Add(LRFXName);
        LRList.Add(LRFXType);
        LRList.Add(new LanguageResource(1289));
        LRList.Add(new LanguageResource(1965));

        // Values come back in list order, so indexes 0 to 5 below must follow the Add calls above.
        string[] resourcevalues = LanguageContext.GetResources(LogonDetail, LRList);

        LangResCreditTotal = resourcevalues[0];
        LangResDebitTotal = resourcevalues[1];
        LangResFXName = resourcevalues[2];
        LangResFXType = resourcevalues[3];
        LangResTLUnit = resourcevalues[4];
        LangResYTLUnit = resourcevalues[5];
    }


    protected override void DoDataBind()
    {
        base.DoDataBind();
        // Runs after the base binding, on each data bind, so the grid always shows the current
        // account code.
        FillData();
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
    }

    #endregion

    #region IDataProcess Interface Implementation
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");

        ActiveAccountCode = String.Empty;
        // An empty array leaves the account code empty; a non-string first element throws on the
        // cast.
        if (partData.Length > 0)
        {
            ActiveAccountCode = (string)partData[0];
        }
    }
    #endregion

    #region IDualDataProcess
    public object GetData(string dataKey)
    {
        // The key match ignores case; a null or any other key returns an empty string, not null.
        if (RCCoreLib.Assigned(dataKey) && dataKey.Equals(DualDataKeys.Core.Customer.CustomerCode, StringComparison.InvariantCultureIgnoreCase))
            return ActiveAccountCode;

        return String.Empty;
    }

    void IConsume.Consume(Hashtable ht)
    {
        // Hashtable gives null for a missing key, so ToString throws if the customer code is
        // absent.
        ActiveAccountCode = ht[DualDataKeys.Core.Customer.CustomerCode].ToString();
    }

    string[] ICodeDefinition.Keys
    {
        // Builds a new one-element array on each get, so callers cannot change a shared instance.
        get { return new [] { DualDataKeys.Core.Customer.CustomerCode }; }
    }
    #endregion
}
