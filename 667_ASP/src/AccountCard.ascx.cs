/*
 * Edits one customer account record in a web form user control. It loads the record through
 * ActiveDataSource and maps packed database columns onto check boxes, radio lists and an HTML
 * letter editor, then writes those controls back as extra post columns on save. A second record,
 * the CRM custom fields held in a TBLCRMCaSabitDAL, is built from the screen just before ApplyData
 * navigation, saved in the after-insert and after-update hooks, and removed after delete. The
 * shared account code lives in ViewState; it is set through SetData, read through GetData,
 * received through Consume and sent out through RaiseProduceEvent and Produce. Form create reads
 * the user-defined field captions from the module parameters, and the draw hooks and pre-render
 * use them to label the user-defined rows and show or hide them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Database.DAL;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.POPS.Core.Customer;
using static Dorlevel.Catalog.Catalogs;
using System.Web.Profile;


using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.Common;
using Infragistics.WebUI.WebHtmlEditor;


/// <summary>
/// Signature for listeners told which account code was removed; DoAfterDelete raises it with
/// LastAccountCode.
/// </summary>
public delegate void OnAccountDeletedClickedHandler(string deletedCompanyCode);

/// <summary>
/// Signature for listeners told which account code was created; DoAfterInsert raises it with
/// LastAccountCode.
/// </summary>
public delegate void OnAccountCreatedClickedHandler(string newCompanyCode);

[BWFProgram(2)]
[BWFModule(5)]
public partial class NUserControls_NPTemelSet_Customer_AccountCard :
                     TSROPDataUserControl<CustomerRegistrationUI, 
                                          CustomerRegistrationPOPS>,
                     IDataProcess, IDualDataProcess, IConsume, IProduce, ICodeDefinition
{
    #region Fields
    /// <summary>
    /// Backing multicast delegate for OnAccountCreatedClicked. It stays null until a handler is
    /// added, so it is checked with RCCoreLib.Assigned before each invocation.
    /// </summary>
    private OnAccountCreatedClickedHandler fOnAccountCreatedClickedHandler = null;
    private OnAccountDeletedClickedHandler fOnAccountDeletedClickedHandler = null;
    /// <summary>
    /// Cache of the CRM record last loaded for display. FillCRMCustomFields reuses it while its
    /// CurrentAccountCode still equals the requested code and fetches again otherwise.
    /// </summary>
    private TBLCRMCaSabitDAL CRMCustomerDAL = null;
    /// <summary>
    /// CRM record built from the screen in Navigator_OnBeforeNavigate on ApplyData. DoAfterInsert
    /// and DoAfterUpdate hand it to SaveCRMCaSabitDAL, and it is assigned nowhere else.
    /// </summary>
    private TBLCRMCaSabitDAL ModifiedCRMCustomerDAL = null;
    /// <summary>
    /// Set to true when ApplyData had to start and commit a new CRM record. It is passed to
    /// SaveCRMCustomInfo so that call knows the record is new.
    /// </summary>
    private bool IsNewCRMCustomer = false;

    // Language Resources
    private LanguageResource LangResMonday = new LanguageResource(ResModul.Genel, 1488);
    private LanguageResource LangResTuesday = new LanguageResource(ResModul.Genel, 1489);
    private LanguageResource LangResWednesday = new LanguageResource(ResModul.Genel, 1490);
    private LanguageResource LangResThursday = new LanguageResource(ResModul.Genel, 1491);
    private LanguageResource LangResFriday = new LanguageResource(ResModul.Genel, 1492);
    private LanguageResource LangResSaturday = new LanguageResource(ResModul.Genel, 1493);
    /// <summary>
    /// The seven day resources are bound in DoAddManualLanguageResource to cblPaymentDays items 0
    /// to 6, Monday first and Sunday last, whatever their declaration order here.
    /// </summary>
    private LanguageResource LangResSunday = new LanguageResource(ResModul.Genel, 1487);
    private LanguageResource LangResAging = new LanguageResource(ResModul.Genel, 329);
    private LanguageResource LangResManualAccountSettlement = new LanguageResource(ResModul.Genel, 121);
    private LanguageResource LangResLiquid = new LanguageResource(ResModul.Genel, 1781);
    private LanguageResource LangResRemittance = new LanguageResource(ResModul.Genel, 1438);
    private LanguageResource LangResCheck = new LanguageResource(ResModul.Genel, 1439);
    private LanguageResource LangResCreditCard = new LanguageResource(ResModul.Genel, 2488);
    private LanguageResource LangResBuyer = new LanguageResource(ResModul.Genel, 325);
    private LanguageResource LangResSeller = new LanguageResource(ResModul.Genel, 326);
    private LanguageResource LangResGuarantor = new LanguageResource(ResModul.Genel, 1946);
    private LanguageResource LangResWholeSeller = new LanguageResource(ResModul.Genel, 2203);
    private LanguageResource LangResManufacturer = new LanguageResource(ResModul.Genel, 2240);
    private LanguageResource LangResOther = new LanguageResource(ResModul.Genel, 327);
    private LanguageResource LangResAccountBaseInfo = new LanguageResource(1904);
    private LanguageResource LangResAccountBaseInfoDescription = new LanguageResource(ResModul.Genel, 2449);
    private LanguageResource LangResAccountExBaseInfo = new LanguageResource(ResModul.Genel, 2454);
    private LanguageResource LangResAccountExBaseInfoDescription = new LanguageResource(ResModul.Genel, 2455);
    private LanguageResource LangResAccountExtraInfo = new LanguageResource(ResModul.Genel, 303);
    private LanguageResource LangResAccountExtraInfoDescription = new LanguageResource(ResModul.Genel, 2452);
    private LanguageResource LangResAccountReportCodesInfo = new LanguageResource(ResModul.Genel, 1830);
    private LanguageResource LangResAccountReportCodesInfoDescription = new LanguageResource(ResModul.Genel, 2450);
    private LanguageResource LangResAccountUserDefinedInfo = new LanguageResource(ResModul.Genel, 412);
    private LanguageResource LangResAccountUserDefinedInfoDesc = new LanguageResource(ResModul.Genel, 2451);
    private LanguageResource LangResLocked = new LanguageResource(ResModul.Genel, 781);
    private LanguageResource LangResOnlyInvoice = new LanguageResource(ResModul.Genel, 780);
    private LanguageResource LangResOpen = new LanguageResource(ResModul.Genel, 594);
    private LanguageResource LangResInvoice = new LanguageResource(ResModul.Genel, 488);
    private LanguageResource LangResWaybill = new LanguageResource(ResModul.Genel, 1423);    
    private LanguageResource LangResVisit = new LanguageResource(ResModul.Genel, 2053);
    #endregion

    #region Events

    /// <summary>
    /// Event wrapper over fOnAccountCreatedClickedHandler; the custom accessors let the class
    /// invoke the delegate field directly.
    /// </summary>
    public event OnAccountCreatedClickedHandler OnAccountCreatedClicked
    {
        add { fOnAccountCreatedClickedHandler += value; }
        remove { fOnAccountCreatedClickedHandler -= value; }
    }

    public event OnAccountDeletedClickedHandler OnAccountDeletedClicked
    {
        add { fOnAccountDeletedClickedHandler += value; }
        remove { fOnAccountDeletedClickedHandler -= value; }
    }

    #endregion

    #region Navigation Function

    /// <summary>
    /// Starts a blank account record. OnCustomerCodeChanged and InnerDoActivateControlData use it
    /// when no usable code is at hand.
    /// </summary>
    private void NavigateNewAccount()
    {
        ActiveDataSource.Navigate(DBNavigation.NewData);
    }

    /// <summary>
    /// Loads the account whose key equals AccountCode. The code may be typed by the user, passed in
    /// by SetData or received through Consume.
    /// </summary>
    private void NavigateAccount(string AccountCode)
    {
        ActiveDataSource.Navigate(DBNavigation.FindKey, AccountCode);
    }
    #endregion

    #region Form Utilities

    /// <summary>
    /// Removes one button from the customer letter editor toolbar, found by its action type or by
    /// the type's name as key; it assumes the item is present.
    /// </summary>
    private void RemoveToolbarItem(ActionType type)
    {
        BaseChildControl activeItem = this.rchtmlCustomerLetter.Toolbar.FindByKeyOrType(type, type.ToString());
        this.rchtmlCustomerLetter.Toolbar.Items.RemoveAt(this.rchtmlCustomerLetter.Toolbar.Items.IndexOf(activeItem));
    }


    void InitFormInputValues()
    {

    }

    /// <summary>
    /// Both navigators share one validation group so their save buttons validate the same inputs.
    /// The letter editor then loses its link, image, alignment, indent, list, style, tag, paragraph
    /// format, speller and undo/redo buttons.
    /// </summary>
    void InitComponents()
    {
        Navigator.ValidationGroup = "AccountRegistration";
        FooterNavigator.ValidationGroup = "AccountRegistration";

        // Control Account Registration as Edit
        FooterNavigator.Visible = Navigator.Visible = !IsReadOnlyRecord;

        //Utilities Icon remove Toolbar Items
        RemoveToolbarItem(ActionType.InsertLink);
        RemoveToolbarItem(ActionType.InsertImage);
        RemoveToolbarItem(ActionType.JustifyCenter);
        RemoveToolbarItem(ActionType.JustifyLeft);
        RemoveToolbarItem(ActionType.JustifyRight);
        RemoveToolbarItem(ActionType.JustifyFull);
        RemoveToolbarItem(ActionType.Indent);
        RemoveToolbarItem(ActionType.Outdent);
        RemoveToolbarItem(ActionType.InsertOrderedList);
        RemoveToolbarItem(ActionType.InsertUnorderedList);
        RemoveToolbarItem(ActionType.EditStyle);
        RemoveToolbarItem(ActionType.EditTag);
        RemoveToolbarItem(ActionType.ParagraphFormatDropDown);
        RemoveToolbarItem(ActionType.BrowserSpeller);
        RemoveToolbarItem(ActionType.Undo);
        RemoveToolbarItem(ActionType.Redo);

        // The user-defined step starts hidden. DoDrawDynamicControl turns it on only when the
        // first user-defined string control is drawn, and ArrangeUserDefinedFieldVisibility can
        // still hide it afterwards.
        vUDF.ShowStep = false;


    }
    #endregion

    #region CRM Custom Field
    
    /// <summary>
    /// Raised by the CRM custom field control when it has no fields. Hiding the step here also
    /// makes SaveCRMCaSabitDAL skip saving.
    /// </summary>
    private void CRMCustCF_OnNoCustomFields(object sender, EventArgs e)
    {
        vCRMCF.ShowStep = false;
        dgCRMCF.Visible = false;
    }    

    private void ClearCRMCustomFields()
    {
        CRMCustCF.ClearControls();
    }

    /// <summary>
    /// Reloads CRM data only when the cache is empty or holds another account. For example, with
    /// code A cached, a request for A reuses the cache, while a request for B fetches through
    /// UIObject.GetCRMCustomer. A missing or not found record clears the custom field controls
    /// instead.
    /// </summary>
    private void FillCRMCustomFields(string customerCode)
    {
        bool customerSet = (CRMCustomerDAL != null) && CRMCustomerDAL.CurrentAccountCode.Equals(customerCode);
        if (!customerSet)
            CRMCustomerDAL= base.UIObject.GetCRMCustomer(customerCode);

        
        if (CRMCustomerDAL != null && CRMCustomerDAL.Found)
            CRMCustCF.GetFromCurrentRow(CRMCustomerDAL.CurrentRow);
        else
            ClearCRMCustomFields();
    }

    /// <summary>
    /// Builds an unsaved CRM record shaped by the custom fields defined on the control, loading
    /// those fields before the new record is started. The work runs inside a data center instance
    /// that is disposed when the using block ends.
    /// </summary>
    private TBLCRMCaSabitDAL CreateNewCRMCasabitDAL()
    {
        TBLCRMCaSabitDAL newDAL = null;
        using (Dorlevel.WCF.DataCenter.DataCenterFactory.CreateInstance())
        {
            CustomFields customFields = CRMCustCF.GetCustomFields();
            newDAL = new TBLCRMCaSabitDAL(customFields);
            newDAL.LoadCustomFields();
            newDAL.StartNewRecord();
        }

        return newDAL;
    }

    /// <summary>
    /// Stamps the account code only on a record that is new or was found, then copies the values
    /// entered in the custom field controls into its current row.
    /// </summary>
    private void SetCRMCaSabitDAL(string customerCode, TBLCRMCaSabitDAL dalObject)
    {
        if (dalObject.InNewRecord || dalObject.Found)
            dalObject.CurrentAccountCode = customerCode;

        CRMCustCF.SetToCurrentRow(dalObject.CurrentRow);
    }

    /// <summary>
    /// With insert true, a fresh record is always built. Otherwise the stored record is fetched
    /// through the business layer, and a fresh one replaces it when none is found. Either way the
    /// result carries the given code and the screen values.
    /// </summary>
    private TBLCRMCaSabitDAL GetCRMCaSabitDAL(string customerCode, bool insert)
    {
        TBLCRMCaSabitDAL dalObject;

        if (insert)
        {
            dalObject = CreateNewCRMCasabitDAL();
        }
        else
        {
            dalObject = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_TBLCRMCASABIT, "GetCrmCustomer", customerCode) as TBLCRMCaSabitDAL;
            if (!dalObject.Found)
                dalObject = CreateNewCRMCasabitDAL();

        }

        SetCRMCaSabitDAL(customerCode, dalObject);
        return dalObject;
    }

    /// <summary>
    /// Saves nothing when the CRM step is hidden, which happens when the control reports no custom
    /// fields.
    /// </summary>
    private void SaveCRMCaSabitDAL(TBLCRMCaSabitDAL customerDAL)
    {
        if (vCRMCF.ShowStep)
            base.UIObject.SaveCRMCustomInfo(customerDAL, IsNewCRMCustomer);
    }
    #endregion

    #region Cleer Screen

    /// <summary>
    /// Empties the lookup description fields, the letter editor and the CRM custom fields. Check
    /// boxes and radio lists are left to ArrangeUserInterface.
    /// </summary>
    private void CleerScreen()
    {
        rcldCountryName.Text = "";
        rcldAccountingCode.Text = "";
        rcldCompanyCalendar.Text = "";
        rcldConditionCode.Text = "";
        rcldDistMainCustomer.Text = "";
        rcldFXDifferenceCredit.Text = "";
        rcldFXDifferenceDebit.Text = "";
        rcldFXType.Text = "";
        rcldNationalFXType.Text = "";
        rcldPaymentCode.Text = "";
        rcldPriceGroup.Text = "";
        rcldRelatedAcc.Text = "";
        rcldSalesmanDesc.Text = "";
        rchtmlCustomerLetter.Text = "";
        rcldCode1.Text = "";
        rcldCode2.Text = "";
        rcldCode3.Text = "";
        rcldCode4.Text = "";
        rcldCode5.Text = "";
        rcldGroupCode.Text = "";
        ClearCRMCustomFields();
    }

    #endregion


    /// <summary>
    /// Copies the packed columns of a loaded row onto their controls; these are the same columns
    /// ActiveDataSource_OnGetPostDataTable writes back. A null row does nothing, and a DBNull
    /// column leaves its control as it was.
    /// </summary>
    private void ArrangeUserInterface(DataRow row)
    {

        DBYesNo dbyn;
        if (row != null)
        {

            // The yes/no columns hold a single char that DBYesNo turns into a YesNo value; only
            // Yes ticks the box.
            if ((row["DOVIZLIMI"] is System.DBNull) == false)
            {
                dbyn = new DBYesNo((char)row["DOVIZLIMI"]);
                this.cbxFX.Checked = (dbyn.EnumValue == Dorlevel.DAL.Common.YesNo.Yes);
            }


            if ((row["MUSTERIBAZIKDV"] is System.DBNull) == false)
            {
                dbyn = new DBYesNo((char)row["MUSTERIBAZIKDV"]);
                this.chbCustomerBasedVAT.Checked = (dbyn.EnumValue == Dorlevel.DAL.Common.YesNo.Yes);
            }

            if ((row["C_YEDEK2"] is System.DBNull) == false)
            {
                dbyn = new DBYesNo((char)row["C_YEDEK2"]);
                this.chbFromInvNotProjectDetail.Checked = (dbyn.EnumValue == Dorlevel.DAL.Common.YesNo.Yes);
            }

            // The address type mask sits in the first row of the nested CASABITEKEKR table, which
            // is requested in ActiveDataSource_OnCollectActiveMembers.
            DataTable dtAddressType = (row["CASABITEKEKR"] as DataTable);

            // Each of the three items is ticked when its AdressTypes bit is set in L_YEDEK1. A
            // missing table, an empty table or a null mask clears every selection.
            if (RCCoreLib.Assigned(dtAddressType) && dtAddressType.Rows.Count > 0 && dtAddressType.Rows[0]["L_YEDEK1"] is System.DBNull == false)
            {
                int Bitwise = (int)(dtAddressType.Rows[0]["L_YEDEK1"]);
                this.cblAddressType.Items[0].Selected = ((Bitwise & (int)(AdressTypes.Invoice)) == (int)(AdressTypes.Invoice));
                this.cblAddressType.Items[1].Selected = ((Bitwise & (int)(AdressTypes.Waybill)) == (int)(AdressTypes.Waybill));
                this.cblAddressType.Items[2].Selected = ((Bitwise & (int)(AdressTypes.Visit)) == (int)(AdressTypes.Visit));
            }
            else
                this.cblAddressType.SelectedIndex = -1;


            // B_YEDEK1 holds one WeekDays bit per day. Items 0 to 6 run from Monday to Sunday, the
            // same order ActiveDataSource_OnGetPostDataTable reads when building the byte. For a
            // mask with only the Monday and Friday bits, items 0 and 4 are ticked and the rest
            // cleared.
            if (row["B_YEDEK1"] is System.DBNull == false)
            {
                byte bWeekdays = (byte)row["B_YEDEK1"];
                this.cblPaymentDays.Items[0].Selected = ((byte)(bWeekdays & (byte)WeekDays.Monday) == (byte)WeekDays.Monday);
                this.cblPaymentDays.Items[1].Selected = ((byte)(bWeekdays & (byte)WeekDays.Tuesday) == (byte)WeekDays.Tuesday);
                this.cblPaymentDays.Items[2].Selected = ((byte)(bWeekdays & (byte)WeekDays.Wednesday) == (byte)WeekDays.Wednesday);
                this.cblPaymentDays.Items[3].Selected = ((byte)(bWeekdays & (byte)WeekDays.Thursday) == (byte)WeekDays.Thursday);
                this.cblPaymentDays.Items[4].Selected = ((byte)(bWeekdays & (byte)WeekDays.Friday) == (byte)WeekDays.Friday);
                this.cblPaymentDays.Items[5].Selected = ((byte)(bWeekdays & (byte)WeekDays.Saturday) == (byte)WeekDays.Saturday);
                this.cblPaymentDays.Items[6].Selected = ((byte)(bWeekdays & (byte)WeekDays.Sunday) == (byte)WeekDays.Sunday);

            }


            // The letter text comes from the MEKTUP column of the first row of the nested
            // CARIMEKTUP table. With no row, the editor keeps the empty text CleerScreen gave it.
            DataTable dtCariMektup = (row["CARIMEKTUP"] as DataTable);
            if (RCCoreLib.Assigned(dtCariMektup) && dtCariMektup.Rows.Count > 0)
                rchtmlCustomerLetter.Text = dtCariMektup.Rows[0]["MEKTUP"].ToString();
          
         
        }
    }

    #region UserDefinedFields Procedures

    /// <summary>
    /// Labels the sixteen user-defined inputs from the ViewState captions filled in DoFormCreate;
    /// it runs on every pre-render.
    /// </summary>
    private void AssignUserDefinedFieldCaption()
    {
        lbUserDefinedDouble1.Text = DoubleCaption1;
        lbUserDefinedDouble2.Text = DoubleCaption2;
        lbUserDefinedDouble3.Text = DoubleCaption3;
        lbUserDefinedDouble4.Text = DoubleCaption4;
        lbUserDefinedDouble5.Text = DoubleCaption5;
        lbUserDefinedDouble6.Text = DoubleCaption6;
        lbUserDefinedDouble7.Text = DoubleCaption7;
        lbUserDefinedDouble8.Text = DoubleCaption8;

        lbUserDefinedString1.Text = StringCaption1;
        lbUserDefinedString2.Text = StringCaption2;
        lbUserDefinedString3.Text = StringCaption3;
        lbUserDefinedString4.Text = StringCaption4;
        lbUserDefinedString5.Text = StringCaption5;
        lbUserDefinedString6.Text = StringCaption6;
        lbUserDefinedString7.Text = StringCaption7;
        lbUserDefinedString8.Text = StringCaption8;

    }

    /// <summary>
    /// The user-defined step and group stay visible only if at least one of the sixteen captions is
    /// assigned; the &amp;= means this can hide them but never show them. Each row shows only when
    /// its own caption is assigned, so with just StringCaption3 set, only rcrowUDFString3 shows.
    /// </summary>
    private void ArrangeUserDefinedFieldVisibility()
    {
        bool visibility =
            RCCoreLib.Assigned(DoubleCaption1) ||
            RCCoreLib.Assigned(DoubleCaption2) ||
            RCCoreLib.Assigned(DoubleCaption3) ||
            RCCoreLib.Assigned(DoubleCaption4) ||
            RCCoreLib.Assigned(DoubleCaption5) ||
            RCCoreLib.Assigned(DoubleCaption6) ||
            RCCoreLib.Assigned(DoubleCaption7) ||
            RCCoreLib.Assigned(DoubleCaption8) ||
            RCCoreLib.Assigned(StringCaption1) ||
            RCCoreLib.Assigned(StringCaption2) ||
            RCCoreLib.Assigned(StringCaption3) ||
            RCCoreLib.Assigned(StringCaption4) ||
            RCCoreLib.Assigned(StringCaption5) ||
            RCCoreLib.Assigned(StringCaption6) ||
            RCCoreLib.Assigned(StringCaption7) ||
            RCCoreLib.Assigned(StringCaption8);

        vUDF.ShowStep &= visibility;
        dgUDF.Visible &= visibility;

        rcrowUDFDouble1.Visible = RCCoreLib.Assigned(DoubleCaption1);
        rcrowUDFDouble2.Visible = RCCoreLib.Assigned(DoubleCaption2);
        rcrowUDFDouble3.Visible = RCCoreLib.Assigned(DoubleCaption3);
        rcrowUDFDouble4.Visible = RCCoreLib.Assigned(DoubleCaption4);

        rcrowUDFDouble5.Visible = RCCoreLib.Assigned(DoubleCaption5);
        rcrowUDFDouble6.Visible = RCCoreLib.Assigned(DoubleCaption6);
        rcrowUDFDouble7.Visible = RCCoreLib.Assigned(DoubleCaption7);
        rcrowUDFDouble8.Visible = RCCoreLib.Assigned(DoubleCaption8);

        rcrowUDFString1.Visible = RCCoreLib.Assigned(StringCaption1);
        rcrowUDFString2.Visible = RCCoreLib.Assigned(StringCaption2);
        rcrowUDFString3.Visible = RCCoreLib.Assigned(StringCaption3);
        rcrowUDFString4.Visible = RCCoreLib.Assigned(StringCaption4);
        rcrowUDFString5.Visible = RCCoreLib.Assigned(StringCaption5);
        rcrowUDFString6.Visible = RCCoreLib.Assigned(StringCaption6);
        rcrowUDFString7.Visible = RCCoreLib.Assigned(StringCaption7);
        rcrowUDFString8.Visible = RCCoreLib.Assigned(StringCaption8);


    }


    #endregion
    #region EndlistJava

  
    // E-mail and web address Field;
    private void BindJavaScript()
    {
        // Client onclick for the mail icon: it sets the hidden link's href to mailto plus the
        // e-mail input's value, then clicks it. The input's client id is igtxt followed by the
        // editor's ClientID.
        string script = "$get('{0}').href='mailto:'+$get('{1}').value;$get('{0}').click();";
        script = string.Format(script, linkMailTo.ClientID, "igtxt" + teEmail.ClientID);
        mailToImg.Attributes.Add("onclick", script);

        script = "var url=$get('{1}').value;if(url.indexOf('http')<0)url='http://' + url;$get('{0}').href=url;$get('{0}').click();";
        script = string.Format(script, linkToWebUrl.ClientID, "igtxt" + teWeb.ClientID);
        openWebUrl.Attributes.Add("onclick", script);
    }


    #endregion EndlistJava

    /// <summary>
    /// Account code handed to listeners; RaiseProduceEvent stores it and Produce returns it under
    /// the customer code key.
    /// </summary>
    private string fRaisedAccCode="";
    /// <summary>
    /// Once this control has raised a produce event, Consume ignores incoming codes.
    /// </summary>
    private bool DoNotConsume = false;

    /// <summary>
    /// The code and the flag are set before RCWEBCoreLib.Produce is called, so Produce already
    /// returns the new code when that call is made.
    /// </summary>
    private void RaiseProduceEvent(string accCode)
    {
        fRaisedAccCode = accCode;
        DoNotConsume = true;
        RCWEBCoreLib.Produce(this, this);
    }

    /// <summary>
    /// Returns to the first view and puts focus on the code box; it runs after each delete, insert
    /// and update.
    /// </summary>
    private void ArrangeScreen()
    {
        this.PV.SetActiveView(0);
        ScriptManager.GetCurrent(Page).SetFocus(teCustomerCode);
    }

    /// <summary>
    /// Loads the record only while ActivationDataBindByDataProcess is false. New mode or a missing
    /// code starts a blank record; otherwise the stored code is looked up. Both
    /// DoActivationDataBind and SetData reach it, and the flag keeps the second caller from
    /// navigating again.
    /// </summary>
    private void InnerDoActivateControlData()
    {
        if (!ActivationDataBindByDataProcess)
        {
            if (IsNewRecord || !RCCoreLib.Assigned(ActiveAccountCode))
                NavigateNewAccount();
            else
                NavigateAccount(ActiveAccountCode);

            ActivationDataBindByDataProcess = true;
        }
    }

    #region TSROPDataUserControl Overriden Functions

    /// <summary>
    /// The CRM delete and the deleted notification use LastAccountCode, the code captured at form
    /// load, while the produce event sends ActiveAccountCode.
    /// </summary>
    protected override void DoAfterDelete()
    {
        base.DoAfterDelete();

        base.UIObject.DeleteCRMCustomInfo(LastAccountCode);

        if (RCCoreLib.Assigned(fOnAccountDeletedClickedHandler))
            fOnAccountDeletedClickedHandler(LastAccountCode);

        ArrangeScreen();
        RaiseProduceEvent(ActiveAccountCode);
    }

    /// <summary>
    /// The CRM record built at ApplyData is saved only after the account insert has run; listeners
    /// then hear about the new code.
    /// </summary>
    protected override void DoAfterInsert()
    {
        base.DoAfterInsert();
        SaveCRMCaSabitDAL(ModifiedCRMCustomerDAL);
        if (RCCoreLib.Assigned(fOnAccountCreatedClickedHandler))
            fOnAccountCreatedClickedHandler(LastAccountCode);

        ArrangeScreen();
        RaiseProduceEvent(LastAccountCode);
    }

    /// <summary>
    /// Runs the same steps as DoAfterInsert without the created notification, and produces the
    /// currently loaded code.
    /// </summary>
    protected override void DoAfterUpdate()
    {
        base.DoAfterUpdate();
        SaveCRMCaSabitDAL(ModifiedCRMCustomerDAL);
        ArrangeScreen();
        RaiseProduceEvent(ActiveAccountCode);
    }

    /// <summary>
    /// Moves to the vAC view for any navigation other than first, last, prior, next or find key,
    /// such as a new record.
    /// </summary>
    protected override void DoAfterNavigate(DBNavigation navigationType)
    {
        base.DoAfterNavigate(navigationType);

        if (!RCCoreLib.isInList(navigationType, DBNavigation.PriorRecord, DBNavigation.NextRecord, DBNavigation.FirstRecord, DBNavigation.LastRecord, DBNavigation.FindKey))
            PV.SetActiveView(vAC);
    }

    /// <summary>
    /// The project detail option is visible only when the Core.Project parameter, cast to bool, is
    /// true. Drawing the first user-defined string control is what turns the user-defined step on.
    /// </summary>
    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);

        if (args.Visible)
        {
            if (((NECOPOP)args.POPObject).POPKey == "InternalFromInvoiceNotProjectDetailed")
            {
                args.Visible = (bool)Parameters["Core.Project"];
            }
            else if (args.WebComponentUIKey.Equals("Supplemental.UserDefinedString1"))
            {
                vUDF.ShowStep = true;
            }

        }
    }

    /// <summary>
    /// Runs after the dynamic controls are drawn, so the caption check can narrow the step that
    /// DoDrawDynamicControl may have turned on.
    /// </summary>
    protected override void DoAfterDrawDynamicControl()
    {
        base.DoAfterDrawDynamicControl();
        ArrangeUserDefinedFieldVisibility();
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        this.InnerDoActivateControlData();
    }

    /// <summary>
    /// Binds language resources to group captions, descriptions and list item texts. The item
    /// indexes here must match the positions used by ArrangeUserInterface and
    /// ActiveDataSource_OnGetPostDataTable.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender,EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        langBagEx.AddControlPropRes(dgAC, LangResAccountBaseInfo, "GroupCaption");
        langBagEx.AddControlPropRes(dgAC, LangResAccountBaseInfoDescription, "Description");

       
        langBagEx.AddControlPropRes(dgAEI, LangResAccountExtraInfo, "GroupCaption");
        langBagEx.AddControlPropRes(dgAEI, LangResAccountExtraInfoDescription, "Description");

        langBagEx.AddControlPropRes(dgARC, LangResAccountReportCodesInfo, "GroupCaption");
        langBagEx.AddControlPropRes(dgARC, LangResAccountReportCodesInfoDescription, "Description");

        langBagEx.AddControlPropRes(dgUDF, LangResAccountUserDefinedInfo, "GroupCaption");
        langBagEx.AddControlPropRes(dgUDF, LangResAccountUserDefinedInfoDesc, "Description");
     

        langBagEx.AddControlPropRes(dgCI, new LanguageResource(ResModul.Genel, 2470), "GroupCaption");
        langBagEx.AddControlPropRes(dgCI, new LanguageResource(ResModul.Genel, 2472), "Description");

        langBagEx.AddControlPropRes(dgAI, new LanguageResource(ResModul.Genel, 2469), "GroupCaption");
        langBagEx.AddControlPropRes(dgAI, new LanguageResource(ResModul.Genel, 2471), "Description");

        langBagEx.AddControlPropRes(dgANs, new LanguageResource(ResModul.Genel, 2474), "GroupCaption");
        langBagEx.AddControlPropRes(dgANs, new LanguageResource(ResModul.Genel, 2475), "Description");

        langBagEx.AddControlPropRes(dgFXI, new LanguageResource(204), "GroupCaption");
        langBagEx.AddControlPropRes(dgFXI, new LanguageResource(ResModul.Genel, 2539), "Description");

        langBagEx.AddControlPropRes(dgSBI, new LanguageResource(ResModul.Genel, 2537), "GroupCaption");
        langBagEx.AddControlPropRes(dgSBI, new LanguageResource(ResModul.Genel, 2541), "Description");

        langBagEx.AddControlPropRes(dgAccC, new LanguageResource(ResModul.Genel, 2536), "GroupCaption");
        langBagEx.AddControlPropRes(dgAccC, new LanguageResource(ResModul.Genel, 2540), "Description");

        langBagEx.AddControlPropRes(dgAInf, new LanguageResource(ResModul.Genel, 304), "GroupCaption");
        langBagEx.AddControlPropRes(dgAInf, new LanguageResource(ResModul.Genel, 2542), "Description");

        langBagEx.AddControlPropRes(dgEBI, new LanguageResource(4445), "GroupCaption");
        langBagEx.AddControlPropRes(dgEBI, new LanguageResource(ResModul.Genel, 2543), "Description");

        langBagEx.AddControlPropRes(dgCRMCF, new LanguageResource(ResModul.Genel, 2556), "GroupCaption");
        langBagEx.AddControlPropRes(dgCRMCF, new LanguageResource(ResModul.Genel, 2557), "Description");

        langBagEx.AddObjectPropRes(rblCustomerTypes.Items[0], LangResBuyer, "Text");
        langBagEx.AddObjectPropRes(rblCustomerTypes.Items[1], LangResSeller, "Text");
        langBagEx.AddObjectPropRes(rblCustomerTypes.Items[2], LangResGuarantor, "Text");
        langBagEx.AddObjectPropRes(rblCustomerTypes.Items[3], LangResWholeSeller, "Text");
        langBagEx.AddObjectPropRes(rblCustomerTypes.Items[4], LangResManufacturer, "Text");
        langBagEx.AddObjectPropRes(rblCustomerTypes.Items[5], LangResOther, "Text");
       

        langBagEx.AddObjectPropRes(cblPaymentDays.Items[0], LangResMonday, "Text");
        langBagEx.AddObjectPropRes(cblPaymentDays.Items[1], LangResTuesday, "Text");
        langBagEx.AddObjectPropRes(cblPaymentDays.Items[2], LangResWednesday, "Text");
        langBagEx.AddObjectPropRes(cblPaymentDays.Items[3], LangResThursday, "Text");
        langBagEx.AddObjectPropRes(cblPaymentDays.Items[4], LangResFriday, "Text");
        langBagEx.AddObjectPropRes(cblPaymentDays.Items[5], LangResSaturday, "Text");
        langBagEx.AddObjectPropRes(cblPaymentDays.Items[6], LangResSunday, "Text");

        langBagEx.AddObjectPropRes(rblAccountTypes.Items[0], LangResAging, "Text");
        langBagEx.AddObjectPropRes(rblAccountTypes.Items[1], LangResManualAccountSettlement, "Text");

        langBagEx.AddObjectPropRes(rblPaymentTypes.Items[0], LangResLiquid, "Text");
        langBagEx.AddObjectPropRes(rblPaymentTypes.Items[1], LangResRemittance, "Text");
        langBagEx.AddObjectPropRes(rblPaymentTypes.Items[2], LangResCheck, "Text");
        langBagEx.AddObjectPropRes(rblPaymentTypes.Items[3], LangResCreditCard, "Text");

        langBagEx.AddObjectPropRes(cblAddressType.Items[0], LangResInvoice, "Text");
        langBagEx.AddObjectPropRes(cblAddressType.Items[1], LangResWaybill, "Text");
        langBagEx.AddObjectPropRes(cblAddressType.Items[2], LangResVisit, "Text");

        // Lock types are item 0 open, item 1 invoice only and item 2 locked. When none is chosen,
        // ActiveDataSource_OnGetPostDataTable posts 'A' for C_YEDEK1.
        langBagEx.AddObjectPropRes(rblLockTypes.Items[0], LangResOpen, "Text");
        langBagEx.AddObjectPropRes(rblLockTypes.Items[1], LangResOnlyInvoice, "Text");
        langBagEx.AddObjectPropRes(rblLockTypes.Items[2], LangResLocked, "Text");
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);        
    }

    /// <summary>
    /// Sets the data model and processor types and hooks the data source, view and navigator
    /// events. It also sets what happens after save and delete: leave after update or insert, and
    /// notify new data after delete.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        InitComponents();
        InitFormInputValues();        

        this.ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_EDM;
        this.ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.Customer.CUSTOMER_PROCESSOR;
        // The post-data, data-change and active-member handlers move the packed columns in both
        // directions; the OnBeforeInvoke handler is empty.
        ActiveDataSource.OnGetPostDataTable += ActiveDataSource_OnGetPostDataTable;
        ActiveDataSource.OnDataChange += ActiveDataSource_OnDataChange;
        ActiveDataSource.OnCollectActiveMembers += ActiveDataSource_OnCollectActiveMembers;
        ActiveDataSource.OnBeforeInvoke += ActiveDataSource_OnBeforeInvoke;
        PV.OnGettingRedirectUrl += new OnGettingRedirectUrlHandler(PV_OnGettingRedirectUrl);

        ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.Exit;
        ActiveDataSource.AfterInsertOperation = AfterInsertOpr.Exit;
        ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.NewDataNotify;
        Navigator.OnBeforeNavigate+=new BeforeNavigationHandler(Navigator_OnBeforeNavigate);
        FooterNavigator.OnBeforeNavigate += new BeforeNavigationHandler(Navigator_OnBeforeNavigate);

        CRMCustCF.OnNoCustomFields += new EventHandler(CRMCustCF_OnNoCustomFields);
       
        // LastAccountCode is taken from the code box at this point and is the code DoAfterDelete
        // and DoAfterInsert report.
        LastAccountCode = teCustomerCode.Text;
        ScriptManager.GetCurrent(Page).SetFocus(teCustomerCode);
    }

    /// <summary>
    /// On ApplyData, before the save itself, builds ModifiedCRMCustomerDAL from the screen; an
    /// Empty data state means insert, so a new CRM record is built. A record still in the new state
    /// is committed and IsNewCRMCustomer is set, and the later SaveCRMCaSabitDAL call passes that
    /// flag on.
    /// </summary>
    private void Navigator_OnBeforeNavigate(DBNavigation navigationType)
    {
        if (navigationType == DBNavigation.ApplyData)
        {                       
            ModifiedCRMCustomerDAL = GetCRMCaSabitDAL(teCustomerCode.Text, ActiveDataSource.DataState == RCDataState.Empty);
            if (ModifiedCRMCustomerDAL.InNewRecord)
            {
                ModifiedCRMCustomerDAL.CommitNewRecord();
                IsNewCRMCustomer = true;
            }
        }

    }

    /// <summary>
    /// Supplies a find-record link for the loaded account; with no record or no code, the redirect
    /// URL is left unchanged.
    /// </summary>
    private void PV_OnGettingRedirectUrl(object sender, GettingRedirectUrlArgs e)
    {

        Hashtable inputBubleParams = new Hashtable();
        if (ActiveDataSource.DataState != RCDataState.Empty && RCCoreLib.Assigned(ActiveAccountCode))
        {
            inputBubleParams.Add(Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE, ActiveAccountCode);
            e.RedirectUrl = CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE, base.LogonDetail, inputBubleParams);
        }
    }

    /// <summary>
    /// Reads the customer module parameters at form creation and keeps the captions in ViewState.
    /// Double captions 1 to 4 come from Caption1 to Caption4 and 5 to 8 from Caption9 to Caption12.
    /// String captions 1 to 4 come from Caption5 to Caption8 and 5 to 8 from Caption13 to
    /// Caption16.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        CARIPARAMDAL dalObject = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_PARAM) as CARIPARAMDAL;

        DoubleCaption1 = dalObject.Caption1;
        DoubleCaption2 = dalObject.Caption2;
        DoubleCaption3 = dalObject.Caption3;
        DoubleCaption4 = dalObject.Caption4;
        DoubleCaption5 = dalObject.Caption9;
        DoubleCaption6 = dalObject.Caption10;
        DoubleCaption7 = dalObject.Caption11;
        DoubleCaption8 = dalObject.Caption12;

        StringCaption1 = dalObject.Caption5;
        StringCaption2 = dalObject.Caption6;
        StringCaption3 = dalObject.Caption7;
        StringCaption4 = dalObject.Caption8;
        StringCaption5 = dalObject.Caption13;
        StringCaption6 = dalObject.Caption14;
        StringCaption7 = dalObject.Caption15;
        StringCaption8 = dalObject.Caption16;
    }

    /// <summary>
    /// Read-only follows the flag passed as the second element to SetData.
    /// </summary>
    public override bool GetIsReadOnly()
    {
        return IsReadOnlyRecord;
    }

    protected override bool GetAllowAutoTab()
    {
        return true;
    }


    /// <summary>
    /// Captions and client scripts are applied on each render, and browsing with either navigator
    /// is turned off here.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        AssignUserDefinedFieldCaption();
        BindJavaScript();
        rchtmlCustomerLetter.Focus = false;
        Navigator.AllowBrowse = false;
        FooterNavigator.AllowBrowse = false;
    }
    #endregion TSROPDataUserControl Overriden Functions

    /// <summary>
    /// An empty code starts a new record, and an existing code always loads that account and
    /// produces it. An unknown code starts a new record with the typed code put back, in edit state
    /// and in browse or new record state. In any other state, such as Empty, an unknown code does
    /// nothing. Focus then moves to the name box.
    /// </summary>
    protected void OnCustomerCodeChanged(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        string company_code = e.Value.ToString();
        if (RCCoreLib.NotAssigned(company_code))
            NavigateNewAccount();
        else
        {
            if (this.ActiveDataSource.DataState == RCDataState.EditState)
            {
                if (UIObject.CodeExist(company_code))
                {
                    NavigateAccount(company_code);
                    RaiseProduceEvent(ActiveAccountCode);
                }
                else
                {
                    NavigateNewAccount();                 
                    teCustomerCode.Text = company_code;
                }
            }
            else
            {
                if (UIObject.CodeExist(company_code))
                {
                    NavigateAccount(company_code);
                    RaiseProduceEvent(ActiveAccountCode); 
                }
                else if (RCCoreLib.isInList(ActiveDataSource.DataState, RCDataState.Browse, RCDataState.NewRecordState))
                {
                    NavigateNewAccount();                    
                    teCustomerCode.Text = company_code;
                }
            }
        }

        ScriptManager.GetCurrent(Page).SetFocus(mleCustomerName);

    }

    #region DBNavigationHandler Events

    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
       
    }

    /// <summary>
    /// Asks the data source to include the nested address and letter tables; ArrangeUserInterface
    /// reads these and ActiveDataSource_OnGetPostDataTable writes them with dotted keys.
    /// </summary>
    void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("CASABITEKEKR");
        memberList.Add("CARIMEKTUP");

    }

    /// <summary>
    /// Every data change starts by clearing the screen, and only EditState refills it. The account
    /// code comes from CARI_KOD in the first row, or is empty when there are no rows, and the CRM
    /// fields are loaded for that code.
    /// </summary>
    void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        CleerScreen();

        switch (currentState)
        {
            case RCDataState.NewRecordState:
                break;
            case RCDataState.EditState:
                ActiveAccountCode = (RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0) ? dataTable.Rows[0]["CARI_KOD"].ToString() : string.Empty;
                ArrangeUserInterface((RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0) ? dataTable.Rows[0] : null);
                FillCRMCustomFields(ActiveAccountCode);
                break;
            case RCDataState.Empty:
                break;
        }
    }

    /// <summary>
    /// Adds to the posted data the values of controls handled by hand: the letter text, three
    /// yes/no chars and two bitmasks. Ticking Tuesday and Sunday posts the byte of Tuesday|Sunday
    /// for B_YEDEK1. Ticking only Waybill posts the int of AdressTypes.Waybill for
    /// CASABITEKEKR.L_YEDEK1.
    /// </summary>
    void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues["CARIMEKTUP.MEKTUP"] = rchtmlCustomerLetter.Text;      
        AdditionalColumnsAndValues["DOVIZLIMI"] = cbxFX.Checked ? new DBYesNo(YesNo.Yes).ObjectValue : new DBYesNo(YesNo.No).ObjectValue;
        AdditionalColumnsAndValues["MUSTERIBAZIKDV"] = chbCustomerBasedVAT.Checked ? new DBYesNo(YesNo.Yes).ObjectValue : new DBYesNo(YesNo.No).ObjectValue;
        AdditionalColumnsAndValues["C_YEDEK2"] = chbFromInvNotProjectDetail.Checked ? new DBYesNo(YesNo.Yes).ObjectValue : new DBYesNo(YesNo.No).ObjectValue;

        WeekDays wdDays = (WeekDays)0;

        if (this.cblPaymentDays.Items[0].Selected)        
            wdDays |= WeekDays.Monday;

        if (this.cblPaymentDays.Items[1].Selected)
            wdDays |= WeekDays.Tuesday;

        if (this.cblPaymentDays.Items[2].Selected)
            wdDays |= WeekDays.Wednesday;

        if (this.cblPaymentDays.Items[3].Selected)
            wdDays |= WeekDays.Thursday;

        if (this.cblPaymentDays.Items[4].Selected)
            wdDays |= WeekDays.Friday;

        if (this.cblPaymentDays.Items[5].Selected)
            wdDays |= WeekDays.Saturday;
        if (this.cblPaymentDays.Items[6].Selected)
            wdDays |= WeekDays.Sunday;

        // Convert.ToByte throws OverflowException if the combined mask exceeds 255.
        AdditionalColumnsAndValues["B_YEDEK1"] = Convert.ToByte(wdDays);

        AdressTypes AT= 0;
        if (this.cblAddressType.Items[0].Selected)        
            AT |= AdressTypes.Invoice;
        
        if (this.cblAddressType.Items[1].Selected)
            AT |= AdressTypes.Waybill;
        
        if (this.cblAddressType.Items[2].Selected)
            AT |= AdressTypes.Visit;
        

        AdditionalColumnsAndValues["CASABITEKEKR.L_YEDEK1"] = Convert.ToInt32(AT);


        // C_YEDEK1 gets 'A' only when no lock type is selected; a selection adds nothing here.
        if (rblLockTypes.SelectedIndex == -1)
            AdditionalColumnsAndValues["C_YEDEK1"] = 'A';
    }

    #endregion

    #region IDualDataProcess Interface #313
    /// <summary>
    /// partData[0] is the account code, [1] an optional read-only flag and [2] an optional
    /// new-record flag. The flags are reset first, so omitted ones default to false; SetData with a
    /// code and true loads that code read-only and not new. With a valid array it then loads the
    /// record and produces the code.
    /// </summary>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");

        ActiveAccountCode = string.Empty;
        IsReadOnlyRecord = false;
        IsNewRecord = false;

        if (RCCoreLib.ValidArray(partData))
        {
            ActiveAccountCode = (string)partData[0];
            if (partData.Length > 1)
                IsReadOnlyRecord = (bool)partData[1];

            if (partData.Length > 2)
                IsNewRecord = (bool)partData[2];

            InnerDoActivateControlData();
            RaiseProduceEvent(this.ActiveAccountCode);
        }
    }

    #region Private Properties

    /// <summary>
    /// Kept in ViewState so the code survives postbacks; it is an empty string when unset.
    /// </summary>
    private string ActiveAccountCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "ActiveAccountCode", string.Empty); }
        set { ViewState["ActiveAccountCode"] = value; }
    }

    /// <summary>
    /// Stored under the ViewState key ReadOnly and false when unset; InitComponents also uses it
    /// for navigator visibility.
    /// </summary>
    private bool IsReadOnlyRecord
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "ReadOnly", false); }
        set { ViewState["ReadOnly"] = value; }
    }

    /// <summary>
    /// Stored under the ViewState key NewAccount; when true, InnerDoActivateControlData starts a
    /// blank record even if a code is set.
    /// </summary>
    private bool IsNewRecord
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "NewAccount", false); }
        set { ViewState["NewAccount"] = value; }
    }

    /// <summary>
    /// The caption properties live in ViewState, are filled in DoFormCreate and are read on later
    /// postbacks. An empty string marks the field as unused and hides its row.
    /// </summary>
    private string DoubleCaption1
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption1", ""); }
        set { ViewState["DoubleCaption1"] = value; }
    }

    private string DoubleCaption2
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption2", ""); }
        set { ViewState["DoubleCaption2"] = value; }
    }

    private string DoubleCaption3
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption3", ""); }
        set { ViewState["DoubleCaption3"] = value; }
    }

    private string DoubleCaption4
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption4", ""); }
        set { ViewState["DoubleCaption4"] = value; }
    }

    private string DoubleCaption5
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption5", ""); }
        set { ViewState["DoubleCaption5"] = value; }
    }

    private string DoubleCaption6
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption6", ""); }
        set { ViewState["DoubleCaption6"] = value; }
    }

    private string DoubleCaption7
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption7", ""); }
        set { ViewState["DoubleCaption7"] = value; }
    }

    private string DoubleCaption8
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption8", ""); }
        set { ViewState["DoubleCaption8"] = value; }
    }

    private string StringCaption1
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption1", ""); }
        set { ViewState["StringCaption1"] = value; }
    }

    private string StringCaption2
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption2", ""); }
        set { ViewState["StringCaption2"] = value; }
    }

    private string StringCaption3
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption3", ""); }
        set { ViewState["StringCaption3"] = value; }
    }
    private string StringCaption4
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption4", ""); }
        set { ViewState["StringCaption4"] = value; }
    }
    private string StringCaption5
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption5", ""); }
        set { ViewState["StringCaption5"] = value; }
    }
    private string StringCaption6
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption6", ""); }
        set { ViewState["StringCaption6"] = value; }
    }
    private string StringCaption7
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption7", ""); }
        set { ViewState["StringCaption7"] = value; }
    }
    private string StringCaption8
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption8", ""); }
        set { ViewState["StringCaption8"] = value; }
    }
    
    #endregion

    /// <summary>
    /// Ordinary property not kept in ViewState; it guards InnerDoActivateControlData.
    /// </summary>
    private bool ActivationDataBindByDataProcess { get; set; }

    /// <summary>
    /// Set at form load from the code box.
    /// </summary>
    public string LastAccountCode { get; set; }

    /// <summary>
    /// Keys compare case-insensitively; any other key, or an unassigned one, returns string.Empty
    /// rather than null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (RCCoreLib.Assigned(dataKey))
        {
            if (dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.CustomerCode, StringComparison.InvariantCultureIgnoreCase))
                return ActiveAccountCode;

            if (dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.ReadOnly, StringComparison.InvariantCultureIgnoreCase))
                return this.IsReadOnlyRecord;

            if (dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.NewAccount, StringComparison.InvariantCultureIgnoreCase))
                return this.IsNewRecord;

        }

        return string.Empty;
    }
    #endregion

    #region IConsume Interface Members
    
    /// <summary>
    /// Navigates to the customer code in the table unless this control has already produced, the
    /// table is unassigned or the code is missing.
    /// </summary>
    void IConsume.Consume(Hashtable ht)
    {
        if (!DoNotConsume && RCCoreLib.Assigned(ht) && RCCoreLib.Assigned(ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.CustomerCode]))
            NavigateAccount(ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.CustomerCode].ToString());
    }

    /// <summary>
    /// The single key this control consumes, which is the same customer code key it produces.
    /// </summary>
    public string[] Keys
    {
        get { return new string[] { Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.CustomerCode }; }
    }

    #endregion

    #region IProduce Interface Members

    /// <summary>
    /// Returns a fresh table holding only the last code passed to RaiseProduceEvent, or an empty
    /// string before any produce.
    /// </summary>
    public Hashtable Produce()
    {
        Hashtable ht = new Hashtable();
        
      
        ht.Add(Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.CustomerCode, fRaisedAccCode);
        return ht;
    }

    #endregion
}
