using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.LanguageResourceSet;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

[BWFProgram(-1)]
[BWFModule(4)]
public class NUserControls_NPTemelSet_B2B_Reports_CustomerCodeEx : RCBusinessUserControl
{
    protected RCLabel lblCustomerCode;
    protected HtmlTableCell labelColumn;
    protected RCTextEdit txtCustomerCode;
    protected RCLabel lbCustomerCode;
    protected RCLabel lblWarn;
    protected RCLabel lblCustomerName;
    protected RCLabel lblCustomerCodeDesc;
    protected HtmlTableRow CustomerDescRow;

    private string fUIPOPKey = string.Empty;
    private readonly LanguageResource LBL_CUST_NAME = new LanguageResource(LanguageTable.RESOURCE_5, 2340); //Cari hesap adı.
    private readonly LanguageResource LBL_CUST_CODE = new LanguageResource(LanguageTable.RESOURCE_5, 2339); ////Cari hesap kodu.
    private bool fDisplayCustomerName = false;
    private string fLabelColWidth = null;
    private bool fReadOnly = false;

    /// <summary>
    /// Cari kod açıklamasını günceller, açıklama varsa açıklama satırı
    /// cari adı gösterim ayarına göre görünür yapılır.
    /// </summary>
    /// <param name="custCode"></param>
    private void UpdateCustomerCodeDescription(string custCode)
    {
        lblCustomerCodeDesc.Text = InvokeBll(Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomerName", custCode).ToString();
        // The row's visibility is touched only when a name came back. An empty name leaves the row
        // as it was, and a found name shows the row only if CustomerDescVisible asked for it.
        if (RCCoreLib.Assigned(lblCustomerCodeDesc.Text))
            CustomerDescRow.Visible = fDisplayCustomerName;
    }

    /// <summary>
    /// User controlun kullanıldığı yerlerden tetiklenen default event
    /// dir.
    /// </summary>
    [DorlevelCategory]
    public event OnCustomerCodeChangedEvent OnCustomerCodeChanged;

    /// <summary>
    /// ViewState["CodeAutoPB"] koda eklenmis ise sayfanın kendi load
    /// metoduna bu bilgiye göre auto post back değeri set edilir.
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    [System.ComponentModel.Browsable(true)]
    public bool CodeAutoPostBack
    {
        get
        {
            // This is false when never set.
            return RCWEBCoreLib.GetValue<bool>(ViewState, "CodeAutoPB", false);
        }
        set
        {
            ViewState["CodeAutoPB"] = value;
        }
    }

    /// <summary>
    /// Cari kod editörü ve etiketi için kullanılan UIPOPKey.
    /// </summary>
    public string UIPOPKey
    {
        get
        {
            return txtCustomerCode.UIPOPKey;
        }
        set
        {
            // The caption label shares the editor's key, so its text follows the same key.
            txtCustomerCode.UIPOPKey = value;
            lblCustomerCode.UIPOPKey = value;
        }
    }

    public string CustomerNameUIPOPKey
    {
        get
        {
            return lblCustomerName.UIPOPKey;
        }
        set
        {
            lblCustomerName.UIPOPKey = value;
        }
    }

    /// <summary>
    /// User control içindeki canlı veya static texteditin Text
    /// propertysi.
    /// </summary>
    public string CustomerCode
    {
        get
        {
            // Users with an editable box read the editor. Everyone else gets the session code.
            if (IsCustomerCodeComponentEditable)
                return txtCustomerCode.Text;

            return GetCustomerCode(LogonDetail);
        }
    }

    /// <summary>
    /// User control içindeki edit componentine pop up filtre ataması yapar.
    /// </summary>
    public SQLFilter CustomerFilter
    {
        get
        {
            // This is null until a filter is assigned. It is kept in view state so it survives
            // postbacks.
            return (SQLFilter)ViewState["CustFilter"];
        }
        set
        {
            ViewState["CustFilter"] = value;
        }

    }

    /// <summary>
    /// User control içindeki adı da gösteriyorsa hidden labelin için
    /// sabit koymak zorunda kalmamak için ilgili olan componentlere
    /// atanır, verilmezse default colWidth olur.
    /// <example>
    /// labelColumn.Width = fLabelColWidth;
    /// </example>
    /// </summary>
    public string LabelColumnWidth
    {
        get
        {
            return fLabelColWidth;
        }
        set
        {
            fLabelColWidth = value;
        }
    }

    /// <summary>
    /// Cari adı gösteren componentin gösterilip gösterilmeyeceğini 
    /// denetler.
    /// </summary>
    public bool CustomerDescVisible 
    {
        get
        {
            return CustomerDescRow.Visible;
        }
        set
        {
            // The flag is kept so later description updates still respect this choice after the
            // row has been hidden.
            CustomerDescRow.Visible = value;
            fDisplayCustomerName = value;
        }
    }

    /// <summary>
    /// CustomerDescVisible propertysi değişken user control sayfaya 
    /// basılan ilk andaki değerine göre işlem yapmakta, CustomerDescVisible
    /// propertysi sayfa açıldıktan sonra değiştirilirse(teknik olarak page
    /// load esnasında değeri değiştirilmediği sürece) bu değişiklik etkisini
    /// göndermiyor. Sadece görünürlük için customer name label düzenlemesi
    /// yapmak gerektiğinde bu property kullanılarak bahsi geçen sorunun önüne
    /// geçilmiş olur.
    /// </summary>
    public bool CustomerNameLabelVisible
    {
        get
        {
            return lblCustomerName.Visible;
        }
        set
        {
            lblCustomerName.Visible = value;
        }
    }
    /// <summary>
    /// User control için readonly.
    /// </summary>
    public bool ReadOnly
    {
        get
        {
            return fReadOnly;
        }
        set
        {
            fReadOnly = value;
        }
    }

    /// <summary>
    /// Bir user control sayfaya gömülüyken kullanıcılar için
    /// üzerlerindeki cari kodu elle değiştirilebilicek mi değil
    /// mi, bağlı olduğu kullanıcının cari kod kilidi denetlenir.
    /// </summary>
    private bool IsCustomerCodeComponentEditable
    {
        get
        {
            // Internal users short-circuit here, so the business-layer filter lookup runs only for
            // external users. It runs again on every read, including from DoFormCreate and
            // OnPreRender.
            return IsInternalUser() || IsUnlimitedFilteredExternalUser();
        }
    }

    /// <summary>
    /// Genel olarak kullanılan pop tabandaki butonların aktif edilmesi 
    /// için user control load eventinden sonra bulundumesi gereken bir
    /// metottur. Bu methoda kendi elemanının üzerinde olduğu pop objesi
    /// gönderilmelidir.
    /// </summary>
    /// <param name="uiObject"></param>
    public void SetMainPOPS(BaseNECOUI uiObject)
    {
        ApplyPOPFunctions(uiObject);
    }

    /// <summary>
    /// Cari kod elemanına ve varsa ilgili labele bir cari kodu ata.
    /// </summary>
    /// <param name="CustomerCode"></param>
    public void SetCustomerCode(string CustomerCode)
    {
        // Both the editor and the label are filled because OnPreRender decides which one is shown.
        txtCustomerCode.Text = CustomerCode;
        lbCustomerCode.Text = CustomerCode;

        UpdateCustomerCodeDescription(CustomerCode);
    }

    /// <summary>
    /// Form oluşturulurken, cari kod elle değiştirilemiyorsa oturumdaki
    /// cari kod atanır.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        //Sadece sistem kullanicilari degilse sekli yuklendiginde cari hesap 
        //atanir
        if (!IsCustomerCodeComponentEditable)
            SetCustomerCode(GetCustomerCode(LogonDetail));
    }

