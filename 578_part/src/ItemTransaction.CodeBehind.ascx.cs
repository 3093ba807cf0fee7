/*
 * Edits one STHAR_EKR transaction row for the item code held in a hidden field. Callers pass the
 * item code and an optional transaction code through SetData or Consume. On activation the data
 * source is filtered by STOK_KODU and moves either to that transaction or to a new row, unless the
 * item is locked. Each data change clears the screen and, in the Insert and Update states, works
 * out TransactionReadOnly from the first row again; DoCheckSecurity and GetIsReadOnly then apply
 * that flag to the navigators and the FX panel. On post, the item code and the FX panel values are
 * added to the row.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSchedule;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;

using Dorlevel.UIService.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.UIService.Core.Accounting;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Common;

[BWFModuleAttribute(4)]
[BWFProgramAttribute(18)]
public partial class NUserControls_NPTemelSet_Inventory_ItemTransaction : RCDataUserControl<StHarEkrUI, StHarEkrPOPS>, IDataProcess, IDualDataProcess, IConsume, ICodeDefinition
{
    #region Localizable Object Arrangement

    /// <summary>
    /// Localized validation text kept in ViewState so it survives postbacks after DoFormCreate has
    /// loaded it once.
    /// </summary>
    private string LangResQuatityCanNotZero
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResQuatityCanNotZero"); }
        set { ViewState["LangResQuatityCanNotZero"] = value; }
    }

    private string LangResDepotCodeCanNotZero
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResDepotCodeCanNotZero"); }
        set { ViewState["LangResDepotCodeCanNotZero"] = value; }
    }

    private string LangResWarning
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResWarning"); }
        set { ViewState["LangResWarning"] = value; }
    }

    #endregion

    #region Private Field Declarations

    /// <summary>
    /// Backed by the hidden field hfItemCode, so the item code travels with the page between
    /// requests.
    /// </summary>
    private string ItemCode
    {
        get { return hfItemCode.Value; }
        set { hfItemCode.Value = value; }
    }

    /// <summary>
    /// An empty hidden field reads as -1, which DoActivationDataBind treats as a request for a new
    /// transaction; "42" reads as 42.
    /// </summary>
    private int TransactionCode
    {
        get { return hfTransactionCode.Value.Assigned() ? int.Parse(hfTransactionCode.Value) : -1; }
        set { hfTransactionCode.Value = value.ToString(); }
    }

    /// <summary>
    /// A plain auto-property, so like TransactionReadOnly and ContainerReadOnly it starts false on
    /// each request, unlike the ViewState-backed flags.
    /// </summary>
    private bool DoNotBindData { get; set; }

    private bool IsHeadQuarter
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<bool>(ViewState, "IsHeadQuarter"); }
        set { ViewState["IsHeadQuarter"] = value; }
    }

    private bool IsHolding
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<bool>(ViewState, "IsHolding"); }
        set { ViewState["IsHolding"] = value; }
    }

    private bool TransactionReadOnly { get; set; }

    private bool ContainerReadOnly { get; set; }

    #endregion

    #region Private Method Declarations
    /// <summary>
    /// Positions the active data source on the row whose key equals transactionCode.
    /// </summary>
    private void NavigateTransaction(int transactionCode)
    {
        base.ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { transactionCode });
    }

    private void NavigateNewTransaction()
    {
        base.ActiveDataSource.Navigate(DBNavigation.New);
    }

    /// <summary>
    /// A single flag both allows and blocks update and delete on the header and footer navigators
    /// together.
    /// </summary>
    private void AllowDeleteOperation(bool readOnly)
    {
        Navigator.AllowUpdate = FooterNavigator.AllowUpdate = Navigator.AllowDelete = FooterNavigator.AllowDelete = !readOnly;
    }

    /// <summary>
    /// Loads the FX panel from the row's stored currency fields, then decides read-only state. With
    /// IsDirect true the first clause is always false, so the result rests on the second:
    /// STHAR_BGTIP "X" with STHAR_HTUR 'A' gives hasBGTip true, isTransfer false and isFree false,
    /// hence read-only; the same row with STHAR_HTUR 'C' stays editable.
    /// </summary>
    private void ArrangeActiveTransactionFields(DataRow row)
    {
        if(row.Assigned())
        {
            if (row.Assigned() && row["STHAR_DOVTIP"] != DBNull.Value)
                FXInputPanel.FXType = (byte)row["STHAR_DOVTIP"];
            if (row.Assigned() && row["STHAR_DOVFIAT"] != DBNull.Value)
                FXInputPanel.FXTotal = (Double)row["STHAR_DOVFIAT"];

            // Called only after FXType and FXTotal are set, so the rate lookup sees the row's
            // values; a DBNull column leaves the panel's earlier value in place.
            FXInputPanel.DoLoadFXRate();
        }

        if (row.Assigned())
        {
            bool hasBGTip = (row["STHAR_BGTIP"] != DBNull.Value && !row["STHAR_BGTIP"].ToString().Equals(" "));
            bool isTransfer = row["STHAR_HTUR"] != DBNull.Value && Convert.ToChar(row["STHAR_HTUR"]) == 'D';
            bool isFree = row["STHAR_HTUR"] != DBNull.Value && Convert.ToChar(row["STHAR_HTUR"]) == 'C';
            bool isProduced = row["STHAR_HTUR"] != DBNull.Value && Convert.ToChar(row["STHAR_HTUR"]) == 'E';
            bool isSourceDepot = row["STHAR_FTIRSIP"] != DBNull.Value && row["STHAR_FTIRSIP"].ToString().Equals("Z");
            bool VarMiCheck = true;
            bool IsDirect = true;
            TransactionReadOnly = ((isTransfer || isProduced) && (isSourceDepot && !IsDirect)) || 
                                  (hasBGTip && !isTransfer && (!isFree || !VarMiCheck));
        }
    }

    /// <summary>
    /// Runs the base security check first, then applies TransactionReadOnly from the last data
    /// change to the navigators and the FX panel.
    /// </summary>
    protected override void DoCheckSecurity()
    {
        base.DoCheckSecurity();
        
        AllowDeleteOperation(TransactionReadOnly);
        FXInputPanel.IsReadOnly = TransactionReadOnly;
    }

    /// <summary>
    /// Sets the date to the current time and fixed code values on a new row; a null row is ignored.
    /// </summary>
    private void InitDefaultValues(DataRow row)
    {
        if (row.Assigned())
        {
            row["STHAR_TARIH"] = DateTime.Now;
            row["STHAR_HTUR"] = 'A';
            row["STHAR_GCKOD"] = 'G';
            row["STHAR_IAF"] = 0;
        }
    }

    /// <summary>
    /// Resets the FX panel and the three lookup texts so nothing from the earlier row is left on
    /// screen.
    /// </summary>
    private void ClearScreen()
    {
        FXInputPanel.DoClearValues();
        
        rcldDepotCode.Text = string.Empty;
        rcldProjectCode.Text = string.Empty;
        rcldSalesMan.Text = string.Empty;
    }
    
    /// <summary>
    /// Hides both navigators and sets ContainerReadOnly, which GetIsReadOnly reports for the rest
    /// of the request.
    /// </summary>
    private void DisableScreen()
    {
        Navigator.Visible = FooterNavigator.Visible = false;
        ContainerReadOnly = true;
    }

    #endregion

    #region Events

    protected override void DoFormCreate(object sender, System.EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // Read once at creation and kept in ViewState, so later postbacks do not need the
        // parameters again.
        IsHeadQuarter = Convert.ToBoolean(base.Parameters["Core.IsHeadQuarter"]);
        IsHolding = Convert.ToBoolean(base.Parameters["Core.IsHolding"]);

        List<LanguageResource> langResList = new List<LanguageResource>();
        langResList.Add(new LanguageResource(4, 2555));
        langResList.Add(new LanguageResource(4, 2556));
        langResList.Add(new LanguageResource(187));
        string[] guiResource = LanguageContext.GetResources(base.LogonDetail, langResList);

        // The indexes follow the order the resources were added to langResList: 0, 1 and 2.
        LangResQuatityCanNotZero = guiResource[0];
        LangResDepotCodeCanNotZero = guiResource[1];
        LangResWarning = guiResource[2];
    }

    public override bool GetIsReadOnly()
    {
        return TransactionReadOnly || ContainerReadOnly;
    }

    /// <summary>
    /// Can only hide a control the base left visible; it never shows one the base hid. Each keyed
    /// control's visibility follows its Core parameter.
    /// </summary>
    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);
        if (args.Visible)
        {
            switch (args.POPObject.POPKey)
            {
                case "ProjectCode":
                    args.Visible = Convert.ToBoolean(base.Parameters["Core.Project"]);
                    break;
                case "SalesMan":
                    args.Visible = Convert.ToBoolean(base.Parameters["Core.SalesmanSystem"]);
                    break;
                case "WHCode":
                    args.Visible = Convert.ToBoolean(base.Parameters["Core.LocalWarehouse"]);
                    break;
            }
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        rcdcDate.Format = DateFormat.Short;

        // The data model name and the event handlers are set on every load, because handlers do
        // not persist between requests.
        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.STHAR_EKR;
        
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
        ActiveDataSource.OnBeforeNavigate += new OnBeforeNavigate(ActiveDataSource_OnBeforeNavigate);
        ActiveDataSource.OnStateChange += new OnStateChange(ActiveDataSource_OnStateChange);

        // After an insert or update the current row is read again, so the screen shows the stored
        // values; after a delete the data source does nothing.
        ActiveDataSource.AfterUpdateOperation = Dorlevel.Database.AfterUpdateOpr.RefreshCurrent;
        ActiveDataSource.AfterInsertOperation = Dorlevel.Database.AfterInsertOpr.RefreshCurrent;
        ActiveDataSource.AfterDeleteOperation = Dorlevel.Database.AfterDeleteOpr.DoNothing;

        ScriptManager.GetCurrent(Page).SetFocus(rcdcDate);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // RCGroup
        LangBag.AddControlPropRes(rcdgItemTransaction, new LanguageResource(4, 2552), "GroupCaption");
        LangBag.AddControlPropRes(rcdgItemTransaction, new LanguageResource(4, 2554), "Description");

        // Combo Items Resource
        LangBag.AddObjectPropRes(rccbTypes.Items[0], new LanguageResource(4, 721), "Text");
        LangBag.AddObjectPropRes(rccbTypes.Items[1], new LanguageResource(4, 722), "Text");
        LangBag.AddObjectPropRes(rccbTypes.Items[2], new LanguageResource(4, 723), "Text");
        LangBag.AddObjectPropRes(rccbTypes.Items[3], new LanguageResource(4, 724), "Text");
        LangBag.AddObjectPropRes(rccbTypes.Items[4], new LanguageResource(4, 725), "Text");
        LangBag.AddObjectPropRes(rccbTypes.Items[5], new LanguageResource(4, 726), "Text");

        // RadioButtonList Items Resource
        LangBag.AddObjectPropRes(rcrblIOType.Items[0], new LanguageResource(4, 598), "Text");
        LangBag.AddObjectPropRes(rcrblIOType.Items[1], new LanguageResource(4, 876), "Text");
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        BindJavaScript();
        rcdcDate.Focus();
    }

    /// <summary>
    /// Literal braces would break String.Format, so {0} and {1} supply "{" and "}". The depot check
    /// passes when local warehouse is off (lw=false) or the depot value is above 0. The quantity
    /// check passes when the type combo's value is 'E' or the parsed quantity is above 0.
    /// </summary>
    private void BindJavaScript()
    {
        String jsObject = "function DoValidateDepotCode(objsource, objArgs) {0} " +
                            "var lw={2}; objArgs.IsValid = (!lw || ({5}.value>0)); {1}";


        jsObject += "function DoValidateQuantity(objsource, objArgs) {0} " +
                    "objArgs.IsValid=($get('{3}').value=='E') || (parseFloat({4}.value)>0); {1}";

        jsObject = String.Format(jsObject, 
            "{", "}", 
            Convert.ToBoolean(Parameters["Core.LocalWarehouse"]) ? "true" : "false",
            JavaScriptHelper.GetControlClientID(rccbTypes),
            JavaScriptHelper.JsToGetDOMObject(rcneQuantity),
            JavaScriptHelper.JsToGetDOMObject(rcteDepotCode));

        ScriptManager.RegisterClientScriptBlock(this, GetType(), "js", jsObject, true);
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();        
    }

    /// <summary>
    /// The STOK_KODU filter is set before any navigation, so FindKey and New both work within the
    /// current item. With no item code, nothing is navigated.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        ActiveDataSource.Filters = new SQLCondition("STOK_KODU", SQLOperator.Equal, ItemCode);
        if (ItemCode.Assigned())
        {
            if (!base.UIObject.IsItemLocked(ItemCode))
            {
                if (TransactionCode > -1)
                    NavigateTransaction(TransactionCode);
                else
                    NavigateNewTransaction();
            }
            else
            {
                // A locked item shows an information modal and leaves the screen read-only, with
                // no navigators.
                WebModal.ShowInfo(upNewTransaction.ContentTemplateContainer,  "Uyarı", "Stok kartı kilitli olduğundan işlem yapılamaz.");
                DisableScreen();
            }
        }
    }

    protected override bool GetAllowAutoTab()
    {
        return true;
    }

    private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        ClearScreen();
        // The flag is reset before each data change. Only the New and Edit states derive it again
        // from the first row.
        TransactionReadOnly = false;
        switch (currentState)
        {
            case RCDataState.Insert:
            case RCDataState.Update:
                // An empty or missing table passes null, which leaves TransactionReadOnly false
                // and the FX panel cleared.
                ArrangeActiveTransactionFields(dataTable.Assigned() && dataTable.Rows.Count > 0 ? dataTable.Rows[0] : null);
                break;
        }
        rcdcDate.Focus();
    }

    private void ActiveDataSource_OnStateChange(RCDataState currentState)
    {
    }

    /// <summary>
    /// Every post carries the item code from the hidden field and the FX panel's total and type, so
    /// the saved row matches the filtered item and the panel's current currency input.
    /// </summary>
    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues["STOK_KODU"] = ItemCode;
        AdditionalColumnsAndValues["STHAR_DOVFIAT"] = FXInputPanel.FXTotal;
        AdditionalColumnsAndValues["STHAR_DOVTIP"] = FXInputPanel.FXType;
    }

    private void ActiveDataSource_OnBeforeNavigate(RCDataSource dataSource, BeforeNavigationEventArgs eventArgs)
    {
        DoNotBindData = true;
    }
    #endregion

    #region Dual-Code-Definition Implementations

    #region IDataProcess Members

    /// <summary>
    /// Both values are reset first, so a shorter array cannot keep a stale code. For ("ST001", 7),
    /// ItemCode becomes "ST001" and TransactionCode becomes 7; with only ("ST001"), TransactionCode
    /// stays -1 and a new row is opened.
    /// </summary>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");

        ItemCode = String.Empty;
        TransactionCode = -1;

        if (RCCoreLib.ValidArray(partData))
        {
            RCCoreLib.Assert(partData.Length <= 0, "Item Code and Transaction ID can not be empty.");
            if (partData.Length >0)
                ItemCode=(String)partData[0];
    
            if (partData.Length > 1)
                TransactionCode = Int32.Parse(partData[1].ToString());
        }
    }

    #endregion

    #region IDualDataProcess Members

    /// <summary>
    /// Answers only the item-code key, matched without regard to case; a null, empty or other key
    /// returns an empty string.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Assigned())
            if (dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory.ItemCode, StringComparison.InvariantCultureIgnoreCase))
                return ItemCode;

        return String.Empty;
    }

    #endregion

    #region IConsumer Members

    /// <summary>
    /// A Hashtable without the item-code key returns null, so ToString throws a
    /// NullReferenceException.
    /// </summary>
    void IConsume.Consume(Hashtable ht)
    {
        ItemCode = ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory.ItemCode].ToString();
    }

    #endregion

    #region ICodeDefinition Members

    /// <summary>
    /// The item code is the only key this control declares.
    /// </summary>
    string[] ICodeDefinition.Keys
    {
        get { return new string[] { Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory.ItemCode }; }
    }

    #endregion

    #endregion
}
