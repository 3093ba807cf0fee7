 /*
  * Shows the accounting parameters in a user control, checks the user's edits and writes them
  * back. Each value is read with MAIN_WEBPAGE.GetPopEnum and saved with
  * MAIN_WEBPAGE.WebPopUpSetting.SetPop. On the first request Page_Load localizes the screen, sets
  * the exchange-rate combo state, shows as many account-code level rows as the stored level count,
  * and fills every control through SetControlsFromPOPValue. Later client callbacks send
  * "ControlLevel", which runs ControlLevel to check the level widths and their total, or
  * "SaveParam", which runs SaveParam to validate and store every value and then show the page
  * messages. The field letID, set during localization, later decides which message overload is
  * used and which language character ExchangeRateClass picks.
  */
 using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.UltraWebGrid;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Containers;
using Dorlevel.WEB.UI.WebControls;
using Dorlevel.WEB.UI.Pages;

using Dorlevel.WEB;
using Dorlevel.RC.POPS.Common;
using Dorlevel.RC.POPS.Accounting;
using Dorlevel.RC.POPS.CRM;
using Dorlevel.RC.WEB.Pages;
using Dorlevel.RC.POPS.BaseObjects.Parameters;
using Dorlevel.RC.POPS.BaseObjects.Account.DataTransferObject;
using Dorlevel.RC.POPS.BaseObjects.Items.DataTransferObject;
using Dorlevel.RC.POPS.BaseObjects.Items.BusinessLogic;
using Dorlevel.RC.POPS.BaseObjects.POPCache;
using Dorlevel.RC.POPS.Common.Exceptions;
using Dorlevel.RC.POPS.Common.LogManager;
using Dorlevel.RC.POPS.Common.UserContext;
using Dorlevel.Core.Net.WCFManagement;

using Dorlevel.Core.Accounting.UIService;
using Dorlevel.RC.POPS.Common.UIService;
using Dorlevel.Core.Accounting.POPS.POPImplementers.DataAccess;
using Dorlevel.Core.Accounting.POPS.DataTransferObject.Parameters;
using Dorlevel.Core.Accounting.POPS.DataTransferObject.Invoices;
using Dorlevel.Core.Accounting.POPS.Common;
using Dorlevel.Core.Accounting.POPS.BusinessLogic;
using Dorlevel.Core.Accounting.POPS.BusinessLogic.InvoiceTypes;
using Dorlevel.Core.Accounting.POPS.BusinessLogic.Vouchers;
using Dorlevel.RC.POPS.Common.Globalization;
using Dorlevel.RC.UTIL;
using Dorlevel.RC.POPS.BaseObjects.Common;
using Dorlevel.RC.POPS.BaseObjects.ServiceObjects.Query;

/// <summary>
/// Muhasebe parametreleri
/// </summary>
public partial class NUserControls_NPTemelSet_Accounting_AccountingParameters : NUserControlPOP, INUserControlGenericParameter
{
    #region Private Members
    /// <summary>
    /// Holds the tab index of rcchbLevelControl, copied again at the start of every user request in
    /// Page_Load.
    /// </summary>
    private int LevelControlFocusIndex = 0;
    /// <summary>
    /// Set to -1 or -2 on first load depending on the stored exchange-rate control flag. After each
    /// successful save it is toggled, going from 1 to -1 and from any other value to 1.
    /// </summary>
    private int flagtr = 0;
    /// <summary>
    /// Filled on each user request from the PopEnumText001_238 value through Convert.ToInt32.
    /// </summary>
    private int noneformatline = 0;
    /// <summary>
    /// The user's language ID, copied only when it is non-zero, so it stays 0 for language 0. A
    /// value above 0 selects the message overload without the trailing flag, and the value is also
    /// the character index used by ExchangeRateClass.
    /// </summary>
    private int letID = 0;

    #region ExchangeRate Class

    /// <summary>
    /// Reads the PopEnumText001_47 text three times in its constructor and exposes one
    /// language-specific character, the first character, and all characters as an array.
    /// </summary>
    private class ExchangeRateClass
    {
        private char _mExchangeRateControl;
        private char _mExchangeRateControlFirst;
        private char[] _mExchangeRateControlVal;

        /// <summary>
        /// A negative LangID is clamped to index 0, so -1 reads the first character and 2 reads the
        /// third. An index past the end of the text makes the string indexer throw
        /// IndexOutOfRangeException.
        /// </summary>
        public ExchangeRateClass(int LangID)
        {
            mExchangeRateControl = MAIN_WEBPAGE.GetPopEnum("PopEnumText001_47").Text[LangID < 0 ? 0 : LangID];
            mExchangeRateControlFirst = MAIN_WEBPAGE.GetPopEnum("PopEnumText001_47").Text[0];
            // ToCharArray gives one element per character. SetControlsFromPOPValue passes this
            // array to RCListBinder to fill the exchange-date combo.
            mExchangeRateControlVal = MAIN_WEBPAGE.GetPopEnum("PopEnumText001_47").Text.ToCharArray();
        }

        #region Properties

        public char mExchangeRateControl
        {
            get
            {
                return _mExchangeRateControl;
            }
            set
            {
                _mExchangeRateControl = value;
            }
        }

