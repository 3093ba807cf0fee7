/*
 * A web user control that edits single transaction records of one customer account. SetData or
 * Consume give it the account code and, optionally, a transaction code. DoActivationDataBind then
 * loads the customer to decide the FX display and locked state, and navigates the data source to
 * that transaction or to a new record. OnBeforeNavigate intercepts Update and Delete navigations
 * and sends them to SaveTransactionRecord and DeleteTransactionRecord, which call the UI object
 * directly and choose the next navigation that DoDataBind performs. OnDataChange refills the
 * screen and locks most fields when the record carries an ENT_REF_KEY. The account code lives in a
 * hidden field and most other state in ViewState.
 */
#region Sistem Name Spaces
using Dorlevel.Core.Customer;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.UI;
#endregion
#region Dorlevel Name Spaces
using Dorlevel.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.UIService;
using Dorlevel.UIService.Core;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSchedule;
using Dorlevel.WEB.WebForms;
using Dorlevel.Catalog;
#endregion

[BWFModule(5)]
[BWFProgram(9)]
public partial class NUserControls_NPTemelSet_Customer_AccountTransaction : RCDataUserControl<CaharRegistrationUI, UICaharPOPS>,
   IDataProcess, IDualDataProcess, IConsume, ICodeDefinition
{
    #region Language Resource
    /// <summary>
    /// Captions for the twelve items of rccbTransactionTypes, bound by index in
    /// DoAddManualLanguageResource, so their order must follow the item order of the combo.
    /// </summary>
    LanguageResource LangResDevir = new LanguageResource(5, 766); //Devir
    LanguageResource LangResFatura = new LanguageResource(5, 767); //Fatura
    LanguageResource LangResIadeFatura = new LanguageResource(5, 768); //Ýade Fatura
    LanguageResource LangResKasa = new LanguageResource(5, 769); //Kasa
    LanguageResource LangResMusteriSen = new LanguageResource(5, 770); //Sen Mus.
    LanguageResource LangResBorcSen = new LanguageResource(5, 771); //Sen. Borç
    LanguageResource LangResMusteriCek = new LanguageResource(5, 772); //Çek Mus.
    LanguageResource LangResBorcCek = new LanguageResource(5, 773); //Çek. Borç
    LanguageResource LangResProtestoluSen = new LanguageResource(5, 774); //Protestolu Sen.
    LanguageResource LangResKarsiliksizCek = new LanguageResource(5, 775); //Karsliksiz çek
    LanguageResource LangResDekont = new LanguageResource(5, 776); //Dekont
    LanguageResource LangResMuhtelif = new LanguageResource(5, 777); //Muhtelif
    /// <summary>
    /// Captions for the status items; index 0 is the open item, which NewCaharDAL stores as 'A' and
    /// OnGetPostDataTable posts as open.
    /// </summary>
    LanguageResource LangResOpen = new LanguageResource(5, 594); //Açýk
    LanguageResource LangResClose = new LanguageResource(5, 593); //Kapalý
    /// <summary>
    /// Captions for the debit/credit radio list; index 0 is debit and index 1 credit, the order
    /// ArrangeComponentValues and NewCaharDAL rely on.
    /// </summary>
    LanguageResource LangResBorc = new LanguageResource(5, 367);
    LanguageResource LangResAlacak = new LanguageResource(5, 368);
    LanguageResource LangResTutar = new LanguageResource(5, 422);
    /// <summary>
    /// These two resources are also fetched as text in DoFormCreate and registered as code
    /// resources in DoAddManualLanguageResource.
    /// </summary>
    LanguageResource LangResProcessCompleted = new LanguageResource(1644);
    LanguageResource LangResSaveOpCompleted = new LanguageResource(4067);
    #endregion
    #region Propertys
    /// <summary>
    /// Format string for the locked-account alert, filled from resource 2489 in DoFormCreate;
    /// OnPreRender formats it with ActiveAccountCode as its argument.
    /// </summary>
    private String LRAccountLocked
    {
        set { ViewState["LangResAccountLocked"] = value; }
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResAccountLocked"); }
    }
    private String LRProcessCompleted
    {
        set { ViewState["LangResProcessCompleted"] = value; }
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResProcessCompleted"); }
    }
    private String LRSaveOpCompleted
    {
        set { ViewState["LangResSaveOpCompleted"] = value; }
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResSaveOpCompleted"); }
    }
    /// <summary>
    /// Kept in a hidden field rather than ViewState; an empty value means no account, and
    /// DoActivationDataBind then skips loading the customer.
    /// </summary>
    private String ActiveAccountCode
    {
        get { return hfAccountCode.Value; }
        set { hfAccountCode.Value = value; }
    }
    /// <summary>
    /// -1 when absent or reset, meaning no existing record; only a positive value makes save
    /// perform an update and activation open an existing record.
    /// </summary>
    private Int32 ActiveTransactionCode
    {
        get { return RCWEBCoreLib.GetValue<int>(ViewState, "ActiveTransactionCode", -1); }
        set { ViewState["ActiveTransactionCode"] = value; }
    }
    /// <summary>
    /// Plain per-request flag, not kept in ViewState; only OnBeforeNavigate sets it to true, and
    /// DoDataBind does its follow-up navigation only when it is true.
    /// </summary>
    private Boolean DoNotBindData { get; set; }
    private Boolean IsQuantityParamOpen
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "IsQuantityParamOpen", false); }
        set { ViewState["IsQuantityParamOpen"] = value; }
    }
    /// <summary>
    /// Set from the loaded customer in DoActivationDataBind; controls the FX input column and
    /// whether NewCaharDAL and ArrangeActiveTransactionFields handle FX values.
    /// </summary>
    private Boolean FX
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "FX", false); }
        set { ViewState["FX"] = value; }
    }
    private Byte FXType
    {
        get { return RCWEBCoreLib.GetValue<byte>(ViewState, "FXType", 0); }
        set { ViewState["FXType"] = value; }
    }
    /// <summary>
    /// True when the customer is locked; disables both navigators, makes the FX panel read-only,
    /// forces a new-record navigation on activation and shows the locked alert on each render.
    /// </summary>
    private Boolean ReadOnly
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "ReadOnly", false); }
        set { ViewState["ReadOnly"] = value; }
    }
    /// <summary>
    /// True when the current record has a non-empty ENT_REF_KEY; ArrangeActionButtons uses it to
    /// forbid delete for such records in update state.
    /// </summary>
    private Boolean IntegratedRecord
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "IntegratedRecord", false); }
        set { ViewState["IntegratedRecord"] = value; }
    }
    /// <summary>
    /// Per request; InitComponents sets it to Update, and the save and delete handlers change it to
    /// Next or New for DoDataBind to act on.
    /// </summary>
    private DBNavigation NavigationType { get; set; }
    /// <summary>
    /// Set when OnBeforeNavigate takes over an Update or Delete, so OnDataChange leaves the screen
    /// untouched for that navigation.
    /// </summary>
    private Boolean NavigationCanceled { get; set; }
    #endregion    
    /// <summary>
    /// initilaize components values and properties setting
    /// </summary>
    private void InitComponents()
    {
        NavigationType = DBNavigation.Update;
        // Both navigators use the same validation group, so saving from either one runs the
        // TransactionReg validators.
        Navigator.ValidationGroup = "TransactionReg";
        FooterNavigator.ValidationGroup = "TransactionReg";
    }
    private void CheckScreenDisplay()
    {
        // Runs from OnPreRender, after all data events, so the final ReadOnly and FX values decide
        // what is shown.
        Navigator.Enabled = FooterNavigator.Enabled = !ReadOnly;
        tblcolFXInput.Visible = FX;
    }
    private void ArrangeComponentValues(DataRow row)
    {
        // With no row or a null ALACAK, the amount and debit/credit selection keep their current
        // values.
        if (!RCCoreLib.Assigned(row) || row["ALACAK"] == DBNull.Value)
            return;
        rcrblBorcAlacak.SelectedIndex = -1;
        // The larger side sets the amount, and ties go to debit: ALACAK 250 and BORC 0 give amount
        // 250 with credit selected; ALACAK 0 and BORC 0 give amount 0 with debit selected.
        if ((Double)row["ALACAK"] > (Double)row["BORC"])
        {
            rcteTutar.Value = row["ALACAK"];
            rcrblBorcAlacak.Items[1].Selected = true;
        }
        else
        {
            rcteTutar.Value = row["BORC"];
            rcrblBorcAlacak.Items[0].Selected = true;
        }
    }
    private void NavigateNewTransaction()
    {
        ActiveDataSource.Navigate(DBNavigation.New);
    }
    private void NavigateTransaction(Int32 TransactionCode)
    {
        ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { TransactionCode });
    }
    private void NavigateNextTransaction(Int32 TransactionCode)
    {
        ActiveDataSource.Navigate(DBNavigation.Next, new object[] { TransactionCode });
    }
    /// <summary>
    /// Builds a complete record from the screen controls; INC_KEY_NUMBER is not set here, so
    /// SaveTransactionRecord adds it for updates.
    /// </summary>
    private CaharDAL NewCaharDAL()
    {
        CaharDAL caharDAL = new CaharDAL();
        caharDAL.StartNewRecord();
        caharDAL.CUSTOMERCODE = ActiveAccountCode;
        if (FX)
        {
            // FX type and value are written only for FX accounts; for others these fields are not
            // set here.
            caharDAL.FXTYPE = FXInputPanel.FXType;
            caharDAL.FXVALUE = FXInputPanel.FXTotal;
        }
        // Both dates are written only when a value is chosen; empty pickers leave the fields
        // unset.
        if (RCCoreLib.Assigned(rcdcTransactionDate.Value))
            caharDAL.DATE = (DateTime)rcdcTransactionDate.Value;
        caharDAL.HKA = rcrblStatus.Items[0].Selected ? 'A' : 'K';
        // The first character of the selected value is the internal type code, so every combo item
        // needs a non-empty value.
        caharDAL.INTERNALTRANSACTIONTYPE = rccbTransactionTypes.SelectedValue[0];
        caharDAL.VOUCHERNO = rcteVoucherNo.Text;
        caharDAL.EXPLANATION = rcteExplanation.Text;
        if (RCCoreLib.Assigned(rcdcDueDate.Value))
            caharDAL.DUEDATE = (DateTime)rcdcDueDate.Value;
        // Only one side carries the amount: index 0 stores it as debit, and any other index,
        // including -1 for no selection, stores it as credit.
        if (rcrblBorcAlacak.SelectedIndex == 0)
        {
            caharDAL.DEBIT = rcteTutar.ValueDouble;
            caharDAL.CREDIT = 0;
        }
        else
        {
            caharDAL.DEBIT = 0;
            caharDAL.CREDIT = rcteTutar.ValueDouble;
        }
        caharDAL.PROJECTCODE = rcteProjectCode.Text;
        caharDAL.REPORTCODE = rcteReportCode.Text;
        caharDAL.REPORTCODE2 = rcteReportCode2.Text;
        caharDAL.SALESMANCODE = rcteSalesmanCode.Text;
        caharDAL.AMOUNT = rcteAmount.ValueInt;
        caharDAL.CommitNewRecord();
        return caharDAL;
    }
    /// <summary>
    /// In update state delete is allowed only for records without ENT_REF_KEY. In insert state it
    /// is always allowed, and other states leave the buttons unchanged.
    /// </summary>
    private void ArrangeActionButtons(RCDataState state)
    {
        if (state == RCDataState.Update)
            Navigator.AllowDelete = FooterNavigator.AllowDelete = !IntegratedRecord;
        else if (state == RCDataState.Insert)
            Navigator.AllowDelete = FooterNavigator.AllowDelete = true;
    }
    private void EnableInputFields()
    {
        // Undoes the locking that ArrangeActiveTransactionFields may have applied for an
        // integrated record, so a new record is fully editable.
        rccbTransactionTypes.Enabled = rcrblBorcAlacak.Enabled = true;
        FXInputPanel.IsReadOnly = rcdcTransactionDate.ReadOnly = rcteVoucherNo.ReadOnly =
           rcteTutar.ReadOnly = rcteAmount.ReadOnly = rcteReportCode.ReadOnly = rcteReportCode2.ReadOnly =
           rcteProjectCode.ReadOnly = rcteSalesmanCode.ReadOnly = false;
    }
    /// <summary>
    /// Carihar acilmak istenen kaydi gosterip kaydetmek icin alanlar uygun hale getiriliyor.
    /// </summary>
    /// <param name="row"></param>
    private void ArrangeActiveTransactionFields(DataRow row)
    {
        // Reset first, so a null row leaves no active key and no integrated flag.
        ActiveTransactionCode = -1;
        IntegratedRecord = false;
        // FX values come from the row only for FX accounts, and the rate is reloaded after type
        // and total are set.
        if (RCCoreLib.Assigned(row) && FX)
        {
            if (RCCoreLib.Assigned(row) && row["DOVIZ_TURU"] != DBNull.Value)
                FXInputPanel.FXType = (Byte)row["DOVIZ_TURU"];
            if (RCCoreLib.Assigned(row) && row["DOVIZ_TUTAR"] != DBNull.Value)
                FXInputPanel.FXTotal = (Double)row["DOVIZ_TUTAR"];
            FXInputPanel.DoLoadFXRate();
        }
        if (RCCoreLib.Assigned(row) && row["INC_KEY_NUMBER"] != DBNull.Value)
        {
            // The row key becomes ActiveTransactionCode, which the save and delete handlers use.
            ActiveTransactionCode = (Int32)row["INC_KEY_NUMBER"];
            String entRefKey = row["ENT_REF_KEY"].ToString();
            // Type and debit/credit can be changed only when the record has no ENT_REF_KEY.
            rccbTransactionTypes.Enabled = rcrblBorcAlacak.Enabled = !RCCoreLib.Assigned(entRefKey);
            FXInputPanel.IsReadOnly = rcdcTransactionDate.ReadOnly = rcteVoucherNo.ReadOnly =
               rcteTutar.ReadOnly = rcteAmount.ReadOnly = rcteReportCode.ReadOnly = rcteReportCode2.ReadOnly =
               rcteProjectCode.ReadOnly = RCCoreLib.Assigned(entRefKey);
            // For integrated records, the salesman code stays editable only when the key starts
            // with 07, 08, 09 or 10; this needs a key of at least two characters.
            rcteSalesmanCode.ReadOnly = RCCoreLib.Assigned(entRefKey) &&
                         !new String[] { "07", "08", "09", "10" }.Contains(entRefKey.Substring(0, 2));
            IntegratedRecord = RCCoreLib.Assigned(entRefKey);
        }
    }
    private void InitDefaultValues(DataRow row)
    {
        if (!RCCoreLib.Assigned(row))
            return;
    }
    /// <summary>
    /// Only the FX panel and the two lookup description labels are cleared; the other inputs are
    /// refilled by binding and ArrangeComponentValues.
    /// </summary>
    private void ClearScreen()
    {
        FXInputPanel.DoClearValues();
        rcldProjectCode.Text = String.Empty;
        rcldSalesmanCode.Text = String.Empty;
    }
    private static String EncodeScriptString(String value)
    {
        StringBuilder sb = new StringBuilder(value.Length);
        foreach (Char c in value)
        {
            if (Char.IsLetterOrDigit(c) || c == ' ' || c == '.' || c == ',')
                sb.Append(c);
            else
                sb.AppendFormat("\\u{0:x4}", (Int32)c);
        }
        return sb.ToString();
    }
    #region Security
    /// <summary>
    /// Check securities for control Enable(s), Read-Only property is true e Disable control if isn't authorized for this user.
    /// </summary>
    protected override void DoCheckSecurity()
    {
        // Runs after the base security check so the delete rule and the FX read-only state apply
        // on top of it.
        base.DoCheckSecurity();
        ArrangeActionButtons(ActiveDataSource.DataState);
        FXInputPanel.IsReadOnly = ReadOnly;
    }
    #endregion
    #region Dynamic
    /// <summary>
    /// Allows the action to be customized anywhere after your users create new dynamic controls.
    /// </summary>
    /// <param name="args"></param>
    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);
        Object paramValue;
        // Only controls that are already visible are checked, so these rules can hide a field but
        // never show one.
        if (args.Visible)
        {
            if (args.POPObject.POPKey.Equals("REPORTCODE", StringComparison.InvariantCultureIgnoreCase))
            {
                // Report code fields are shown only when the CustomerReportCode parameter is
                // assigned and true; a missing parameter hides them.
                paramValue = Parameters["CustomerReportCode"];
                args.Visible = RCCoreLib.Assigned(paramValue) && (Boolean)paramValue;
            }
            else if (args.POPObject.POPKey.Equals("REPORTCODE2", StringComparison.InvariantCultureIgnoreCase))
            {
                paramValue = Parameters["CustomerReportCode"];
                args.Visible = RCCoreLib.Assigned(paramValue) && (Boolean)paramValue;
            }
            else if (args.POPObject.POPKey.Equals("PROJECTCODE", StringComparison.InvariantCultureIgnoreCase))
            {
                // Project code depends on the Core.Project parameter in the same way.
                paramValue = Parameters["Core.Project"];
                args.Visible = RCCoreLib.Assigned(paramValue) && (Boolean)paramValue;

            }
            else if (args.POPObject.POPKey.Equals("SALESMANCODE", StringComparison.InvariantCultureIgnoreCase))
            {
                // Salesman code depends on the Core.SalesmanSystem parameter in the same way.
                paramValue = Parameters["Core.SalesmanSystem"];
                args.Visible = RCCoreLib.Assigned(paramValue) && (Boolean)paramValue;
            }
            else if (args.POPObject.POPKey.Equals("AMOUNT", StringComparison.InvariantCultureIgnoreCase))
            {
                // Uses the quantity setting read in DoActivationDataBind.
                args.Visible = IsQuantityParamOpen;
            }
            else if (args.POPObject.POPKey.Equals("FXTYPE", StringComparison.InvariantCultureIgnoreCase))
            {

            }
        }
    }
    #endregion
    #region Language
    /// <summary>
    /// Other controls are automatacilly added to manager with this eventlist. 
    /// Please discovery your control again in this level.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void DoAddManualLanguageResource(Object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Resources are bound to items by index, so the combo must have at least twelve items and
        // each list at least two.
        langBagEx.AddControlPropRes(dgrpAccountTransaction, new LanguageResource(5, 2464), "GroupCaption");
        langBagEx.AddControlPropRes(dgrpAccountTransaction, new LanguageResource(5, 2465), "Description");
        langBagEx.AddObjectPropRes(rccbTransactionTypes.Items[0], LangResDevir, "Text");
        langBagEx.AddObjectPropRes(rccbTransactionTypes.Items[1], LangResFatura, "Text");
        langBagEx.AddObjectPropRes(rccbTransactionTypes.Items[2], LangResIadeFatura, "Text");
        langBagEx.AddObjectPropRes(rccbTransactionTypes.Items[3], LangResKasa, "Text");
        langBagEx.AddObjectPropRes(rccbTransactionTypes.Items[4], LangResMusteriSen, "Text");
        langBagEx.AddObjectPropRes(rccbTransactionTypes.Items[5], LangResBorcSen, "Text");
        langBagEx.AddObjectPropRes(rccbTransactionTypes.Items[6], LangResMusteriCek, "Text");
        langBagEx.AddObjectPropRes(rccbTransactionTypes.Items[7], LangResBorcCek, "Text");
        langBagEx.AddObjectPropRes(rccbTransactionTypes.Items[8], LangResProtestoluSen, "Text");
        langBagEx.AddObjectPropRes(rccbTransactionTypes.Items[9], LangResKarsiliksizCek, "Text");
        langBagEx.AddObjectPropRes(rccbTransactionTypes.Items[10], LangResDekont, "Text");
        langBagEx.AddObjectPropRes(rccbTransactionTypes.Items[11], LangResMuhtelif, "Text");
        langBagEx.AddObjectPropRes(rcrblStatus.Items[0], LangResOpen, "Text");
        langBagEx.AddObjectPropRes(rcrblStatus.Items[1], LangResClose, "Text");
        langBagEx.AddObjectPropRes(rcrblBorcAlacak.Items[0], LangResBorc, "Text");
        langBagEx.AddObjectPropRes(rcrblBorcAlacak.Items[1], LangResAlacak, "Text");
        langBagEx.AddControlPropRes(rclbTutar, LangResTutar, "Text");
        langBagEx.AddControlPropRes(rcteTutar, LangResTutar, "ToolTip");

        // Registers the two message resources as code resources under the LangRes group.
        LangGrp langGrp = langBagEx.AddGroup("LangRes");
        langGrp.AddCodeRes("LangResProcessCompleted", LangResProcessCompleted);
        langGrp.AddCodeRes("LangResSaveOpCompleted", LangResSaveOpCompleted);
    }
    protected override void DoAfterLanguageBagReady(Object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
    }
    /// <summary>
    /// The control reports itself read-only exactly when the account is locked.
    /// </summary>
    public override Boolean GetIsReadOnly()
    {
        return ReadOnly;
    }
    #endregion
    #region Navigation
    /// <summary>
    /// This method is called after data binding of all the controls in the container
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Reads the customer module parameter on each activation; the amount field is shown only
        // when its Quantity setting is Yes.
        IsQuantityParamOpen = (ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter
           (LogonDetail, Catalogs.DM.Core.Customer.CUSTOMER_PARAM) as CARIPARAMDAL).Quantity == YesNo.Yes;
        // Limits the data source to rows whose CARI_KOD equals the active account.
        ActiveDataSource.Filters = new SQLCondition("CARI_KOD", SQLOperator.Equal, ActiveAccountCode);
        CaSabitDAL accountDAL;
        // FX, FXType and ReadOnly are refreshed only when an account code is set; otherwise they
        // keep their ViewState values.
        if (RCCoreLib.Assigned(ActiveAccountCode))
        {
            accountDAL = UIObject.GetCustomer(ActiveAccountCode);
            FX = accountDAL.FX;
            FXType = accountDAL.FXType;
            ReadOnly = accountDAL.LockTypeEnum == LockTypes.Locked;
        }
        // A locked account always opens a new record, even when a transaction code was supplied.
        if (!ReadOnly && ActiveTransactionCode > 0)
        {
            // queries the transaction record and fills allocated screen controls.
            NavigateTransaction(ActiveTransactionCode);
        }
        else
            NavigateNewTransaction();
    }
    /// <summary>
    /// Data Bind is done before screen is visible. 
    /// Therefore screen hasn't data until this function is executed. 
    /// </summary>
    protected override void DoDataBind()
    {
        base.DoDataBind();
        // Returns unless OnBeforeNavigate ran in this request. If neither save nor delete changed
        // NavigationType, it stays Update and no navigation follows.
        if (!DoNotBindData)
            return;
        // After an update or delete, moves to the record after ActiveTransactionCode; after an
        // insert, opens a blank record.
        if (NavigationType == DBNavigation.Next)
            NavigateNextTransaction(ActiveTransactionCode);
        else if (NavigationType == DBNavigation.New)
            NavigateNewTransaction();
        return;
    }
    #endregion
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        CheckScreenDisplay();
        // The alert text is escaped by EncodeScriptString so quotes in the message or account code
        // cannot break the script literal.
        if (ReadOnly)
            ScriptManager.RegisterStartupScript(this, GetType(), "transaction", "alert('" + EncodeScriptString(String.Format(LRAccountLocked, ActiveAccountCode)) + "');", true);
    }
    /// <summary>
    /// Called after BWFContext objects (Logon, Request and Response) are intialized.
    /// </summary>
    /// <param name="sender">The source of the event</param>
    /// <param name="e">Event arguments/data</param>
    protected override void DoFormCreate(Object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        #region Language Resource
        // to reduce web round trip , make the list of resource needed and get them from service in a single web service call
        List<LanguageResource> list = new List<LanguageResource>();
        // The order of this list sets the indexes of the returned array: 0 is the locked message,
        // 1 process completed, 2 save completed.
        list.Add(new LanguageResource(5, 2489));
        list.Add(LangResProcessCompleted);
        list.Add(LangResSaveOpCompleted);
        String[] resources = LanguageContext.GetResources(LogonDetail, list);
        LRAccountLocked = resources[0];
        LRProcessCompleted = resources[1];
        LRSaveOpCompleted = resources[2];
        #endregion
    }
    protected override Boolean GetAllowAutoTab()
    {
        /* return false if you want to override allow auto tab feature of our pagebasencontroller that disables tab key
         * when a fast enter procedure is active or your data source is active and you want to give the tab key active */
        return true;
    }
    /// <summary>
    /// This event should be used to make operations that needs BWFContext.
    /// This event invoked after form and related controls are initiliazed.
    /// </summary>
    /// <param name="sender">The source of the event</param>
    /// <param name="e">Event arguments/data</param>
    protected override void DoFormLoad(Object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        InitComponents();
        // Points the data source at the customer transaction data module before the handlers are
        // attached.
        ActiveDataSource.DMTypeName = Catalogs.DM.Core.Customer.CUSTOMER_CAHARWFDM;
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
        ActiveDataSource.OnBeforeNavigate += new OnBeforeNavigate(ActiveDataSource_OnBeforeNavigate);
        // Update and insert refresh the current row, and delete moves to the next row.
        ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;
        ActiveDataSource.AfterInsertOperation = AfterInsertOpr.RefreshCurrent;
        ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.GotoNextRow;
        // Sets the initial focus on the transaction date.
        ScriptManager.GetCurrent(Page).SetFocus(rcdcTransactionDate);
    }
    //Functions
    protected void DeleteTransactionRecord(Object sender, ButtonEventArgs e)
    {
        // Deletes by ActiveTransactionCode, then sets Next so DoDataBind moves past the deleted
        // key.
        UIObject.DeleteTransaction(ActiveTransactionCode);
        WriteMessage(WebMessageType.Info, LRProcessCompleted);
        NavigationType = DBNavigation.Next;
    }
    protected void SaveTransactionRecord(Object sender, ButtonEventArgs e)
    {
        // A positive ActiveTransactionCode means update of that key and then a move to the next
        // record; otherwise the record is inserted and a blank record follows.
        CaharDAL caharDAL = NewCaharDAL();
        if (ActiveTransactionCode > 0)
        {
            caharDAL.INC_KEY_NUMBER = ActiveTransactionCode;
            UIObject.UpdateTransaction(caharDAL);
            WriteMessage(WebMessageType.Info, LRProcessCompleted);
            NavigationType = DBNavigation.Next;
        }
        else
        {
            UIObject.InsertTransaction(caharDAL);
            WriteMessage(WebMessageType.Info, LRSaveOpCompleted);
            NavigationType = DBNavigation.New;
        }
    }
    //Events

    private void ActiveDataSource_OnBeforeNavigate(RCDataSource dataSource, BeforeNavigationEventArgs eventArgs)
    {
        // Every navigation allows the follow-up in DoDataBind. Update and Delete are cancelled
        // through Result = false and handled by the save and delete handlers instead.
        DoNotBindData = true;
        NavigationCanceled = false;
        switch (eventArgs.DBNavigation)
        {
            case DBNavigation.Update:
                NavigationCanceled = true;
                SaveTransactionRecord(null, null);
                eventArgs.Result = false;
                break;
            case DBNavigation.Delete:
                NavigationCanceled = true;
                DeleteTransactionRecord(null, null);
                eventArgs.Result = false;
                break;
        }
    }
    private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        // Skipped after an intercepted update or delete, so the screen is not cleared before
        // DoDataBind navigates.
        if (NavigationCanceled)
            return;
        // Reset before the state switch; the Update branch sets it again from the row when the row
        // has a key.
        ActiveTransactionCode = -1;
        ClearScreen();
        switch (currentState)
        {
            case RCDataState.Insert:
                EnableInputFields();
                break;
            case RCDataState.Update:
                // Only the first row of the table is used; an empty or null table is passed as a
                // null row.
                ArrangeActiveTransactionFields(RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0 ? dataTable.Rows[0] : null);
                break;
            case RCDataState.Parameter:
                // A Parameter state is turned into a new-record navigation.
                NavigateNewTransaction();
                break;
        }
        // Fills the amount and debit/credit choice from the same first row, after the field states
        // are arranged.
        ArrangeComponentValues(RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0 ? dataTable.Rows[0] : null);
        rcdcDueDate.Focus();
    }
    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // Adds the account code and the open/close value to the posted data, using the same status
        // rule as NewCaharDAL.
        AdditionalColumnsAndValues["CARI_KOD"] = ActiveAccountCode;
        AdditionalColumnsAndValues["HKA"] = rcrblStatus.Items[0].Selected ? 
            new DBOpenClose(OpenClose.Open).ObjectValue : new DBOpenClose(OpenClose.Close).ObjectValue;
    }
    #region IDataProcess Members
    #region IDualDataProcess Members
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");
        // Both values are reset first, so a missing part leaves the defaults: element 0 is the
        // account code and the optional element 1 must be a boxed Int32 transaction code.
        ActiveAccountCode = String.Empty;
        ActiveTransactionCode = -1;
        if (RCCoreLib.ValidArray(partData))
        {
            ActiveAccountCode = partData[0].ToString();
            if (partData.Length > 1)
                ActiveTransactionCode = (Int32)partData[1];
        }
    }
    /// <summary>
    /// A null or unknown key returns String.Empty rather than null.
    /// </summary>
    public object GetData(String dataKey)
    {
        if (RCCoreLib.Assigned(dataKey))
        {
            if (dataKey.Equals(DualDataKeys.Core.Customer.CustomerCode, StringComparison.InvariantCultureIgnoreCase))
                return ActiveAccountCode;
            if (dataKey.Equals(DualDataKeys.Core.Customer.CustTransactionID, StringComparison.InvariantCultureIgnoreCase))
                return ActiveTransactionCode;
        }
        return String.Empty;
    }
    void IConsume.Consume(Hashtable ht)
    {
        // A consumed account always starts without a transaction, so the next activation opens a
        // new record.
        ActiveAccountCode = ht[DualDataKeys.Core.Customer.CustomerCode].ToString();
        ActiveTransactionCode = -1;
    }
    #endregion
    #region ICodeDefinition Members
    /// <summary>
    /// Customer code is the only key this control exposes.
    /// </summary>
    String[] ICodeDefinition.Keys
    {
        get { return new String[] { DualDataKeys.Core.Customer.CustomerCode }; }
    }
    #endregion
    #endregion
}