    /// <summary>
    /// Sayfa load oldugunda user control a lazim olan değişkenler ayarlanır.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Outside a B2BContainerPage the editor must post back for ValueChange to run on the
        // server. When CodeAutoPostBack is true, the host page sets AutoPostBack itself.
        if (!(Page is B2BContainerPage) && !CodeAutoPostBack)
            txtCustomerCode.AutoPostBack = true;

        // Without a width the label column keeps its default width.
        if (RCCoreLib.Assigned(fLabelColWidth))
            labelColumn.Width = fLabelColWidth;
    }

    #region Text Box

    protected void txtCustomerCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        string customerCode = txtCustomerCode.Text;

        // A hidden control ignores value changes, so neither the allowed check nor the changed
        // event runs.
        if (Visible)
        {
            // The changed event reaches the host only for an allowed code. A rejected code clears
            // the description and shows the warning instead.
            if (Convert.ToBoolean(InvokeBll(Catalogs.BLL.Core.B2B.COMMON_BLL, "GetIsCustomerAllowed", customerCode)))
            {
                lblWarn.Visible = false;
                lblCustomerCodeDesc.Visible = true;

                UpdateCustomerCodeDescription(customerCode);

                if (OnCustomerCodeChanged != null)
                    OnCustomerCodeChanged(customerCode);
            }
            else
            {
                CustomerCodeDescClear();
                txtCustomerCode.SelectionOnFocus = Infragistics.WebUI.WebDataInput.SelectionOnFocus.NotSet;
                lblWarn.Visible = true;
                lblCustomerCodeDesc.Visible = false;
            }
        }
    }

    private void CustomerCodeDescClear()
    {
        // Hides the whole description row as well as emptying the name.
        lblCustomerCodeDesc.Text = "";
        CustomerDescRow.Visible = false;
    }

    #endregion

    #region Overrides

    public override bool GetIsReadOnly()
    {
        // Reports the ReadOnly property to the base class. Which of the editor or label is shown
        // does not depend on it.
        return fReadOnly;
    }

    #region PreRender

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // The editor and the plain label are mutually exclusive. The choice is remade on every
        // render from the current user.
        if (IsCustomerCodeComponentEditable)
        {
            lbCustomerCode.Visible = false;
            txtCustomerCode.Visible = true;
        }
        else
        {
            txtCustomerCode.Visible = false;
            lbCustomerCode.Visible = true;
        }
    }

    #endregion

    #region Lookup Filter

    protected void txtCustomerCode_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        // With no filter assigned, the lookup receives null.
        args.Filter = CustomerFilter;

    }

    #endregion 

    #region Resource

    protected override void DoAddManualLanguageResource(object sender,
                                                           EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // A UIPOPKey takes precedence; the built-in resource text is applied only when no key is
        // set.
        if (RCCoreLib.NotAssigned(lblCustomerName.UIPOPKey))
            LanguageBag.AddObjectPropRes(lblCustomerName, LBL_CUST_NAME, "Text");

        if (RCCoreLib.NotAssigned(lblCustomerCode.UIPOPKey))
            LanguageBag.AddObjectPropRes(lblCustomerCode, LBL_CUST_CODE, "Text");
    }

    #endregion
    #endregion

    #region Helpers

    /// <summary>
    /// Cari kodu getir.
    /// </summary>
    /// <param name="logonDetail"></param>
    /// <returns></returns>
    private string GetCustomerCode(LogonDetail logonDetail)
    {
        return logonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey");
    }

    /// <summary>
    /// Giriş yapan kullanıcı için cari kod kontrolünü getir.
    /// </summary>
    /// <param name="logonDetail"></param>
    /// <returns></returns>
    private bool IsUnlimitedUser(LogonDetail logonDetail)
    {
        return Convert.ToBoolean(logonDetail.Session.GetCustomParam("B2BUserCustomerLimitParamKey"));
    }

    /// <summary>
    /// Intranetten giriliyorsa true olur.
    /// </summary>
    /// <returns></returns>
    private bool IsInternalUser()
    {
        // An empty or missing session customer code is what marks a user as internal.
        return RCCoreLib.NotAssigned(GetCustomerCode(LogonDetail));
    }

    /// <summary>
    /// Kullanıcının cari limiti yoksa ve tanımlanmış bir cari filtre
    /// varsa true olur.
    /// </summary>
    /// <returns></returns>
    private bool IsUnlimitedFilteredExternalUser()
    {
        // The filter lookup runs before the session limit is checked. An external user needs both
        // the unlimited flag and a defined filter to get an editable box.
        bool customerFilterDefined =
                Convert.ToBoolean(InvokeBll(Catalogs.BLL.Core.B2B.COMMON_BLL, "CustomerFilterDefined"));

        if (IsUnlimitedUser(LogonDetail) && customerFilterDefined)
        {
            return true;
        }

        return false;
    }

    #endregion
}