        public char mExchangeRateControlFirst
        {
            get
            {
                return _mExchangeRateControlFirst;
            }
            set
            {
                _mExchangeRateControlFirst = value;
            }
        }

        /// <summary>
        /// The getter returns the stored array reference itself, so a caller that changes an
        /// element changes what this object holds.
        /// </summary>
        public char[] mExchangeRateControlVal
        {
            get
            {
                return _mExchangeRateControlVal;
            }
            set
            {
                _mExchangeRateControlVal = value;
            }
        }

        #endregion
    }

    #endregion

    #endregion

    #region Public Methods

    /// <summary>
    /// Tanımlı kulanıcı resource dilinde label değerini set et
    /// </summary>
    private void SetLabelsLangage()
    {
        // Runs only on the language-0 path of localizeUIElements. It puts "* " in front of each
        // listed label's current text rather than replacing the text.
        rclbDigitPrec.Text = "* " + rclbDigitPrec.Text;
        rclbLevelControl.Text = "* " + rclbLevelControl.Text;
        rclbProtectImport.Text = "* " + rclbProtectImport.Text;
        rclbProtectFromCur.Text = "* " + rclbProtectFromCur.Text;
        rclbRefNumFormat.Text = "* " + rclbRefNumFormat.Text;
        rclbExchangeRateControl.Text = "* " + rclbExchangeRateControl.Text;
        rclbAutoDetails.Text = "* " + rclbAutoDetails.Text;
        rclbDetailLine.Text = "* " + rclbDetailLine.Text;
        rclbExPriceDec.Text = "* " + rclbExPriceDec.Text;
        rclbExPriceDec1.Text = "* " + rclbExPriceDec1.Text;
        rclbExPriceDec2.Text = "* " + rclbExPriceDec2.Text;

        rclbExPriceDec0.Text = "* " + rclbExPriceDec0.Text;
        rclbExPriceDec3.Text = "* " + rclbExPriceDec3.Text;
        rclbExPriceDec4.Text = "* " + rclbExPriceDec4.Text;

        rclbWatchBalSerial.Text = "* " + rclbWatchBalSerial.Text;
        rclbWatchBalBranch.Text = "* " + rclbWatchBalBranch.Text;  
        rclbSkipQ.Text = "* " + rclbSkipQ.Text;
        rclbInhExit.Text = "* " + rclbInhExit.Text;
        rclbPurchPrec.Text = "* " + rclbPurchPrec.Text;
        rclbSegAccount.Text = "* " + rclbSegAccount.Text;
        rclbEvaluateNotApprvVouchs.Text = "* " + rclbEvaluateNotApprvVouchs.Text;  
        rclbPrintNumAlphaNum.Text = "* " + rclbPrintNumAlphaNum.Text;
        rclbAskDate.Text = "* " + rclbAskDate.Text;
        rclbDayBasedVcNumbering.Text = "* " + rclbDayBasedVcNumbering.Text;
    }

    /// <summary>
    /// Ekran kontrollerini kullanıcının dilinde lokalize eder.
    /// </summary>
    private bool localizeUIElements(SessionUser sesUser)
    {
        // Language 0 skips loading the AccountingParametersOther resources and only marks labels.
        // Any other language loads those resources and localizes every IRC control.
        if (sesUser.LangID != 0)
        {
            this.CurrentPageLOC.LOCID = "AccountingParametersOther";
            this.CurrentPageLOC.LoadResourceText();

            letID = sesUser.LangID;

            // A positive language ID takes the resource Text and a negative one takes AltText, so
            // -1 captions the panel from AltText.
            if (sesUser.LangID > 0)
            {
                rcppGeneral.Caption = this.CurrentPageLOC.RCGetControl("rcppGeneral", "Caption").Text.Trim();
            }
            else
            {
                rcppGeneral.Caption = this.CurrentPageLOC.RCGetControl("rcppGeneral", "Caption").AltText.Trim();
            }

            // If the chosen caption comes back as "???", the panel falls back to the resource
            // Text.
            if (rcppGeneral.Caption == "???")
                rcppGeneral.Caption = this.CurrentPageLOC.RCGetControl("rcppGeneral", "Caption").Text.Trim();

            // Gathers every control under ControlPanel that implements IRCControl and localizes
            // each one with "*".
            Control[] controls = MAIN_WEBPAGE.FindControlsOfType(ControlPanel, typeof(IRCControl));
            foreach (Control ctr in controls)
            {
                LocalizeController(ctr, "*");
            }
            // Both paths return true, and the callers in Page_Load ignore the result.
            return true;
        }
        SetLabelsLangage();
        return true;
    }
    #endregion

