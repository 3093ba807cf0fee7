/*
 * A user control that takes a customer code from its host through SetData, shows that customer's
 * details if it exists and is a CRM customer, and lets the user look up a target code to compare
 * against it. When the target differs, the control compares tax office and tax number between the
 * two customers, shows the differing values, and offers a change button. The change button opens a
 * yes/no dialog. Its Yes button clicks btnOkNavigate on the client, and that button's server
 * handler asks the UI object to change the source code to the target. Both codes and the localized
 * dialog texts live in ViewState, so they carry across the postbacks between lookup, confirmation
 * and change. SetData must run before the activation data bind, and a target lookup must succeed
 * before the change can be confirmed.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Resource.Common;
using Dorlevel.WEB.UI.Common;

[BWFModule(42)]
[BWFProgram(-1)]

public partial class NUserControls_NPTemelSet_CRM_CRMChangeCustomerCode : RCUIBusinessUserControl<CRMChangeCustomerCodeUI, CRMChangeCustomerCodePOPS>, IDataProcess, IDualDataProcess
{
    #region Resource Notation

    /// <summary>
    /// Each of these four resources is added to the Messages group in DoAddManualLanguageResource
    /// and then turned into text in DoAfterLanguageBagReady.
    /// </summary>
    private readonly LanguageResource confirmation = new LanguageResource(190); //Dogrulama
    private readonly LanguageResource confirmMsg = new LanguageResource(42, 1581); //Musteri kodu degistirilecek. Onayliyormusunuz?
    private readonly LanguageResource yes = new LanguageResource(1558);
    private readonly LanguageResource no = new LanguageResource(1559);

    #endregion  /* Resource Notation */

    #region Sayfa Özellikleri

    /// <summary>
    /// The string properties below keep their values in ViewState so they survive postbacks. When a
    /// key was never set, the getter returns string.Empty instead of null, which is what the
    /// empty-code checks elsewhere compare against.
    /// </summary>
    private string ConfirmCaption
    {
        get { return ViewState["ConfirmCaption"].Assigned() ? ViewState["ConfirmCaption"].ToString() : string.Empty; }
        set { ViewState["ConfirmCaption"] = value; }
    }

    private string ConfirmationMessage
    {
        get { return ViewState["ConfirmationMessage"].Assigned() ? ViewState["ConfirmationMessage"].ToString() : string.Empty; }
        set { ViewState["ConfirmationMessage"] = value; }
    }

    private string YesText
    {
        get { return ViewState["YesTxt"].Assigned() ? ViewState["YesTxt"].ToString() : string.Empty; }
        set { ViewState["YesTxt"] = value; }
    }

    private string NoText
    {
        get { return ViewState["NoTxt"].Assigned() ? ViewState["NoTxt"].ToString() : string.Empty; }
        set { ViewState["NoTxt"] = value; }
    }

    private string SourceCustomerCode
    {
        get { return ViewState["SourceCustCode"].Assigned() ? ViewState["SourceCustCode"].ToString() : string.Empty; }
        set { ViewState["SourceCustCode"] = value; }
    }

    private string TargetCustomerCode
    {
        get { return ViewState["TargetCustCode"].Assigned() ? ViewState["TargetCustCode"].ToString() : string.Empty; }
        set { ViewState["TargetCustCode"] = value; }
    }

    private bool ExternalUser
    {
        // When nothing is stored, every read falls back to IsExternalUser, because the getter does
        // not write the computed value back into ViewState.
        get { return ViewState["ExternalUser"].Assigned() ? (bool)ViewState["ExternalUser"] : IsExternalUser(); }
        set { ViewState["ExternalUser"] = value; }
    }

    private bool IsExternalUser()
    {
        // The lambda is handed to the page cache helper under a key made of the user information
        // key plus "isExternalUser", and its bool result is passed through Convert.ToBoolean.
        return Convert.ToBoolean(RCWEBCoreLib.GetPageCacheValue<bool>(Page, LogonDetail.UserInformationKey + "isExternalUser", () => UIObject.IsExternalUser()));
    }

    #endregion /* Sayfa Özellikleri */

    #region Yardımcı Methodlar

    private TumCaSabitSecDAL getCustomer(string customerCode)
    {
        return UIObject.getCustomer(customerCode);
    }

    private bool IsCrmCustomer(string customerCode)
    {
        return UIObject.IsCrmCustomer(customerCode);
    }

    private bool IsCustomerCodeValid(string customerCode)
    {
        var currentcustomer = getCustomer(customerCode);

        // A code is valid when the lookup returns an object whose Found flag is set. This checks
        // existence only, not CRM membership, so any existing customer is accepted as a target.
        return currentcustomer.Assigned() && currentcustomer.Found;
    }

    private bool IsCustomerValid (string customerCode)
    {
        // The && short-circuits, so the CRM check runs only for a code that was found. This
        // stricter test is applied to the source customer at activation.
        return IsCustomerCodeValid (customerCode) && IsCrmCustomer (customerCode);        
    }
    /// <summary>
    /// Musteri bilgileri gösterilen panele bilgiler getirilir.
    /// </summary>
    /// <param name="customerCode"> musterinin musteri kodu.</param>
    /// <param name="isSourceCust"> secilen musterinin source mu yoksa target musterinin mi oldugu bilgisi.</param>
    private void reloadCustInfo(string customerCode, bool isSourceCust)
    {
        TumCaSabitSecDAL cDAL;

        // An empty code leaves the panel untouched, so its labels keep whatever they showed
        // before.
        if (!string.IsNullOrEmpty(customerCode))
        {
            cDAL = getCustomer(customerCode);
            // Assert receives the failing condition (lookup result not assigned) together with a
            // cannot-be-null message. The IsEmpty test then skips filling the panel when an empty
            // record came back.
            RCCoreLib.Assert(cDAL.NotAssigned(), TextResource.CantBeNull("Customer info"));

            if (!cDAL.IsEmpty)
            {
                if (isSourceCust)
                    fillSourceCustScreen(cDAL);
                else
                    fillTargetCustScreen(cDAL);
            }
        }
    }

    /// <summary>
    /// Kaynak Musteri bilgileri ekranda gösterilen panele eklenir.
    /// </summary>
    /// <param name="cDAL"> musteri bilgilerini icinde tutan sınıf.</param>
    private void fillSourceCustScreen(TumCaSabitSecDAL cDAL)
    {
        dbLblSrcCustomerCode.Text = cDAL.CustomerCode;
        dbLblSourceCustomerName.Text = cDAL.CustomerName;
        dbLblSourceCurrentAddress.Text = cDAL.CurrentAddress;
        dbLblSourceCustomerPhone.Text = cDAL.CustomerPhone;
        dbLblSourceFax.Text = cDAL.Fax;
        dbLblSourceCustomerProvince.Text = cDAL.CustomerProvince;
        dbLblSourceCountryCode.Text = cDAL.CountryCode;
        dbLblSourceCustomerType.Text = cDAL.CustomerType;
        dbLblSourceGroupCode.Text = cDAL.GroupCode;
        dbLblSourceCurrentDistrict.Text = cDAL.CurrentDistrict;
        dbLblSourceTaxDept.Text = cDAL.TaxDept;
        dbLblSourceTaxNumber.Text = cDAL.TaxNumber;
        dbLblSourceZipCode.Text = cDAL.ZipCode;
        dbLblSourceDetailCode.Text = cDAL.DetailCode.ToString();
    }

    /// <summary>
    /// Hedef Musteri bilgileri ekranda gösterilen panele eklenir.
    /// </summary>    
    /// <param name="cDAL"> musteri bilgilerini icinde tutan sınıf.</param>
    private void fillTargetCustScreen(TumCaSabitSecDAL cDAL)
    {
        dbLblTargetCustomerCode.Text = cDAL.CustomerCode;
        dbLblTargetCustomerName.Text = cDAL.CustomerName;
        dbLblTargetCurrentAddress.Text = cDAL.CurrentAddress;
        dbLblTargetCustomerPhone.Text = cDAL.CustomerPhone;
        dbLblTargetFax.Text = cDAL.Fax;
        dbLblTargetCustomerProvince.Text = cDAL.CustomerProvince;
        dbLblTargetCountryCode.Text = cDAL.CountryCode;
        dbLblTargetCustomerType.Text = cDAL.CustomerType;
        dbLblTargetGroupCode.Text = cDAL.GroupCode;
        dbLblTargetCurrentDistrict.Text = cDAL.CurrentDistrict;
        dbLblTargetTaxDept.Text = cDAL.TaxDept;
        dbLblTargetTaxNumber.Text = cDAL.TaxNumber;
        dbLblTargetZipCode.Text = cDAL.ZipCode;
        dbLblTargetDetailCode.Text = cDAL.DetailCode.ToString();
    }


    /// <summary>
    /// Kaynak ve hedef musteri arasındaki fark getirilir. Fark varsa hedef musterinin değişmesi gereken değerleri serverdan alınır. 
    /// </summary>
    /// <returns>ikiboyutlu bir dizi olarak  dönüş yapar ilk index vergi daire farkı varsa source musterinin vergi dairesi ve data hedef musterinin vergi dairesi bilgilerini depolar. ikinci index vergi numarası için ayarlanmıştır . 
    /// </returns>
    private string [,] getDifferences()
    {
        // Both customers are fetched again from the UI object on each call, using the codes held
        // in ViewState.
        TumCaSabitSecDAL sourceCustomer = getCustomer(SourceCustomerCode);
        TumCaSabitSecDAL targetCustomer = getCustomer(TargetCustomerCode);
        // Row 0 holds tax office and row 1 holds tax number; column 0 is the source value and
        // column 1 the target value. A row stays null when there is no difference.
        string[,] differenceArray = new string[2, 2];

        // A row is filled only when the source value is non-empty and differs from the target. For
        // example, source "X" with target "" gives row 0 = {"X", ""}, while source "" with target
        // "Y" leaves row 0 null, so an empty source value never counts as a difference.
        if (!sourceCustomer.TaxDept.Equals(string.Empty) && !sourceCustomer.TaxDept.Equals(targetCustomer.TaxDept))
        {
            differenceArray[0, 0] = sourceCustomer.TaxDept;
            differenceArray[0, 1] = targetCustomer.TaxDept;
        }
        
        if(!sourceCustomer.TaxNumber.Equals(string.Empty)  && !sourceCustomer.TaxNumber.Equals(targetCustomer.TaxNumber))
        {
            differenceArray[1, 0] = sourceCustomer.TaxNumber;
            differenceArray[1, 1] = targetCustomer.TaxNumber;
        }

        return differenceArray;
    }

    /// <summary>
    /// Musteri kodu degistirme methodu. Kaynak musteri kodu hedef musteri kodu ile database de degistirilir.
    /// </summary>
    private void changeCustomerCode()
    {
        // Because the getters return string.Empty when unset, the empty comparison is what catches
        // a missing code. Both asserts pass the failing condition as their first argument.
        RCCoreLib.Assert(SourceCustomerCode.NotAssigned() || SourceCustomerCode.Equals(string.Empty), TextResource.CantBeNull("Source customer code"));
        RCCoreLib.Assert(TargetCustomerCode.NotAssigned() || TargetCustomerCode.Equals(string.Empty), TextResource.CantBeNull("Target customer code"));

        UIObject.changeCustomerCode(SourceCustomerCode, TargetCustomerCode);

        // From here on the control treats the target as its current customer, so
        // GetData("CustomerCode") returns the new code and the next activation bind loads the
        // target's details.
        SourceCustomerCode = TargetCustomerCode;

        mvMain.SetActiveView (viewSuccessMsg);
    }

    private void showTargetCustInfo (string targetCustomerCode)
    {        
        // The code is stored in ViewState first, so that getDifferences and, on a later postback,
        // changeCustomerCode read the same target.
        TargetCustomerCode = targetCustomerCode;
        reloadCustInfo(TargetCustomerCode, false);
        mvTargetCustomer.SetActiveView(viewShowTargetCode);
        mvViews.SetActiveView(viewShowCustInfo);
    }

    private void showDifferences ()
    {
        string [,] differenceArray = getDifferences();
        bool trTaxDeptVisibility = false;
        bool trTaxNumberVisibility = false;

        // A row counts only if its source cell is set and non-empty. The target cell can still be
        // null when the target record's value is null, and it is then shown as an empty label.
        if (differenceArray[0, 0].Assigned() && !differenceArray[0, 0].Equals(string.Empty)) //Eger vergi dairelerinde fark varsa ilgili alanlar doldulur.
        {
            dbLblTaxDeptSource.Text = differenceArray[0, 0];
            dbLblTaxDeptTarget.Text = differenceArray[0, 1].Assigned() ? differenceArray[0, 1] : string.Empty; // eger hedefteki musterinin vergi dairesi not assigned ise bos dolduruluyor.
            trTaxDeptVisibility = true;
        }
        else
            trTaxDeptVisibility = false;

        if (differenceArray[1, 0].Assigned() && !differenceArray[1, 0].Equals(string.Empty))//Eger vergi numaralarinda fark varsa ilgili alanlar doldulur.
        {
            dbLblTaxNumberSource.Text = differenceArray[1, 0];
            dbLblTaxNumberTarget.Text = differenceArray[1, 1].Assigned() ? differenceArray[1, 1] : string.Empty; // eger hedefteki musterinin vergi numarasi not assigned ise bos dolduruluyor.
            trTaxNumberVisibility = true;
        }
        else
            trTaxNumberVisibility = false;

        setDiferencesVisibilities(trTaxDeptVisibility, trTaxNumberVisibility);
    }

    private void setDiferencesVisibilities (bool trTaxDeptVisibility, bool trTaxNumberVisibility)
    {
        // The differences group shows when at least one row differs. For example, a tax number
        // difference alone shows dgDifferences and trTaxNumber and hides trTaxDept.
        dgDifferences.Visible = (trTaxDeptVisibility || trTaxNumberVisibility);
        trTaxDept.Visible = trTaxDeptVisibility;
        trTaxNumber.Visible = trTaxNumberVisibility;
    }

    private void setButtonVisibility (bool visibility)
    {
        btnChangeCustomerCode.Visible = visibility;
    }

    /// <summary>
    /// dogrulama mesajı gösterilir.
    /// </summary>
    /// <param name="caption"> mesaj başlığı.</param>
    /// <param name="description">mesaj metni.</param>
    private void showConfirmMessage(string caption, string description)
    {
        string btnOkPickEventScript = string.Empty;
        string btnCancelPickEventScript = string.Empty;
        // The buttons are built fresh on each call from the yes/no texts that
        // DoAfterLanguageBagReady stored in ViewState.
        var btnOk = new Button {ID = "okBtn", Text = YesText, Width = Unit.Pixel(100)};
        var btnCancel = new Button {ID = "cancelBtn", Text = NoText, Width = Unit.Pixel(100)};

        // The Yes script finds btnOkNavigate by its ClientID and clicks it, which posts back to
        // btnOkNavigate_Click and performs the change. The No script stays empty, so cancelling
        // runs no script from this control.
        if (btnOkNavigate.Assigned())
            btnOkPickEventScript = string.Format("var btn=document.getElementById('{0}'); if(btn!=null) btn.click();", btnOkNavigate.ClientID);

        // The dialog is placed inside upTarget's content container.
        WebModal.ShowQuestion(upTarget.ContentTemplateContainer, caption, description, btnOk, btnCancel, btnOkPickEventScript, btnCancelPickEventScript);
    }

    private void setScreenForCurrentCustomer()
    {
        // The source panel is refilled first; then the target side is reset to its input state,
        // with a cleared text box, no message view, and the differences group and change button
        // hidden.
        reloadCustInfo(SourceCustomerCode, true);
        mvMain.SetActiveView(viewMain);

        // The main update panel is refreshed here after its view changes, and upTarget is
        // refreshed at the end once the target side is reset.
        upMain.Update();

        mvTargetCustomer.SetActiveView(viewShowDetail);
        txtTargetCustomerCode.Text = string.Empty;
        mvViews.SetActiveView (viewNothing);

        dgDifferences.Visible = false;
        btnChangeCustomerCode.Visible = false;

        upTarget.Update ();
    }

    /// <summary>
    /// Manual Langbag Data Add thod
    /// </summary>
    /// <param name="sender">object that fires DataAdded event</param>
    /// <param name="e">RCEventArgs</param>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        // The base registrations run first; the control-property and code resources for this
        // control are then added on top.
        base.DoAddManualLanguageResource(sender, e);

        langBagExtender.AddControlPropRes (ucNotCrmUserMessage, new LanguageResource (187), "Caption");
        langBagExtender.AddControlPropRes (ucNotCrmUserMessage, new LanguageResource (42, 1575), "Description");

        langBagExtender.AddControlPropRes (ucSuccessMessage, new LanguageResource (189), "Caption");
        langBagExtender.AddControlPropRes (ucSuccessMessage, new LanguageResource (438), "Description");

        langBagExtender.AddControlPropRes (ucInvalidCustMessage, new LanguageResource (42, 1580), "Description");

        langBagExtender.AddControlPropRes (ucSameCustMessage, new LanguageResource (42, 1586), "Description");

        langBagExtender.AddControlPropRes (dgSourceCustInfo, new LanguageResource (42, 1567), "GroupCaption");
        langBagExtender.AddControlPropRes (dgTargetCustomer, new LanguageResource(42, 1568), "GroupCaption");
        langBagExtender.AddControlPropRes (dgDifferences, new LanguageResource(42, 1569), "GroupCaption");

        langBagExtender.AddControlPropRes (dgSourceCustInfo, new LanguageResource (42, 1576), "Description");
        langBagExtender.AddControlPropRes (dgTargetCustomer, new LanguageResource (42, 1577), "Description");
        langBagExtender.AddControlPropRes (dgDifferences, new LanguageResource (42, 1578), "Description");

        langBagExtender.AddControlPropRes (lblSourceCustCaption, new LanguageResource (42, 1572), "Text");
        langBagExtender.AddControlPropRes (lblTargetCustCaption, new LanguageResource (42, 1573), "Text");

        langBagExtender.AddControlPropRes (btnChangeCustomerCode, new LanguageResource (42, 1574), "ToolTip");
        langBagExtender.AddControlPropRes (btnChangeCustomerCode, new LanguageResource (44), "Text");

        langBagExtender.AddControlPropRes (btnShowDetail, new LanguageResource (3881), "Text");

        langBagExtender.AddControlPropRes (btnShowTargetCustCode, new LanguageResource (42, 1863), "Text");
        langBagExtender.AddControlPropRes (btnShowTargetCustCode, new LanguageResource (42, 1862), "ToolTip");

        // The Messages group holds resources that are not bound to a control property.
        // DoAfterLanguageBagReady looks these up with GetCaption.
        LangGrp langGroup = langBagExtender.AddGroup("Messages");
        langGroup.AddCodeRes("confirmation", confirmation);
        langGroup.AddCodeRes("confirmMsg", confirmMsg);
        langGroup.AddCodeRes ("yes", yes);
        langGroup.AddCodeRes ("no", no);
    }

    /// <summary>
    /// After language bag ready actions
    /// </summary>
    /// <param name="sender">object that fires DataAdded event</param>
    /// <param name="e">RCEventArgs</param>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        // The captions are copied into ViewState so the confirmation dialog built during a later
        // button postback still has its texts.
        ConfirmCaption = LanguageBagExtender.GetCaption(confirmation);
        ConfirmationMessage = LanguageBagExtender.GetCaption(confirmMsg);
        YesText = LanguageBagExtender.GetCaption(yes);
        NoText = LanguageBagExtender.GetCaption(no);
    }

    #endregion /* Yardımcı Methodlar*/

    #region Data Bind Metodlari

    /// <summary>
    /// Lifecycle: Ucuncu method. Ust uc metodun ozelleri yazılır.
    /// Custom Activation Data Bind Terminal was called
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        
        // This relies on SetData having stored the source code. A code that is not found, or is
        // not a CRM customer, shows the not-CRM view instead of the customer screens.
        if (IsCustomerValid(SourceCustomerCode))
            setScreenForCurrentCustomer();
        else
            mvMain.SetActiveView(viewNotCrmCust);
    }

    #endregion /* Data Bind Metodlari */

    #region Events

    /// <summary>
    /// Degistir butonuna basılınca bir dogrulama mesajı gösterilir.
    /// </summary>
    protected void btnChangeCustomerCode_Click(object sender, EventArgs e)
    {
        // Only the dialog opens here; the change itself happens when its Yes button triggers
        // btnOkNavigate.
        showConfirmMessage(ConfirmCaption, ConfirmationMessage);
    }

    /// <summary>
    /// Dogrulama mesajında onay verilince musteri kodunu degistirir.
    /// </summary>
    protected void btnOkNavigate_Click(object sender, EventArgs e)
    {
        // This depends on TargetCustomerCode having been stored by an earlier successful
        // btnShowDetail_Click.
        changeCustomerCode();
    }

    /// <summary>
    /// Type text editor da hedef musterinin bilgileri aratılır. Fark olan alanları vurgular.
    /// </summary>
    protected void btnShowDetail_Click(object sender, EventArgs e)
    {
        // The same-customer test runs before any lookup, and it uses the raw text, as does the
        // validity check; only the code stored as the target is trimmed. For example, with source
        // "C1", typing "C1" shows the same-customer message without a lookup.
        if (!txtTargetCustomerCode.Text.Equals(SourceCustomerCode))
        {
            if(IsCustomerCodeValid (txtTargetCustomerCode.Text))
            {
                showTargetCustInfo (txtTargetCustomerCode.Text.Trim());
                // This must follow showTargetCustInfo, because getDifferences reads the target
                // code from ViewState.
                showDifferences();
                setButtonVisibility (true);

                upTarget.Update();
                // Returning here skips the hiding below, so the differences group and change
                // button stay as showDifferences and setButtonVisibility(true) left them.
                return;
            }
            else  // invalid customer
            {
                mvViews.SetActiveView(viewInvalidCustMessage);                
            }
        }
        else // same customer
        {
            mvViews.SetActiveView(viewSameCustMessage);
        }

        // Both failure paths hide the comparison and the change button, so no change is offered
        // after a failed lookup.
        setDiferencesVisibilities(false, false);//farklılıklar paneli gizlenir.
        setButtonVisibility(false); // Degistir dugmesi gizlenir.
    }

    /// <summary>
    /// Hedef Musterinin Bilgilerini Goster Dugmesi Click Eventi -- Hedef Musterinin Bilgileri Edit alanına tekrar cagrılıp ordan sorgulanır.
    /// </summary>
    protected void btnShowTargetCustCode_Click(object sender, EventArgs e)
    {
        // This returns to the input view without clearing txtTargetCustomerCode or
        // TargetCustomerCode, so the earlier text stays available for editing.
        mvTargetCustomer.SetActiveView(viewShowDetail);
        mvViews.SetActiveView(viewNothing);
        setDiferencesVisibilities(false, false);
        setButtonVisibility(false);
    }

    #endregion /* Events */

    #region IDataProcess Members

    public void SetData(params object[] partData)
    {
        // partData itself must be assigned. ValidArray guards the read of element 0, which is cast
        // directly to string.
        RCCoreLib.Assert(partData.NotAssigned(), TextResource.CantBeNull("Part Data"));

        if (RCCoreLib.ValidArray(partData))
        {
            SourceCustomerCode = (string)partData[0];

        }

        // After storing, a code that is empty or only whitespace fails this assert.
        RCCoreLib.Assert(SourceCustomerCode.Trim().Equals(""), TextResource.CantBeNull("Customer Code"));
    }

    public object GetData(string dataKey)
    {
        // The key match ignores case under the invariant culture, so "customercode" also matches.
        // Any other key returns null, and after a successful change this returns the target code.
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return SourceCustomerCode;

        return null;
    }

    #endregion
}
