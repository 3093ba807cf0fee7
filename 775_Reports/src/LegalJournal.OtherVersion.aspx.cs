using System;
using System.Linq;
using Dorlevel.WEB.Security;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.Statistics;
using Dorlevel.WEB.Utility;
using Dorlevel.Core.Accounting.POPS;
using Dorlevel.Core.Accounting.UIService;
using RCUINavigationHelper;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core.Accounting.DAL.Reporting;
using Dorlevel.Core.Common.DAL;

public partial class NPTemelSet_Accounting_Reports_LegalJournal : PageBase
{

    #region PROPERTIES
    #endregion


    #region EVENTS
    /// <summary>
    /// This event procedure handles the initialization applying to this page.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on first display, so postbacks keep the user's choices.
        if (!IsPostBack)
        {
            ApplyLanguage();

            InitializeFormComponents();
            FillMonthCodes();
            ConfirmMemberConfirmTagToCheckBox();

            CheckRecordCount();
        }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Onaylı,Resmi basım ve Hesap Adı basımına ilgili kontrollere gerekli propertyler atanır.
    /// </summary>
    void ConfirmMemberConfirmTagToCheckBox()
    {
        // COM_CODE is embedded in the SQL text, so its quotes are doubled first.
        rcchbConfirm.Checked = Common.IsTagYes(Common.ExecuteScalar(String.Format(@"select CON_CONFIRMTAG from CONFIRM_MEMBERS where COM_CODE = '{0}'", EscapeSqlLiteral(ConfirmMemberCodeFilterForConfirmCode))));
        rcchbLegalPrint.Checked = Common.IsTagYes(Common.ExecuteScalar(String.Format(@"select CON_LEGALPRINTTAG from CONFIRM_MEMBERS where COM_CODE = '{0}'", EscapeSqlLiteral(ConfirmMemberCodeFilterForConfirmCode))));
        int value;
        Int32.TryParse(Common.ExecuteScalar(String.Format(@"select NVL(CON_ACCNAMETYPE,0) from CONFIRM_MEMBERS where COM_CODE = '{0}'", EscapeSqlLiteral(ConfirmMemberCodeFilterForConfirmCode))), out value);
        // Enum names must equal the radio list Values "Turkish" and "Other". A null column or an
        // unparsable result leaves value at 0, so Turkish is selected.
        rcrblAccountNameType.SelectedValue = Enum.Parse(typeof(accountNameTypeEnum), value.ToString()).ToString();
    }

    /// <summary>
    /// Kayıt olup olmadığı kontrol edilir.
    /// </summary>
    void CheckRecordCount()
    {
        rctrIncludeBranchesOrEntities.Enabled = Common.CheckRecordCount("SELECT NULL FROM BRANCHS", "NPTemelSet/Accounting/BranchDefinition.aspx", "tr");

    }

    /// <summary>
    /// Yıl ve ayları listeler.
    /// </summary>
    private void FillMonthCodes()
    {
        rcmcMonthCode.FillMonthCodee(true, true);
    }

    /// <summary>
    /// Açılış formundaki alanlara default değer atanıyor.
    /// </summary>
    private void InitializeFormComponents()
    {

        FillRangeFieldsWithDefaultValues();

        if (Exposiciones == null)
        {
            // The default range runs from the first day of the start filter year to the last day
            // of the end filter year.
            rcdcAccountDateLowerBound.SingleDate = DateTime.Parse("1/1/" + Common.PerPeriodFilterYearFrom, System.Globalization.CultureInfo.InvariantCulture);
            rcdcAccountDateUpperBound.SingleDate = DateTime.Parse("12/31/" + Common.PerPeriodFilterYearTo, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
    #endregion

    #region Custom Functions

    /// <summary>
    /// SQL metnine gömülecek değerdeki tırnakları çiftler.
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    string EscapeSqlLiteral(string value)
    {
        if (value == null)
            return null;
        // Doubles each single quote, e.g. a'b becomes a''b, so the value stays inside one SQL
        // string literal.
        return value.Replace("'", "''");
    }

    /// <summary>
    /// Verilen Yazıcı isminde bir tane Yazıcı listede var olup olmadığı döndürülür.
    /// </summary>
    /// <param name="printerName"></param>
    /// <returns></returns>
    bool IsPrinterExist(string printerName)
    {
        bool printerExist = false;

        System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
        foreach (string pName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
        {
            // The comparison is exact and case-sensitive.
            if (pName == printerName)
                printerExist = true;
        }

        return printerExist;
    }



    /// <summary>
    /// Verilen Kâğıt Boyutu isminde bir tane Kâğıt Boyutu listede var olup olmadığı döndürülür.
    /// </summary>
    /// <param name="paperSizeName"></param>
    /// <returns></returns>
    bool IsPaperSizeExist(string paperSizeName)
    {
        bool paperExist = false;
        System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
        foreach (System.Drawing.Printing.PaperSize pName in printerSettings.PaperSizes)
        {
            if (pName.PaperName == paperSizeName)
                paperExist = true;
        }

        return paperExist;
    }

    /// <summary>
    /// İlk önce bu değeri kullanır.Default değeri "Legal" şeklinde olacak
    /// </summary>
    /// <returns></returns>
    string GetPrinterPaperSizeOverrideName()
    {
        // A new PrinterSettings reflects the default printer. The override is used only if that
        // printer offers a paper size with exactly this name; otherwise "Legal" is used.
        if (IsPaperSizeExist(Common.PrinterPaperSizeOverrideName))
            return Common.PrinterPaperSizeOverrideName;
        else
            return "Legal";
    }


    /// <summary>
    /// The numbers match what CON_ACCNAMETYPE stores, and the names must match the radio list
    /// Values.
    /// </summary>
    enum accountNameTypeEnum
    {
        Turkish = 0,
        Other = 1
    }

    /// <summary>
    /// Raporun hesap basımı için hangisinin seçili olduğu alınır.
    /// Turkish veya Other
    /// </summary>
    /// <returns></returns>
    accountNameTypeEnum getAccountNameTypeEnum()
    {
        // Any other value, including no selection, is treated as Other.
        if (rcrblAccountNameType.SelectedValue == "Turkish")
        {
            return accountNameTypeEnum.Turkish;
        }
        else
            return accountNameTypeEnum.Other;
    }
    #endregion



}