    #region Page Event Handler
    /// <summary>
    /// Does nothing unless IfUserRequest holds. It then fills the screen on the first request, or
    /// on a callback dispatches on eventArgument; an ordinary postback that is not a callback only
    /// refreshes the two fields below.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (this.IfUserRequest)
        {
            LevelControlFocusIndex = rcchbLevelControl.TabIndex;
            noneformatline = Convert.ToInt32(MAIN_WEBPAGE.GetPopEnum("PopEnumText001_238").Value);
            if (!IsPostBack)
            {
                // Localization runs before the controls are filled, so letID is already set when
                // SetControlsFromPOPValue builds ExchangeRateClass.
                localizeUIElements(usrSession);
                //Her ekran uygulandığında vt üzerinde değişen parametreler kullanıcı ekranına set ediliyor.
                if (flagtr == 0)
                {
                    // A stored "E" disables cmboxExchngRateControlVal. Any other value enables it
                    // and makes it visible.
                    if (Convert.ToString(MAIN_WEBPAGE.GetPopEnum("MuhaPrm.ExchangeRateControl").Value) == "E")
                    {
                        cmboxExchngRateControlVal.Enabled = false;
                        flagtr = -1;
                    }
                    else
                    {
                        cmboxExchngRateControlVal.Enabled = true;
                        cmboxExchngRateControlVal.Visible = true;
                        flagtr = -2;
                    }
                }

                // The stored level count serves both as the combo's selected index and as the
                // number of level rows to show; for example 3 shows tdLevel1 to tdLevel3. The
                // (int) cast unboxes, so the stored value must be a boxed int or an
                // InvalidCastException is thrown.
                rccbLevelCount.SelectedIndex = (int)MAIN_WEBPAGE.GetPopEnum("ParamInfo.HS_SEV").Value;
                ControlLevelCount((int)MAIN_WEBPAGE.GetPopEnum("ParamInfo.HS_SEV").Value);

                // Sets rccbLevelCount again, this time through SelectedValue from the same
                // parameter, after its SelectedIndex was set above.
                SetControlsFromPOPValue();
            }
            else if (IsCallback)
            {
                // "ControlLevel" is the argument built into the client script by
                // rcchbLevelControl_CheckedChanged.
                if (eventArgument == "ControlLevel")
                {
                    ControlLevel();
                }
                else if (eventArgument == "SaveParam")
                {
                    // When the save fails, SaveParam has already recorded its messages, so the
                    // else branch only displays them.
                    if (SaveParam())
                    {
                        if (flagtr == 1)
                        {
                            flagtr = -1;
                        }
                        else
                            flagtr = 1;

                        // Localizes the screen again after a successful save, which also refreshes
                        // letID before the message overload is chosen below.
                        localizeUIElements(usrSession);
                        // letID above 0 uses the overload without the trailing true; language 0 or
                        // below passes true.
                        if (letID > 0)
                            this.RecordInformationMessage(eMessageTitle.Information, eMessageType.Message, "MuhaPrm.ParamInfoAccuracy");
                        else
                            this.RecordInformationMessage(eMessageTitle.Information, eMessageType.Message, "MuhaPrm.ParamInfoAccuracy", true);
                        usrMessage.ShowPageMessages();
                    }
                    else
                    {
                        usrMessage.ShowPageMessages();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Copies each stored parameter into its control. Flags stored as a char are compared with 'E';
    /// the (char) casts unbox, so the stored value must be a char. The sections match the groups
    /// that SaveParam writes back.
    /// </summary>
    private void SetControlsFromPOPValue()
    {
        #region Genel Parametreler
        rcchbPrintNumAlphaNum.Checked = (((char)MAIN_WEBPAGE.GetPopEnum("MuhaPrm.PrintNumericFieldsAlphanumeric").Value == 'E') ? true : false);
        rcchbDayBasedVcNumbering.Checked = (((char)MAIN_WEBPAGE.GetPopEnum("MuhaPrm.DayBVouchNum").Value == 'E') ? true : false);  
        // Sets SelectedValue here, while Page_Load set SelectedIndex of the same combo just before
        // this call.
        rccbLevelCount.SelectedValue = MAIN_WEBPAGE.GetPopEnum("ParamInfo.HS_SEV").Value.ToString();
        rccbDigitPrec.SelectedValue = MAIN_WEBPAGE.GetPopEnum("ParamInfo.VC_DCMLS").Value.ToString();
        rccbExPriceDec.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.ExPriceDec").Value.ToString();
        rccbExPriceDec0.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.ExPriceDec0").Value.ToString();
        rccbExPriceDec1.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.ExPriceDec1").Value.ToString();
        rccbExPriceDec2.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.ExPriceDec2").Value.ToString();
        rccbExPriceDec3.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.ExPriceDec3").Value.ToString();
        rccbExPriceDec4.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.ExPriceDec4").Value.ToString();
        
        rccbDefaultHVAT.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.DefaulthVAT").Value.ToString();
        rccbDefaultOVAT.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.DefaultOVAT").Value.ToString();
        rctxtAccntDef.Text = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.AccntDef").Value.ToString().Trim();
        rccbTrialBalLevel.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.TrialBalanceLevel").Value.ToString();
        rccbRefNumFormat.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.RefNoFormat").Value.ToString();
        rccbAutoDetails.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.AutomaticDetails").Value.ToString();
        rccbDetailLine.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.HACities").Value.ToString();
        string refUpdateOrder = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.RefUpdateOrder").Value.ToString();
        // A stored "S" is shown as the option "P", and any other stored value selects itself.
        // SaveParam maps "P" back to "S" and every other choice to "E".
        rccbRefUpdateOrder.SelectedValue = refUpdateOrder == "S" ? "P" : refUpdateOrder;

        rccbRncilOrAcntLevel.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.RncilOrAcntLevel").Value.ToString();
        rctxtHVATAccnt.Text = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.DefaulthVATAccnt").Value.ToString().Trim();
        rctxtOVATAccnt.Text = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.DefaultOVATAccnt").Value.ToString().Trim();
        rctxtCostofGoodsAccount.Text = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.CostofGoodsAccount").Value.ToString().Trim();
        rctxtDiffPriceDiscAccnt.Text = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.DiffPriceDiscAccnt").Value.ToString().Trim();

        rctxtPaymentSummaryNoteFormat1.Text = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.PmntSumNoteFrmt1").Value.ToString().Trim();
        rctxtPaymentSummaryNoteFormat2.Text = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.PmntSumNoteFrmt2").Value.ToString().Trim();

        rccbPurchGoodsReceiptPrice.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.PurchGoodsReceiptPrice").Value.ToString();
        rccbCostOfGoodsSoldCostSrc.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.CostOfGoodsSoldCostSrc").Value.ToString();

        rccbSegAccount.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.SegBasedAcc").Value.ToString().Trim();

        // Two stored flags feed one three-way combo. IsActConfirm 'E' wins and gives "O",
        // otherwise CrdLim 'E' gives "C", otherwise "N"; a record with both flags 'E' loads as
        // "O". SaveParam writes the pair back from this combo.
        if (Convert.ToChar(MAIN_WEBPAGE.GetPopEnum("MuhaPrm.IsActConfirm").Value) == 'E')
        {
            rccbCheckAccounting.SelectedValue = "O";
        }
        else if (Convert.ToChar(MAIN_WEBPAGE.GetPopEnum("MuhaPrm.CrdLim").Value) == 'E')
        {
            rccbCheckAccounting.SelectedValue = "C";
        }
        else
        {
            rccbCheckAccounting.SelectedValue = "N";
        }
        #endregion

        #region Görüntü ve Aktarım Parametreleri
        rcchbProtectImport.Checked = ((char)MAIN_WEBPAGE.GetPopEnum("MuhaPrm.ProtectImport").Value == 'E');
        rcchbProtectFromCur.Checked = ((char)MAIN_WEBPAGE.GetPopEnum("MuhaPrm.MyCurrency").Value == 'E');
        #endregion

        #region Yeni Hesap Plan Kodlandırma

        rccbTypeDetail1.SelectedValue = MAIN_WEBPAGE.GetPopEnum("ParamInfo.HEPF_TIP").Value.ToString();
        rccbTypeDetail2.SelectedValue = MAIN_WEBPAGE.GetPopEnum("ParamInfo.HAEF_TIP").Value.ToString();
        // rccbAccType1 and rccbAccType2 both load from ParamInfo.HAEF_AT, so they start with the
        // same value.
        rccbAccType1.SelectedValue = MAIN_WEBPAGE.GetPopEnum("ParamInfo.HAEF_AT").Value.ToString();
        rccbAccType2.SelectedValue = MAIN_WEBPAGE.GetPopEnum("ParamInfo.HAEF_AT").Value.ToString();
        rccbCodyningFormat1.SelectedValue = MAIN_WEBPAGE.GetPopEnum("ParamInfo.HEPF_KODF").Value.ToString();
        rccbCodyningFormat2.SelectedValue = MAIN_WEBPAGE.GetPopEnum("ParamInfo.HAEF_KODF").Value.ToString();
        rcneLevel1.Value = MAIN_WEBPAGE.GetPopEnum("ParamInfo.Levels1").Value.ToString();
        rcneLevel2.Value = MAIN_WEBPAGE.GetPopEnum("ParamInfo.Levels2").Value.ToString();
        rcneLevel3.Value = MAIN_WEBPAGE.GetPopEnum("ParamInfo.Levels3").Value.ToString();
        rcneLevel4.Value = MAIN_WEBPAGE.GetPopEnum("ParamInfo.Levels4").Value.ToString();
        rcchbShowFirstL.Checked = ((char)MAIN_WEBPAGE.GetPopEnum("MuhaPrm.ShowFirstL").Value == 'E');
        // An empty stored exchange-rate control value falls back to the first character of the
        // PopEnumText001_47 text.
        rccbExchangeDateControl.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.ExchangeRateControl").Value.ToString() == "" ? MAIN_WEBPAGE.GetPopEnum("PopEnumText001_47").Text[0].ToString() : MAIN_WEBPAGE.GetPopEnum("MuhaPrm.ExchangeRateControl").Value.ToString();

        ExchangeRateClass ExchangeRateControlValue = null;

        // Built with letID, but only the full character array is used, so the language index
        // matters here only because an out-of-range letID would throw in the constructor.
        ExchangeRateControlValue = new ExchangeRateClass(letID);
        char[] mExchangeRateControl = ExchangeRateControlValue.mExchangeRateControlVal;
        rccbExchangeDateControl.RCListBinder(mExchangeRateControl);

        // When ShowFirstL is checked, level 1 is forced to "0" and locked. Otherwise level 1 stays
        // editable with its stored value.
        if (rcchbShowFirstL.Checked == true)
        {
            rcneLevel1.Text = "0";
            rcneLevel1.Enabled = false;
        }
        else
        {
            rcneLevel1.Enabled = true;
        }
        #endregion

        #region İrsaliyesiz Faturalarda Onay Durumu Makbuz


        // Firma config lerini setleyebilmek için      
        rccbEvaluateNotApprvVouchs.RCListBinder(MAIN_WEBPAGE.GetPopEnum("Text035_37").Text.ToCharArray());
        // The list is bound from the characters of the Text035_37 text on the line above, before
        // the stored value is selected.
        rccbEvaluateNotApprvVouchs.SelectedValue = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.EvalUnapprVouchs").Value.ToString();



        #endregion

        #region İstasyon Parametre Ara Yüzü
        // The station level count is loaded as a selected index, while SaveParam stores the
        // combo's SelectedValue.
        rccbStationLevelCount.SelectedIndex = (int)MAIN_WEBPAGE.GetPopEnum("MuhaPrm.StSeviyeAdeti").Value;
        rcccbStationLevel1.Value = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.StLevel1").Value.ToString();
        rcccbStationLevel2.Value = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.StLevel2").Value.ToString();
        rcccbStationLevel3.Value = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.StLevel3").Value.ToString();
        rcccbStationLevel4.Value = MAIN_WEBPAGE.GetPopEnum("MuhaPrm.StLevel4").Value.ToString();
        #endregion
    }
    #endregion

    #region POP Private Functions

    /// <summary>
    /// Gelen seviye adetine göre textboxlara gönderme
    /// </summary>
    private void ControlStationLevelCount(int Level)
    {
        // A level of n shows the first n station cells and hides the rest, so 2 shows cells 1 and
        // 2. Any value outside 1 to 4 leaves every cell's visibility unchanged.
        switch (Level)
        {
            case 1:
                tdStationLevel1.Visible = true;
                tdStationLevel2.Visible = false;
                tdStationLevel3.Visible = false;
                tdStationLevel4.Visible = false;
                break;
            case 2:
                tdStationLevel1.Visible = true;
                tdStationLevel2.Visible = true;
                tdStationLevel3.Visible = false;
                tdStationLevel4.Visible = false;
                break;
            case 3:
                tdStationLevel1.Visible = true;
                tdStationLevel2.Visible = true;
                tdStationLevel3.Visible = true;
                tdStationLevel4.Visible = false;
                break;
            case 4:
                tdStationLevel1.Visible = true;
                tdStationLevel2.Visible = true;
                tdStationLevel3.Visible = true;
                tdStationLevel4.Visible = true;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Gelen seviye adetine göre textboxlara gönderme
    /// </summary>
    private void ControlLevelCount(int lvl)
    {
        // Same scheme for the account-code level cells. It is called from Page_Load with the
        // stored count and from rccbLevelCount_SelectedIndexChanged with the new index; 0 or
        // anything above 4 changes nothing.
        switch (lvl)
        {
            case 1:
                tdLevel1.Visible = true;
                tdLevel2.Visible = false;
                tdLevel3.Visible = false;
                tdLevel4.Visible = false;
                break;
            case 2:
                tdLevel1.Visible = true;
                tdLevel2.Visible = true;
                tdLevel3.Visible = false;
                tdLevel4.Visible = false;
                break;
            case 3:
                tdLevel1.Visible = true;
                tdLevel2.Visible = true;
                tdLevel3.Visible = true;
                tdLevel4.Visible = false;
                break;
            case 4:
                tdLevel1.Visible = true;
                tdLevel2.Visible = true;
                tdLevel3.Visible = true;
                tdLevel4.Visible = true;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Seviye textboxları toplamı 20 olduğu kontrolü yapılıyor.
    /// Her bir textbox değeri isLevelControl() fonksiyonuda kontrol ediliyor.
    /// </summary>
    private void ControlLevel()
    {
        // Sums the level widths that match the selected count, then checks each visible width with
        // isLevelControl. The first invalid width is reset to 1, focused, and the method returns
        // before the total is checked. If all widths are valid and the sum exceeds 20, an
        // AcntDefLevl error is recorded; for example count 3 with 8, 8 and 6 gives 22 and is
        // rejected, while 7, 7 and 6 gives 20 and passes.
        int LevelCount = rccbLevelCount.SelectedIndex;
        int level1 = 0;
        // For counts 2 to 4 the sum is taken only if the matching row is visible. If the count and
        // the visible rows disagree, or the count is 0, the sum stays 0.
        if (LevelCount == 1) level1 = Convert.ToInt32(rcneLevel1.Value.ToString());
        else if (tdLevel2.Visible && LevelCount == 2) level1 = Convert.ToInt32(rcneLevel1.Value.ToString()) + Convert.ToInt32(rcneLevel2.Value.ToString());
        else if (tdLevel3.Visible && LevelCount == 3) level1 = Convert.ToInt32(rcneLevel1.Value.ToString()) + Convert.ToInt32(rcneLevel2.Value.ToString()) + Convert.ToInt32(rcneLevel3.Value.ToString());
        else if ((tdLevel4.Visible) && (LevelCount == 4)) level1 = Convert.ToInt32(rcneLevel1.Value.ToString()) + Convert.ToInt32(rcneLevel2.Value.ToString()) + Convert.ToInt32(rcneLevel3.Value.ToString()) + Convert.ToInt32(rcneLevel4.Value.ToString());


        // Level 1 is checked whatever its visibility, while levels 2 to 4 are checked only when
        // their row is shown.
        if (!isLevelControl(rcneLevel1.Value))
        {
            rcneLevel1.Value = 1;
            level1 = 0;
            rcneLevel1.Focus();
            return;
        }
        if (tdLevel2.Visible)
        {
            if (!isLevelControl(rcneLevel2.Value))
            {
                rcneLevel2.Value = 1;
                level1 = Convert.ToInt32(rcneLevel1.Value.ToString()) + Convert.ToInt32(rcneLevel2.Value.ToString()) + Convert.ToInt32(rcneLevel3.Value.ToString()) + Convert.ToInt32(rcneLevel4.Value.ToString());
                rcneLevel2.Focus();
                return;
            }
        }
        if (tdLevel3.Visible)
        {
            if (!isLevelControl(rcneLevel3.Value))
            {
                rcneLevel3.Value = 1;
                level1 = Convert.ToInt32(rcneLevel1.Value.ToString()) + Convert.ToInt32(rcneLevel2.Value.ToString()) + Convert.ToInt32(rcneLevel3.Value.ToString()) + Convert.ToInt32(rcneLevel4.Value.ToString());
                rcneLevel3.Focus();
                return;
            }
        }
        if (tdLevel4.Visible)
        {
            if (!isLevelControl(rcneLevel4.Value))
            {
                rcneLevel4.Value = 1;
                level1 = Convert.ToInt32(rcneLevel1.Value.ToString()) + Convert.ToInt32(rcneLevel2.Value.ToString()) + Convert.ToInt32(rcneLevel3.Value.ToString()) + Convert.ToInt32(rcneLevel4.Value.ToString());
                rcneLevel4.Focus();
                return;
            }
        }
        // The limit is strict: a total of exactly 20 records no error.
        if (level1 > 20)
        {
            this.RecordInformationMessage(eMessageTitle.Information, eMessageType.Error, "MuhaPrm.AcntDefLevl");
        }

    }

    /// <summary>
    /// Returns false at the first failed check; only when every check passes does it write all
    /// values and return true. The checks are a numeric AccntDef between 1 and 15, then four
    /// IsValueRange tests.
    /// </summary>
    private bool SaveParam()
    {
        string AccntDef = rctxtAccntDef.Text.Trim();
        int rctxtAccntDefInt;

        // Text that is not an integer is rejected with NotValue, without showing messages here,
        // because Page_Load shows them when this returns false. Empty text passes this test and is
        // caught just below.
        if (!int.TryParse(AccntDef, out rctxtAccntDefInt) && AccntDef != "")
        {
            this.RecordInformationMessage(eMessageTitle.Information, eMessageType.Error, "MuhaPrm.NotValue");
            return false;
        }

        // Accepts only 1 to 15, so "", "0" and "16" are rejected and "15" passes. This path shows
        // the messages itself before returning, and Page_Load shows them again on false.
        if (AccntDef == "" || Convert.ToInt32(AccntDef) <= 0 || Convert.ToInt32(AccntDef) > 15)
        {
            if (letID > 0)
                this.RecordInformationMessage(eMessageTitle.Information, eMessageType.Error, "MuhaPrm.AcntDefLimit");
            else
                this.RecordInformationMessage(eMessageTitle.Information, eMessageType.Error, "MuhaPrm.AcntDefLimit", true);
            usrMessage.ShowPageMessages();
            return false;
        }

        // The four checks are nested, so the first one that fails ends the method at the final
        // return false without this method recording a message.
        if (IsValueRange(rccbRncilOrAcntLevel.SelectedValue))
        {
            if (IsValueRange(rctxtHVATAccnt.Text))
            {
                if (IsValueRange(rctxtOVATAccnt.Text))
                {
                    if (IsValueRange(rctxtDiffPriceDiscAccnt.Text))
                    {
                       
                        // Maps the three-way combo back to the two flags: "O" saves E/H, "C" saves
                        // H/E and anything else saves H/H for IsActConfirm and CrdLim.
                        if (rccbCheckAccounting.SelectedValue == "O") { MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.IsActConfirm", "E"); MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.CrdLim", "H"); }
                        else if (rccbCheckAccounting.SelectedValue == "C") { MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.IsActConfirm", "H"); MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.CrdLim", "E"); }
                        else { MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.IsActConfirm", "H"); MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.CrdLim", "H"); }

                        #region Genel Parametreler
                        // Checkbox flags are saved as the char 'E' when checked and 'H' otherwise,
                        // which is the form SetControlsFromPOPValue compares against.
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.PrintNumericFieldsAlphanumeric", rcchbPrintNumAlphaNum.Checked ? 'E' : 'H');
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.DayBVouchNum", rcchbDayBasedVcNumbering.Checked ? 'E' : 'H');
                        // Numeric selections go through Convert.ToInt16 and are then widened to
                        // int, so "3" saves 3. A non-numeric value throws FormatException and one
                        // outside the short range throws OverflowException, and nothing here
                        // catches either.
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("ParamInfo.HS_SEV", (int)Convert.ToInt16(rccbLevelCount.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("ParamInfo.VC_DCMLS", (int)Convert.ToInt16(rccbDigitPrec.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.ExPriceDec", (int)Convert.ToInt16(rccbExPriceDec.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.ExPriceDec0", (int)Convert.ToInt16(rccbExPriceDec0.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.ExPriceDec1", (int)Convert.ToInt16(rccbExPriceDec1.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.ExPriceDec2", (int)Convert.ToInt16(rccbExPriceDec2.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.ExPriceDec3", (int)Convert.ToInt16(rccbExPriceDec3.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.ExPriceDec4", (int)Convert.ToInt16(rccbExPriceDec4.SelectedValue));
                        
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.DefaulthVAT", (int)Convert.ToInt16(rccbDefaultHVAT.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.DefaultOVAT", (int)Convert.ToInt16(rccbDefaultOVAT.SelectedValue));
                        // AccntDef is saved as trimmed text, not as the integer validated above.
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.AccntDef", rctxtAccntDef.Text.Trim());
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.TrialBalanceLevel", (int)Convert.ToInt16(rccbTrialBalLevel.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.RefNoFormat", (int)Convert.ToInt16(rccbRefNumFormat.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.AutomaticDetails", (int)Convert.ToInt16(rccbAutoDetails.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.HACities", (int)Convert.ToInt16(rccbDetailLine.SelectedValue));
                        // "P" is saved as "S", matching the reverse mapping on load, and any other
                        // choice is saved as "E".
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.RefUpdateOrder", rccbRefUpdateOrder.SelectedValue == "P" ? "S" : "E" );

                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.RncilOrAcntLevel", (int)Convert.ToInt16(rccbRncilOrAcntLevel.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.DefaulthVATAccnt", rctxtHVATAccnt.Text.Trim());
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.DefaultOVATAccnt", rctxtOVATAccnt.Text.Trim());
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.CostofGoodsAccount", rctxtCostofGoodsAccount.Text.Trim());
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.DiffPriceDiscAccnt", rctxtDiffPriceDiscAccnt.Text.Trim());

                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.PmntSumNoteFrmt1", rctxtPaymentSummaryNoteFormat1.Text.Trim());
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.PmntSumNoteFrmt2", rctxtPaymentSummaryNoteFormat2.Text.Trim());

                        // Any non-zero selection is saved as 1, so the stored value is always 0 or
                        // 1.
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.PurchGoodsReceiptPrice", ((int)Convert.ToInt16(rccbPurchGoodsReceiptPrice.SelectedValue) == 0) ? 0 : 1);
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.CostOfGoodsSoldCostSrc", ((int)Convert.ToInt16(rccbCostOfGoodsSoldCostSrc.SelectedValue) == 0) ? 0 : 1);
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.SegBasedAcc", rccbSegAccount.SelectedValue);


                        #endregion

                        #region Görüntü ve Aktarım Parametreleri
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.ProtectImport", rcchbProtectImport.Checked ? 'E' : 'H');
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.MyCurrency", rcchbProtectFromCur.Checked ? 'E' : 'H');

                        #endregion

                        #region Yeni Hesap Plan Kodlandırma

                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("ParamInfo.HEPF_TIP", (int)Convert.ToInt16(rccbTypeDetail1.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("ParamInfo.HAEF_TIP", (int)Convert.ToInt16(rccbTypeDetail2.SelectedValue));
                        // Both account-type combos are written to ParamInfo.HAEF_AT, rccbAccType1
                        // first and rccbAccType2 second, mirroring the load where both read that
                        // key.
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("ParamInfo.HAEF_AT", (int)Convert.ToInt16(rccbAccType1.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("ParamInfo.HAEF_AT", (int)Convert.ToInt16(rccbAccType2.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("ParamInfo.HEPF_KODF", (int)Convert.ToInt16(rccbCodyningFormat1.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("ParamInfo.HAEF_KODF", (int)Convert.ToInt16(rccbCodyningFormat2.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("ParamInfo.Levels1", (int)Convert.ToInt16(rcneLevel1.Value));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("ParamInfo.Levels2", (int)Convert.ToInt16(rcneLevel2.Value));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("ParamInfo.Levels3", (int)Convert.ToInt16(rcneLevel3.Value));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("ParamInfo.Levels4", (int)Convert.ToInt16(rcneLevel4.Value));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.ShowFirstL", rcchbShowFirstL.Checked ? 'E' : 'H');
                        // Only the first character of the selected value is saved. An empty
                        // selection makes the string indexer throw IndexOutOfRangeException.
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.ExchangeRateControl", rccbExchangeDateControl.SelectedValue[0]);

                        #endregion

                        #region İrsaliyesiz Faturalarda Onay Durumu Makbuz

                        // Saves the first character of the selection, so this combo's values are
                        // expected to be one-character strings like those bound from Text035_37.
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.EvalUnapprVouchs", rccbEvaluateNotApprvVouchs.SelectedValue[0]);

                        #endregion

                        #region İstasyon Parametre Ara Yüzü
                        // Saved from SelectedValue, although SetControlsFromPOPValue restores it
                        // into SelectedIndex.
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.StSeviyeAdeti", (int)Convert.ToInt16(rccbStationLevelCount.SelectedValue));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.StLevel1", (int)Convert.ToInt16(rcccbStationLevel1.Value));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.StLevel2", (int)Convert.ToInt16(rcccbStationLevel2.Value));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.StLevel3", (int)Convert.ToInt16(rcccbStationLevel3.Value));
                        MAIN_WEBPAGE.WebPopUpSetting.SetPop("MuhaPrm.StLevel4", (int)Convert.ToInt16(rcccbStationLevel4.Value));
                        #endregion

                        return true;
                    }
                }
            }
        }
        return false;
    }


    #endregion

    #region POP Common Functions

    /// <summary>
    /// Builds the client script that triggers the "ControlLevel" callback, which Page_Load routes
    /// to ControlLevel. It appends an OnPanelCallBack call for rcpnlParameter to
    /// RC_CALLBACK_FUNCTION and registers the script under the key CallServerForLevelControl.
    /// </summary>
    protected void rcchbLevelControl_CheckedChanged(object sender, EventArgs e)
    {
        string callBackFunction = "CallServerForLevelControl";
        string arg = "ControlLevel";
        RC_CALLBACK_FUNCTION.AppendFormat("OnPanelCallBack(\"{0}\", {1}, {2});", "rcpnlParameter", "1", "GeneralParamCallBackComplete");
        string callBackScript =
                ClientScript.GetCallbackEventReference(this, arg, callBackFunction, "", "CallServerError", false);
        // Replaces this control's client ID with RCCallBackHelper's, so the callback reference
        // generated for this control points at the helper.
        callBackScript = callBackScript.Replace(this.ClientID, RCCallBackHelper.ClientID);

        ((Control)sender).RCRegisterStartupScript("CallServerForLevelControl", "<script>" + callBackScript + " true;}</script>");
    }

    /// <summary>
    /// Resets all four level widths to "0" and then shows rows by the new selected index; for
    /// example index 2 shows rows 1 and 2 and hides rows 3 and 4.
    /// </summary>
    protected void rccbLevelCount_SelectedIndexChanged(object sender, EventArgs e)
    {
        int seviye = rccbLevelCount.SelectedIndex;
        rcneLevel1.Text = "0";
        rcneLevel2.Text = "0";
        rcneLevel3.Text = "0";
        rcneLevel4.Text = "0";
        ControlLevelCount(seviye);
    }

    /// <summary>
    /// seviye textboxına girilen değer 1-9 arasında olduğu kontrolü yapılıyor.
    /// TextBox a girilen karakter harfi ya da özel karakter olmadığının kontrolü yapılıyor.
    /// </summary>
    public bool isLevelControl(object Value)
    {
        try
        {
            // Passes only a value that converts to an integer from 1 to 9 and whose first
            // character is a digit. The loop breaks on the first character either way, so only
            // that character is inspected. For example "5" passes, while " 5" converts to 5 but
            // fails on its leading space. "0" and "12" fail the range, and "abc" throws
            // FormatException and is caught below.
            string deger = Value.ToString().ToLower();
            int serviyeDegeri = Convert.ToInt32(deger);
            string mesaj = "";
            int i;
            if (serviyeDegeri >= 1 && serviyeDegeri <= 9)
            {
                bool gecerli = true;
                for (i = 0; i < deger.Length; i++)
                {
                    if (((deger[i] >= 48) && (deger[i] <= 57)))
                        break;
                    else
                    {
                        gecerli = false;
                        break;
                    }
                }
                if (gecerli)
                    return true;
            }
            // Range and first-character failures both show the same localized alert through a
            // startup script registered under the key "alert".
            mesaj = GetLocText("Format_2_based_on_your_selection_please_enter_a_value_between"); ;
            ClientScript.RegisterStartupScript(this.GetType(), "alert", "<script>alert('" + mesaj + "');</script>");
            return false;

        }
        catch (FormatException ex)
        {
            // Only FormatException is caught. A null Value or an overflowing number raises another
            // exception that leaves this method.
            string errMsg = GetLocText("Invalid_Value_2_Please_check_your_rule_setting_");
            ClientScript.RegisterStartupScript(this.GetType(), "alert", "<script>alert('" + errMsg + "');</script>");
            return false;
        }
    }
    #endregion

    #region Properties   

    /// <summary>
    /// The four properties give read-only access to the trial balance tables of the control; none
    /// has a setter.
    /// </summary>
    public Table TrialBalanceTohRes
    {
        get
        {
            return tblTrialBalanceTohRes;
        }
    }

    public Table TrialBalanceOtherFrmt
    {
        get
        {
            return tblTrialBalanceOtherFrmt;
        }
    }

    public Table trialBalTime
    {
        get
        {
            return TabelTrialBalanceTime;
        }
    }

    public Table TrialBalanceSlipFrmt
    {
        get
        {
            return tblTrialBalanceSlipFrmt;
        }
    }
    #endregion
}
