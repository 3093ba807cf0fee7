/*
 * Lists and edits the ledger transactions of one customer account in a grid. An account code
 * arrives through SetData or Consume. InnerBindData then looks up the customer and filters the
 * grid's data source on CARI_KOD, then either binds it or, for a locked account, swaps in a filter
 * matching only CARI_KOD "-1" and disables the table. Grid events hide and size columns, supply
 * per-column editors, compute a running BAKIYE for the fetched rows and turn coded values into
 * localized cell text. Inserts, updates and deletes go through UIObject and then move the grid to
 * its first position. Localized texts and most flags live in ViewState, and the editors are built
 * in LoadViewState.
 */
using Dorlevel.WCF;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebNavigator;
using Dorlevel.WEB;
using Dorlevel.WEB.WebForms;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Catalog;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.WebForms.Core.Common;


/// <summary>
/// Grid user control over customer transaction rows; it gets its account code from SetData or
/// IConsume.Consume and declares the customer-code key through ICodeDefinition.Keys.
/// </summary>
[Dorlevel.WEB.UI.BWFProgram(9)]
[Dorlevel.WEB.UI.BWFModule(5)]
public class NUserControls_NPTemelSet_Customer_AccTransactionList : RCXGridUserControl<CaharGridUI, UICaharGridPOPS>, IDataProcess, IDualDataProcess, Dorlevel.WEB.IConsume, Dorlevel.WEB.ICodeDefinition {
    
    private const int PAGE_SIZE = 15;
    
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    protected System.Web.UI.WebControls.HiddenField hfAccountCode;
    
    protected Dorlevel.WEB.ClientWindow.ClientWindowOpener CWOpener;
    
    /// <summary>
    /// Shows the customer's remaining amount; InnerBindData fills it only for unlocked accounts.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_customer_accremainingamount_ascx accRemainingAmount;
    
    /// <summary>
    /// Container returned by GetGridParentControl as the grid's parent.
    /// </summary>
    protected System.Web.UI.WebControls.Panel AccountTransactions;
    
    /// <summary>
    /// Disabled by DisableScreen for a locked account and re-enabled on every DoFormLoad.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlTable tblTransactions;
    
    protected System.Web.UI.UpdatePanel upAccountTransactions;
    
    /// <summary>
    /// Gets profile of user.
    /// </summary>
    protected new DefaultProfile Profile {
        get {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Gets the web application instance.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Whether the MIKTAR column is shown. It is kept in ViewState so the value
    /// InitializeModuleParams reads survives postbacks, and it defaults to false when absent.
    /// </summary>
    private bool IsQuantityParamOpen {
        get {
            return RCWEBCoreLib.GetValue<bool>(this.ViewState, "IsQuantityParamOpen", false);
        }
        set {
            this.ViewState["IsQuantityParamOpen"] = value;
        }
    }
    
    /// <summary>
    /// Customer code whose transactions are listed; kept in ViewState across postbacks and read by
    /// the filter, the insert/update DAL, the balance lookup and the locked-account alert. Empty
    /// when nothing has been set.
    /// </summary>
    private string AccountCode {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "AccountCode", string.Empty);
        }
        set {
            this.ViewState["AccountCode"] = value;
        }
    }
    
    /// <summary>
    /// Per-request guard so InnerBindData does its work at most once even when SetData, Consume and
    /// DoActivationDataBind all call it; as a plain field it starts false on every request.
    /// </summary>
    private bool fDataBind = false;
    
    private Hashtable gridColumSizeCollection;
    
    private Hashtable GridColumSizeCollection {
        get {
            return gridColumSizeCollection;
        }
        set {
            gridColumSizeCollection = value;
        }
    }
    
    /// <summary>
    /// Set by InnerBindData from the customer's lock type; OnPreRender reads it to show the
    /// locked-account alert.
    /// </summary>
    private bool LockedAccount {
        get {
            return RCWEBCoreLib.GetValue<bool>(this.ViewState, "LockedAccount", false);
        }
        set {
            this.ViewState["LockedAccount"] = value;
        }
    }
    
    /// <summary>
    /// True only when the customer has FX set and an FXType above zero; Grid_OnColumnVisible uses
    /// it to show the currency columns.
    /// </summary>
    private bool ShowFXBalance {
        get {
            return RCWEBCoreLib.GetValue<bool>(this.ViewState, "ShowFXBalance", false);
        }
        set {
            this.ViewState["ShowFXBalance"] = value;
        }
    }
    
    /// <summary>
    /// This and the following LangRes properties hold the texts loaded by InitializeLangResources.
    /// They sit in ViewState so the editors and cell formatting can read them in later phases and
    /// on postbacks.
    /// </summary>
    private string LangResAccountLocked {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResAccountLocked");
        }
        set {
            this.ViewState["LangResAccountLocked"] = value;
        }
    }
    
    private string LangResDevir {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResDevir");
        }
        set {
            this.ViewState["LangResDevir"] = value;
        }
    }
    
    private string LangResFatura {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResFatura");
        }
        set {
            this.ViewState["LangResFatura"] = value;
        }
    }
    
    private string LangResIadeFatura {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResIadeFatura");
        }
        set {
            this.ViewState["LangResIadeFatura"] = value;
        }
    }
    
    private string LangResKasa {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResKasa");
        }
        set {
            this.ViewState["LangResKasa"] = value;
        }
    }
    
    private string LangResMusteriSen {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResMusteriSen");
        }
        set {
            this.ViewState["LangResMusteriSen"] = value;
        }
    }
    
    private string LangResBorcSen {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResBorcSen");
        }
        set {
            this.ViewState["LangResBorcSen"] = value;
        }
    }
    
    private string LangResMusteriCek {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResMusteriCek");
        }
        set {
            this.ViewState["LangResMusteriCek"] = value;
        }
    }
    
    private string LangResBorcCek {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResBorcCek");
        }
        set {
            this.ViewState["LangResBorcCek"] = value;
        }
    }
    
    private string LangResProtestoluSen {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResProtestoluSen");
        }
        set {
            this.ViewState["LangResProtestoluSen"] = value;
        }
    }
    
    private string LangResKarsiliksizCek {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResKarsiliksizCek");
        }
        set {
            this.ViewState["LangResKarsiliksizCek"] = value;
        }
    }
    
    private string LangResDekont {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResDekont");
        }
        set {
            this.ViewState["LangResDekont"] = value;
        }
    }
    
    private string LangResMuhtelif {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResMuhtelif");
        }
        set {
            this.ViewState["LangResMuhtelif"] = value;
        }
    }
    
    private string LangResOpen {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResOpen");
        }
        set {
            this.ViewState["LangResOpen"] = value;
        }
    }
    
    private string LangResClose {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResClose");
        }
        set {
            this.ViewState["LangResClose"] = value;
        }
    }
    
    private string LangResBorc {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResBorc");
        }
        set {
            this.ViewState["LangResBorc"] = value;
        }
    }
    
    private string LangResAlacak {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResAlacak");
        }
        set {
            this.ViewState["LangResAlacak"] = value;
        }
    }
    
    private string LangResCannotDelete {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResCannotDelete");
        }
        set {
            this.ViewState["LangResCannotDelete"] = value;
        }
    }
    
    /// <summary>
    /// Read-only flag returned by GetIsReadOnly; backed by a plain field, so it is false on each
    /// new request until DisableScreen sets it.
    /// </summary>
    private bool ContainerReadOnly {
        get {
            return this.containerReadOnly;
        }
        set {
            this.containerReadOnly = value;
        }
    }
    
    private bool containerReadOnly;
    
    #region <utilities>
    
    private void InitComponents() {
    }
    
    #endregion
    
    #region <methods>
    
    /// <summary>
    /// With isVisible true, binds the grid using whatever filter the caller already set. Otherwise
    /// it replaces the filter with one matching only rows whose CARI_KOD equals "-1" and is not
    /// null, then moves the data source to its first record.
    /// </summary>
    private void NavigateTransactions(bool isVisible) {
        if (isVisible) {
            this.Grid.DataBind();
        }
        else {
            SQLAndGroup andGr = new SQLAndGroup();
            andGr.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.Equal, "-1"));
            andGr.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.IsNotNull, "-1"));
            this.ActiveDataSource.Filters = andGr;
            this.ActiveDataSource.Navigate(DBNavigation.First);
        }
    }
    
    /// <summary>
    /// Equality filter on CARI_KOD; InnerBindData sets it before NavigateTransactions(true) binds
    /// the grid.
    /// </summary>
    private SQLCondition GetAccountCodeFilter(string accountCode) {
        return new SQLCondition("CARI_KOD", SQLOperator.Equal, accountCode);
    }
    
    /// <summary>
    /// Disables the transactions table on the client and makes GetIsReadOnly report true for the
    /// rest of the request.
    /// </summary>
    private void DisableScreen() {
        tblTransactions.Disabled = true;
        ContainerReadOnly = true;
    }
    
    #endregion
    
    #region <RCModuleParams>
    
    /// <summary>
    /// Reads the customer module parameters over the WCF channel and keeps only the quantity
    /// switch. The returned object must be a CARIPARAMDAL: otherwise the as cast yields null and
    /// reading Quantity throws.
    /// </summary>
    private void InitializeModuleParams() {
        CARIPARAMDAL dal = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(base.LogonDetail, Catalogs.DM.Core.Customer.CUSTOMER_PARAM) as CARIPARAMDAL;
        this.IsQuantityParamOpen = (dal.Quantity == YesNo.Yes);
    }
    
    #endregion
    
    #region <RCLanguageResources>
    
    /// <summary>
    /// Fetches all localized texts in one call and stores them by position. The result array is
    /// read by index, so each entry's place in resList must match the index read below; inserting a
    /// resource in the middle shifts every later index.
    /// </summary>
    private void InitializeLangResources() {
        List<LanguageResource> resList = new List<LanguageResource>();
        resList.Add(new LanguageResource(5, 2489));// Hesap kodu bakiyeli olarak kilitlendiğin de giriş yapamazsınız!
        resList.Add(new LanguageResource(5, 766));// Devir
        resList.Add(new LanguageResource(5, 767));// Fatura
        resList.Add(new LanguageResource(5, 768));// Iade Fatura
        resList.Add(new LanguageResource(5, 769));// Kasa
        resList.Add(new LanguageResource(5, 770));// Müsteri Senedi
        resList.Add(new LanguageResource(5, 771));// Borç Senedi
        resList.Add(new LanguageResource(5, 772));// Müsteri Çeki
        resList.Add(new LanguageResource(5, 773));// Borç Çeki
        resList.Add(new LanguageResource(5, 774));// Protestoltu Senetleri
        resList.Add(new LanguageResource(5, 775));// Karsiliksiz Çekler
        resList.Add(new LanguageResource(5, 776));// Dekont
        resList.Add(new LanguageResource(5, 777));// Muhtelif
        resList.Add(new LanguageResource(5, 594));// Açik
        resList.Add(new LanguageResource(5, 593));// Kapali
        resList.Add(new LanguageResource(5, 367));// Borç
        resList.Add(new LanguageResource(5, 368));// Alacak
        resList.Add(new LanguageResource(5, 2554));// Silmek için önce ilgili belgedeki girişi silmelisiniz.
        string[] result = LanguageContext.GetResources(base.LogonDetail, resList);
        // OnPreRender passes this text to string.Format with AccountCode as its argument.
        this.LangResAccountLocked = result[0];
        this.LangResDevir = result[1];
        this.LangResFatura = result[2];
        this.LangResIadeFatura = result[3];
        this.LangResKasa = result[4];
        this.LangResMusteriSen = result[5];
        this.LangResBorcSen = result[6];
        this.LangResMusteriCek = result[7];
        this.LangResBorcCek = result[8];
        this.LangResProtestoluSen = result[9];
        this.LangResKarsiliksizCek = result[10];
        this.LangResDekont = result[11];
        this.LangResMuhtelif = result[12];
        this.LangResOpen = result[13];
        this.LangResClose = result[14];
        this.LangResBorc = result[15];
        this.LangResAlacak = result[16];
        this.LangResCannotDelete = result[17];
    }
    
    #endregion
    
    #region <RCEditorHelper>
    
    /// <summary>
    /// Editor controls shared by every row; Grid_OnDrawEditor returns the same instance for its
    /// column, and InitEditorControls configures them once ViewState is restored.
    /// </summary>
    private RCComboBox frccbTransactionTypes = new RCComboBox();
    
    private RCRadioButtonList frcrbtnState = new RCRadioButtonList();
    
    private RCRadioButtonList frcrbtnDebitCredit = new RCRadioButtonList();
    
    private RCNumericEdit frcnedebit = new RCNumericEdit();
    
    private RCNumericEdit frcnecredit = new RCNumericEdit();
    
    /// <summary>
    /// Configures the five editors. It reads the LangRes properties for the item texts, so it runs
    /// from LoadViewState. Each DataField ties an editor to a grid column, and the item values are
    /// the codes stored in that column. For example, HAREKET_TURU gets one of "A" to "L", and HKA
    /// gets "A" or "K", matching the 'K' test in Grid_OnArrangeCellCodeID.
    /// </summary>
    private void InitEditorControls() {
        
        frccbTransactionTypes.Width = new Unit(150, UnitType.Pixel);
        frccbTransactionTypes.Style.Add(HtmlTextWriterStyle.Padding, "3px");
        frccbTransactionTypes.DataField = "HAREKET_TURU";
        frccbTransactionTypes.UIPOPKey = "INTERNALTRANSACTIONTYPE";
        frccbTransactionTypes.Items.Add(new ListItem(this.LangResDevir, "A"));
        frccbTransactionTypes.Items.Add(new ListItem(this.LangResFatura, "B"));
        frccbTransactionTypes.Items.Add(new ListItem(this.LangResIadeFatura, "C"));
        frccbTransactionTypes.Items.Add(new ListItem(this.LangResKasa, "D"));
        frccbTransactionTypes.Items.Add(new ListItem(this.LangResMusteriSen, "E"));
        frccbTransactionTypes.Items.Add(new ListItem(this.LangResBorcSen, "F"));
        frccbTransactionTypes.Items.Add(new ListItem(this.LangResMusteriCek, "G"));
        frccbTransactionTypes.Items.Add(new ListItem(this.LangResBorcCek, "H"));
        frccbTransactionTypes.Items.Add(new ListItem(this.LangResProtestoluSen, "I"));
        frccbTransactionTypes.Items.Add(new ListItem(this.LangResKarsiliksizCek, "J"));
        frccbTransactionTypes.Items.Add(new ListItem(this.LangResDekont, "K"));
        frccbTransactionTypes.Items.Add(new ListItem(this.LangResMuhtelif, "L"));
        frcrbtnState.Width = new Unit(150, UnitType.Pixel);
        frcrbtnState.Style.Add(HtmlTextWriterStyle.Padding, "3px");
        frcrbtnState.RepeatDirection = RepeatDirection.Horizontal;
        frcrbtnState.RepeatColumns = 2;
        frcrbtnState.DataField = "HKA";
        frcrbtnState.UIPOPKey = "HKA";
        frcrbtnState.Items.Add(new ListItem(this.LangResOpen, "A"));
        frcrbtnState.Items.Add(new ListItem(this.LangResClose, "K"));
        frcrbtnDebitCredit.Width = new Unit(150, UnitType.Pixel);
        frcrbtnDebitCredit.Style.Add(HtmlTextWriterStyle.Padding, "3px");
        frcrbtnDebitCredit.RepeatDirection = RepeatDirection.Horizontal;
        frcrbtnDebitCredit.RepeatColumns = 2;
        // DEBITCREDIT is not a stored amount; Grid_OnDrawEditor preselects "B" or "A" by comparing
        // the row's ALACAK and BORC.
        frcrbtnDebitCredit.DataField = "DEBITCREDIT";
        frcrbtnDebitCredit.UIPOPKey = "DebitCredit";
        frcrbtnDebitCredit.Items.Add(new ListItem(this.LangResBorc, "B"));
        frcrbtnDebitCredit.Items.Add(new ListItem(this.LangResAlacak, "A"));
        // The debit and credit editors are bound to BORC and ALACAK; PrepareScript wires each one
        // to zero the other on change.
        frcnedebit.Width = new Unit(150, UnitType.Pixel);
        frcnedebit.Style.Add(HtmlTextWriterStyle.Padding, "3px");
        frcnedebit.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
        frcnedebit.DataField = "BORC";
        frcnedebit.UIPOPKey = "DEBIT";
        frcnecredit.Width = new Unit(150, UnitType.Pixel);
        frcnecredit.Style.Add(HtmlTextWriterStyle.Padding, "3px");
        frcnecredit.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
        frcnecredit.DataField = "ALACAK";
        frcnecredit.UIPOPKey = "CREDIT";
    }
    
    #endregion
    
    #region <program_methods>
    
    /// <summary>
    /// Builds a new transaction DAL from the grid's submitted values. Reflection walks the DAL's
    /// public properties. For each property with a database field attribute and a setter, it copies
    /// the hashtable value stored under that attribute's DBFieldName. Unassigned values are
    /// skipped, so those properties are not set.
    /// </summary>
    private UICaharDAL PrepareCaharDAL(Hashtable ht) {
        UICaharDAL result = new UICaharDAL();
        result.StartNewRecord();
        PropertyInfo[] pis = result.GetType().GetProperties();
        foreach (PropertyInfo pi in pis) {
            NECOBaseDALPropertyAttribute attr = NECODALRoot.GetPIAttribute(pi);
            if (RCCoreLib.Assigned(attr) &&
                attr is NECODBDALPropertyAttribute &&
                RCCoreLib.Assigned(pi.GetSetMethod()))
                if (RCCoreLib.Assigned(ht[((NECODBDALPropertyAttribute)attr).DBFieldName]))
                    ObjectPropertyHelper.SetValueByPropertyName(result, pi.Name, ht[((NECODBDALPropertyAttribute)attr).DBFieldName]);
        }
        // The customer code comes from the control's AccountCode, overriding any value copied
        // above, so a row is saved only under the account being shown.
        result.CUSTOMERCODE = AccountCode;
        // Closes the record begun by StartNewRecord; the result is handed to InsertTransaction or
        // UpdateTransaction.
        result.CommitNewRecord();
        return result;
    }
    
    /// <summary>
    /// kullanıcı insert yaptığında debit veya credit alanlarını sıfırlar
    /// </summary>
    private void PrepareScript() {
        // A change in either amount editor zeroes the other on the client, so a row carries a
        // debit or a credit amount; for example, typing 50 into debit sets credit to 0.
        frcnedebit.ClientSideEvents.ValueChange = "javascript:SetZero('" + frcnecredit.ClientID + "');";
        frcnecredit.ClientSideEvents.ValueChange = "javascript:SetZero('" + frcnedebit.ClientID + "');";
        
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("function SetZero(targetid){");
        sb.AppendLine("var obj =  igedit_getById(targetid);");
        sb.AppendLine("if(obj) {");
        sb.AppendLine("obj.setValue(0);");
        sb.AppendLine("}");
        sb.AppendLine("}");
        
        // DoValidateAmount is emitted only when both client IDs are assigned. It sets IsValid
        // false and alerts unless debit or credit parses above zero, so 0/0 and negative-only
        // entries are rejected.
        if (RCCoreLib.Assigned(frcnedebit.ClientID) && RCCoreLib.Assigned(frcnecredit.ClientID)) {
            sb.AppendLine("function DoValidateAmount(objsource, objArgs) { ");
            sb.AppendLine("objArgs.IsValid=((parseFloat(" + JavaScriptHelper.JsToGetDOMObject(frcnedebit) + ".value)>0) || (parseFloat(" + JavaScriptHelper.JsToGetDOMObject(frcnecredit) + ".value)>0));");
            sb.AppendLine("if (!objArgs.IsValid) ");
            sb.AppendLine("alert('Borç/Alacak tutarı 0 girilemez!');");
            sb.AppendLine("}");
        }
        // Registered through ScriptManager under a fixed key, so the script also reaches the page
        // on the UpdatePanel's partial postbacks.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "jsSetZero", sb.ToString(), true);
    }
    
    /// <summary>
    /// Rebinds the grid for AccountCode at most once per request. With an account, it loads the
    /// customer, sets ShowFXBalance and LockedAccount, applies the CARI_KOD filter and binds. A
    /// locked account instead gets the "-1" filter and a disabled table; an unlocked one fills
    /// accRemainingAmount from the same customer record. With no account the "-1" filter is used.
    /// Example: FX true with FXType 0 leaves ShowFXBalance false.
    /// </summary>
    private void InnerBindData() {
        if (!this.fDataBind) {
            // Drops the filter left from a previous account before a new one is chosen.
            this.ActiveDataSource.Filters = null;
            if (RCCoreLib.Assigned(AccountCode)) {
                CaSabitDAL customerDal = base.UIObject.GetCustomer(AccountCode);
                ShowFXBalance = customerDal.FX && customerDal.FXType > 0;
                LockedAccount = customerDal.LockTypeEnum == LockTypes.Locked;
                // Must be set before NavigateTransactions(true), which binds using it; for a
                // locked account NavigateTransactions replaces it.
                this.ActiveDataSource.Filters = GetAccountCodeFilter(AccountCode);
                NavigateTransactions(!LockedAccount);
                if (!LockedAccount)
                    accRemainingAmount.ShowData(customerDal);
                if (LockedAccount)
                    DisableScreen();
            }
            else
                NavigateTransactions(false);
            // Set last, so an exception above leaves the guard open for another call in the same
            // request.
            this.fDataBind = true;
        }
    }
    
    #endregion
    
    #region <RCFormWebFunctions>
    
    /// <summary>
    /// Reports ContainerReadOnly, which is true only after DisableScreen has run in this request.
    /// </summary>
    public override bool GetIsReadOnly() {
        return ContainerReadOnly;
    }
    
    /// <summary>
    /// Raises the System.Web.UI.Control.Init event.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The System.EventArgs that contains the event data.</param>
    protected override void DoFormCreate(object sender, EventArgs e) {
        // The base creation runs first; module parameters and localized texts are then loaded so
        // they are in place before later phases read them.
        base.DoFormCreate(sender, e);
        InitializeModuleParams();
        InitializeLangResources();
    }
    
    /// <summary>
    /// Raises the System.Web.UI.Control.Load event.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The System.EventArgs that contains the event data.</param>
    protected override void DoFormLoad(object sender, EventArgs e) {
        // Re-enables the table and grid editing on each load, so the screen stays disabled only
        // when InnerBindData finds a locked account again in the same request. It also wires the
        // column, data-table, cell and insert/update handlers. Input columns start from
        // GridInputColumns, and Grid_OnDrawEditor may replace them for integrated rows.
        base.DoFormLoad(sender, e);
        InitComponents();
        tblTransactions.Disabled = false;
        Grid.AllowEditing = true;
        Grid.AllowInsert = true;
        Grid.ValidationGroup = "TransactionReg";
        Grid.InputColumnsPOPs = base.UIObject.GridInputColumns.ToList();
        Grid.OnColumnSize += new NGrid.OnColumnSizeEvent(Grid_OnColumnSize);
        Grid.OnColumnVisible += new NGrid.OnColumnVisibleEvent(Grid_OnColumnVisible);
        Grid.OnChangeDataTable += new OnChangeDataTableEvent(Grid_OnChangeDataTable);
        Grid.OnArrangeModifyComments += new EventHandler<ArrangeModifyCommentsEventArgs>(Grid_OnArrangeModifyComments);
        Grid.OnArrangeCellCodeID += new EventHandler<ArrangeCodeIDEventArgs>(Grid_OnArrangeCellCodeID);
        Grid.OnCustomInsert += new EventHandler<RowCustomInsertEventArgs>(Grid_OnCustomInsert);
        Grid.OnCustomUpdate += new EventHandler<RowCustomUpdateEventArgs>(Grid_OnCustomUpdate);
    }
    
    /// <summary>
    /// ASP.NET calls LoadViewState only when saved state exists, so the editors and the draw-editor
    /// and delete handlers are set up on postbacks. The editors are built after base.LoadViewState
    /// because their item texts read the LangRes properties.
    /// </summary>
    protected override void LoadViewState(object savedState) {
        base.LoadViewState(savedState);
        InitEditorControls();
        Grid.OnDrawEditor += new OnDrawEditorEvent(Grid_OnDrawEditor);
        Grid.OnCustomDelete += new EventHandler<RowCustomDeleteEventArgs>(Grid_OnCustomDelete);
    }
    
    /// <summary>
    /// Places the grid inside the AccountTransactions panel.
    /// </summary>
    protected override System.Web.UI.ControlCollection GetGridParentControl() {
        return AccountTransactions.Controls;
    }
    
    /// <summary>
    /// For a locked account, each render shows an alert built by formatting the locked-account text
    /// with AccountCode. PrepareScript then registers the client helpers that use the editors'
    /// client IDs.
    /// </summary>
    protected override void OnPreRender(EventArgs e) {
        base.OnPreRender(e);
        if (LockedAccount) {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "transaction", "alert('" + string.Format(LangResAccountLocked, AccountCode) + "');", true);
        }
        PrepareScript();
    }
    
    /// <summary>
    /// After the base activation binding, loads the current account's rows through InnerBindData,
    /// which does nothing if the grid is already bound in this request.
    /// </summary>
    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
        InnerBindData();
    }
    
    /// <summary>
    /// Saves a new grid row under AccountCode through UIObject, then moves the grid to its first
    /// position.
    /// </summary>
    private void Grid_OnCustomInsert(object sender, RowCustomInsertEventArgs e) {
        UICaharDAL dalobject = PrepareCaharDAL(e.NewValues);
        base.UIObject.InsertTransaction(dalobject);
        Grid.First();
    }
    
    /// <summary>
    /// Same path as insert: the submitted values become a DAL with AccountCode forced, go to
    /// UpdateTransaction, and the grid moves to its first position.
    /// </summary>
    private void Grid_OnCustomUpdate(object sender, RowCustomUpdateEventArgs e) {
        UICaharDAL dalobject = PrepareCaharDAL(e.NewValues);
        base.UIObject.UpdateTransaction(dalobject);
        Grid.First();
    }
    
    /// <summary>
    /// Deletes by the row's INC_KEY_NUMBER through Convert.ToInt32: a DBNull value throws, while a
    /// missing key converts to 0. Grid_OnArrangeModifyComments disables delete for rows with an
    /// ENT_REF_KEY.
    /// </summary>
    private void Grid_OnCustomDelete(object sender, RowCustomDeleteEventArgs e) {
        int incKeyOfTransaction = Convert.ToInt32(e.DeletedRowValues["INC_KEY_NUMBER"]);
        base.UIObject.DeleteTransaction(incKeyOfTransaction);
        Grid.First();
    }
    
    #endregion
    
    #region <NGridHelper>
    
    /// <summary>
    /// Tabloda gösterilecek NGrid ile düzenleme yapmak için kullanılacak Editor elemanını belirler.
    /// </summary>
    /// <param name="e"></param>
    /// <returns></returns>
    private Control Grid_OnDrawEditor(DrawEditorEventArgs e) {
        //Entegrasyon referans key var ise. Yurtdışı çıkış (07), Yurtdışı giriş (08), Serbest bölge çıkış (09),  
        //Serbest bölge giriş (10) faturalarından geldiğini belirtir. Bu durumda isteneni görüntüleyebilmek amacı ile InputColumn'lar set ediliyor.
        string entegRefKey = RCCoreLib.Assigned(e.RowValues["ENT_REF_KEY"]) ? e.RowValues["ENT_REF_KEY"].ToString() : string.Empty;
        if (RCCoreLib.Assigned(entegRefKey))
        {
            // Rows carrying a key use the integrated input column set. The key's first two
            // characters decide PLASIYER_KODU: 07, 08, 09 and 10 keep it, and any other prefix
            // removes it. The key needs at least two characters for Substring. Rows without a key
            // leave the current list, which DoFormLoad sets to GridInputColumns.
            Grid.InputColumnsPOPs = base.UIObject.GridIntegratedInputColumns.ToList();
            string kaynakTipi = entegRefKey.Substring(0, 2);
            if (!RCCoreLib.isInList(kaynakTipi, "07", "08", "09", "10"))
                Grid.InputColumnsPOPs.RemoveAll(p => p.ColumnName.Equals("PLASIYER_KODU"));
        }

        // Returns the shared editor for the five custom columns, matching DataField
        // case-insensitively; any other column gets null.
        if (e.NBoundField.DataField.Equals("HKA", StringComparison.InvariantCultureIgnoreCase)) {
            return this.frcrbtnState;
        }
        else if (e.NBoundField.DataField.Equals("DEBITCREDIT", StringComparison.InvariantCultureIgnoreCase)) {
            // Preselects "A" only when both amounts are assigned and ALACAK exceeds BORC. For
            // example, BORC 100 with ALACAK 40 gives "B", and a missing amount also gives "B".
            if (RCCoreLib.Assigned(e.RowValues["BORC"]) && RCCoreLib.Assigned(e.RowValues["ALACAK"]) &&
                Convert.ToDouble(e.RowValues["ALACAK"]) > Convert.ToDouble(e.RowValues["BORC"]))
                frcrbtnDebitCredit.SelectedValue = "A";
            else
                frcrbtnDebitCredit.SelectedValue = "B";
            return this.frcrbtnDebitCredit;
        }
        else if (e.NBoundField.DataField.Equals("HAREKET_TURU", StringComparison.InvariantCultureIgnoreCase)) {
            return this.frccbTransactionTypes;
        }
        else if (e.NBoundField.DataField.Equals("BORC", StringComparison.InvariantCultureIgnoreCase)) {
            return this.frcnedebit;
        }
        else if (e.NBoundField.DataField.Equals("ALACAK", StringComparison.InvariantCultureIgnoreCase)) {
            return this.frcnecredit;
        }
        return null;
    }

    /// <summary>
    /// Runs per column. INC_KEY_NUMBER and ENT_REF_KEY are hidden, the three currency columns
    /// follow ShowFXBalance, and MIKTAR follows IsQuantityParamOpen; other columns are left
    /// unchanged. The hidden keys remain in the row values for the delete, editor and link logic.
    /// </summary>
    private void Grid_OnColumnVisible(NBoundField ugc) {
        string dataFieldName = ugc.DataField;
        if (RCCoreLib.isInList(dataFieldName, "INC_KEY_NUMBER", "ENT_REF_KEY"))
            ugc.Hidden = true;
        else if (RCCoreLib.isInList(dataFieldName, "DOVIZ_TURU", "DOVIZ_TUTAR", "CLC_FXNAME"))
            ugc.Hidden = !ShowFXBalance;
        else if (ugc.DataField.Equals("MIKTAR", StringComparison.InvariantCultureIgnoreCase))
            ugc.Hidden = !IsQuantityParamOpen;
    }
    
    /// <summary>
    /// Fills BAKIYE as a running balance over the fetched rows in their order. It starts from
    /// GetCustomerRemainder for the first row's TARIH and INC_KEY_NUMBER, then subtracts each
    /// ALACAK and adds each BORC, skipping DBNull. Example: start 100, a row with ALACAK 30 gives
    /// 70, and a next row with BORC 50 gives 120. The direct casts need TARIH as DateTime,
    /// INC_KEY_NUMBER as Int32 and the amounts as double, or they throw.
    /// </summary>
    private void Grid_OnChangeDataTable(ref System.Data.DataTable datable) {
        if (RCCoreLib.Assigned(datable)) {
            if (datable.Rows.Count > 0) {
                double tutar = base.UIObject.GetCustomerRemainder(AccountCode, ((DateTime)datable.Rows[0]["TARIH"]), ((Int32)datable.Rows[0]["INC_KEY_NUMBER"]), false);
                foreach (DataRow dr in datable.Rows) {
                    if (!(dr["ALACAK"] is DBNull))
                        tutar = tutar - ((double)dr["ALACAK"]);
                    if (!(dr["BORC"] is DBNull))
                        tutar = tutar + ((double)dr["BORC"]);
                    dr["BAKIYE"] = tutar;
                }
            }
        }
    }
    
    /// <summary>
    /// Sets fixed point widths for seven columns, matched case-insensitively; other columns are
    /// left unchanged.
    /// </summary>
    void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args) {
        if (args.DataFieldName.Equals("RAPOR_KODU", StringComparison.InvariantCultureIgnoreCase))
            args.Width = Unit.Point(60);
        else if (args.DataFieldName.Equals("RAPOR_KODU2", StringComparison.InvariantCultureIgnoreCase))
            args.Width = Unit.Point(60);
        else if (args.DataFieldName.Equals("DOVIZ_TURU", StringComparison.InvariantCultureIgnoreCase))
            args.Width = Unit.Point(30);
        else if (args.DataFieldName.Equals("CLC_FXNAME", StringComparison.InvariantCultureIgnoreCase))
            args.Width = Unit.Point(150);
        else if (args.DataFieldName.Equals("CLC_SALESMANDESC", StringComparison.InvariantCultureIgnoreCase))
            args.Width = Unit.Point(150);
        else if (args.DataFieldName.Equals("CLC_PROJECTDESC", StringComparison.InvariantCultureIgnoreCase))
            args.Width = Unit.Point(150);
        else if (args.DataFieldName.Equals("ACIKLAMA", StringComparison.InvariantCultureIgnoreCase))
            args.Width = Unit.Point(250);
    }
    
    /// <summary>
    /// Formats cells from the row's raw values; the switch matches DataField exactly and
    /// case-sensitively, unlike the other grid handlers.
    /// </summary>
    private void Grid_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e) {
        switch (((BoundField)e.Cell.ContainingField).DataField) {
            // For integrated rows, EntegRefKeyWebUtil splits ENT_REF_KEY into a document number
            // and a property table for the cell's code link. An empty document number falls back
            // to the empty code constant. A DBNull key gives an empty string, so no link is set.
            case "BELGE_NO":
                {
                    string entRefInfo = e.RowValues["ENT_REF_KEY"].ToString();
                    if (RCCoreLib.Assigned(entRefInfo)) {
                        string docNumber = string.Empty;
                        Hashtable propertyNameAndValues = null;
                        EntegRefKeyWebUtil.GetValue(
                            entRefInfo,
                            out docNumber,
                            out propertyNameAndValues
                            );
                        e.CodeID = RCCoreLib.Assigned(docNumber) ? docNumber : Catalogs.Code.Common.EMPTY_CODE;
                        e.CodeIDList = propertyNameAndValues;
                    }
                }
                break;
            // Shows the close text only for the char 'K'; a null or any other value shows the open
            // text.
            case "HKA":
                {
                    e.Cell.Text =
                        RCCoreLib.Assigned(e.RowValues["HKA"]) &&
                        Convert.ToChar(e.RowValues["HKA"]).Equals('K') ?
                            LangResClose : LangResOpen;
                }
                break;
            // Shows the debit text when both amounts are assigned and ALACAK does not exceed BORC,
            // so BORC 50 with ALACAK 50 shows debit. A missing amount shows the credit text.
            case "DEBITCREDIT":
                {
                    bool result = RCCoreLib.Assigned(e.RowValues["BORC"]) &&
                        RCCoreLib.Assigned(e.RowValues["ALACAK"]) &&
                        !(Convert.ToDouble(e.RowValues["ALACAK"]) > Convert.ToDouble(e.RowValues["BORC"]));
                    if (!result)
                        e.Cell.Text = LangResAlacak;
                    else
                        e.Cell.Text = LangResBorc;
                }
                break;
            // Maps the stored code through DBTransactionType to a localized name. An unassigned
            // code shows the LangResDevir text, and a value not matched below leaves the cell text
            // as it was.
            case "HAREKET_TURU":
                {
                    if (RCCoreLib.Assigned(e.RowValues["HAREKET_TURU"])) {
                        switch (new DBTransactionType(Convert.ToChar(e.RowValues["HAREKET_TURU"])).EnumValue) {
                            case TransactionType.Opening:
                                e.Cell.Text = LangResDevir;
                                break;
                            case TransactionType.Invoice:
                                e.Cell.Text = LangResFatura;
                                break;
                            case TransactionType.ReturnInvoice:
                                e.Cell.Text = LangResIadeFatura;
                                break;
                            case TransactionType.Cash:
                                e.Cell.Text = LangResKasa;
                                break;
                            case TransactionType.CustomerPNote:
                                e.Cell.Text = LangResMusteriSen;
                                break;
                            case TransactionType.CompanyPNote:
                                e.Cell.Text = LangResBorcSen;
                                break;
                            case TransactionType.CustomerCheck:
                                e.Cell.Text = LangResMusteriCek;
                                break;
                            case TransactionType.CompanyCheck:
                                e.Cell.Text = LangResBorcCek;
                                break;
                            case TransactionType.ProtestedPNote:
                                e.Cell.Text = LangResProtestoluSen;
                                break;
                            case TransactionType.BoncedCheck:
                                e.Cell.Text = LangResKarsiliksizCek;
                                break;
                            case TransactionType.Statement:
                                e.Cell.Text = LangResDekont;
                                break;
                            case TransactionType.Miscellaneous:
                                e.Cell.Text = LangResMuhtelif;
                                break;
                            default:
                                break;
                        }
                    }
                    else
                        e.Cell.Text = LangResDevir;
                }
                break;
            // Colours a debit amount black when it is missing or above zero; an assigned zero or
            // negative keeps its existing colour.
            case "BORC":
                {
                    bool result = RCCoreLib.Assigned(e.RowValues["BORC"]) &&
                        !(Convert.ToDouble(e.RowValues["BORC"]) > 0);
                    if (!result)
                        e.Cell.ForeColor = Color.Black;
                }
                break;
            // Same rule as the debit column, applied to ALACAK.
            case "ALACAK":
                {
                    bool result = RCCoreLib.Assigned(e.RowValues["ALACAK"]) &&
                        !(Convert.ToDouble(e.RowValues["ALACAK"]) > 0);
                    if (!result)
                        e.Cell.ForeColor = Color.Black;
                }
                break;
            // A positive balance is red and zero or negative is green; an unassigned balance keeps
            // its colour.
            case "BAKIYE":
                {
                    if (RCCoreLib.Assigned(e.RowValues["BAKIYE"])) {
                        double totalPrice = Convert.ToDouble(e.RowValues["BAKIYE"]);
                        e.Cell.ForeColor = totalPrice > 0 ? Color.Red : Color.Green;
                    }
                }
                break;
            default:
                break;
        }
    }
    
    /// <summary>
    /// Rows with an assigned ENT_REF_KEY cannot be deleted here and show LangResCannotDelete as the
    /// tooltip. The key must be present in the row values, since ToString is called on it directly.
    /// </summary>
    void Grid_OnArrangeModifyComments(object sender, ArrangeModifyCommentsEventArgs e) {
        Hashtable row = e.RowValues;
        string entRefKey = row["ENT_REF_KEY"].ToString();
        e.EnableDelete = RCCoreLib.NotAssigned(entRefKey);
        if (!e.EnableDelete)
            e.DeleteToolTip = LangResCannotDelete;
    }
    
    #endregion
    
    #region <part_and_dual>
    
    /// <summary>
    /// PartedForm içerisinde farklı form nesnelerine bilgi seti gerçekleştirmek komutu gönderir.
    /// Bunun dışında, kendi formları içinden ve dışından veri seti gerçekleştirmek için kullanılan
    /// komut.
    /// </summary>
    /// <param name="partData"></param>
    public void SetData(params Object[] partData) {
        // Each call clears AccountCode first, so a call without data leaves the control with no
        // account. With data, the first element's string form becomes the code and InnerBindData
        // loads it, unless the grid was already bound in this request.
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "PArt Data is not valid.");
        AccountCode = string.Empty;
        if (RCCoreLib.ValidArray(partData)) {
            AccountCode = partData[0].ToString();
            // select sorgusu çalıştırılıyor..
            InnerBindData();
        }
    }
    
    /// <summary>
    /// PartedForm içindeki nesnelerin veya Kendi içinden ve dışından formların;
    /// verisini almak için kullanılan komut.
    /// </summary>
    /// <param name="dataKey"></param>
    /// <returns></returns>
    public Object GetData(string dataKey) {
        // Answers only the key "AccountCode", in any case; any other or unassigned key gets an
        // empty string.
        if (RCCoreLib.Assigned(dataKey)) {
            if (dataKey.Equals("AccountCode", StringComparison.InvariantCultureIgnoreCase))
                return AccountCode;
        }
        return string.Empty;
    }
    
    /// <summary>
    /// Takes the customer code from the shared hashtable and binds it; the key must be present,
    /// since ToString is called on its value.
    /// </summary>
    void Dorlevel.WEB.IConsume.Consume(Hashtable ht) {
        AccountCode = ht[DualDataKeys.Core.Customer.CustomerCode].ToString();
        InnerBindData();
    }
    
    /// <summary>
    /// Declares the single key this control consumes, the same one Consume reads.
    /// </summary>
    string[] Dorlevel.WEB.ICodeDefinition.Keys {
        get {
            return new string[] {
                    DualDataKeys.Core.Customer.CustomerCode,
                };
        }
    }
    
    #endregion
}
