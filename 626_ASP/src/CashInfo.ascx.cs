/*
 * A read-only web user control that shows one cash register's code, name, printer settings, last
 * closing date and amount, income, expense and balance, bound through its generic data-source base
 * class. The host page sets CashCode, which is kept in ViewState. Three image buttons raise events
 * that carry that code to the host's handlers. ApplyPOPs registers label, tooltip and radio item
 * texts, loads them, then collects and applies POP settings. DoDrawDynamicControl hides FX and
 * accounting fields when those systems are off, and OnPreRender decides button visibility and
 * copies the radio selections into text edits.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.UIService.Core.Cash;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.Cash;

[Dorlevel.WEB.UI.BWFModuleAttribute(6)]
[Dorlevel.WEB.UI.BWFCommonProgramAttribute()]
public partial class NUserControls_NPTemelSet_Cash_CashInfo : RCDataSourceUserControl<KasaMasExEkrUI, KasaMasGridPOPS>
{
    #region Controls

    protected RCLabel rclbCashCode;
    protected RCDBCodeEdit rcceCashCode;
    protected RCLabel rclbCashName;
    protected RCTextEdit rcteCashName;
    protected Image imgCash;
    protected RCLabel rclbPrintType;
    protected RCTextEdit rctePrintType;
    protected RCLabel rclbPrint;
    protected RCTextEdit rctePrint;
    protected RCLabel rclbLastClDt;
    protected RCDateChooser rcdcLastClDt;
    protected RCLabel rclbLastClAmnt;
    protected RCNumericEdit rcneLastClAmnt;
    protected RCLabel rclbGelir;
    protected RCNumericEdit rcneGelir;
    protected RCLabel rclbGider;
    protected RCNumericEdit rcneGider;
    protected RCLabel rclbBakiye;
    protected RCNumericEdit rcneBakiye;
    /// <summary>
    /// The two radio lists hold the printer choices; in OnPreRender their selected item text is
    /// shown in rctePrint and rctePrintType.
    /// </summary>
    protected RCRadioButtonList rcrblPrintType;
    protected RCRadioButtonList rcrblPrint;
    protected Image iKasaTanim;
    protected ImageButton ibKasaTanim;
    protected Image iHareketler;
    protected ImageButton ibHareketler;
    protected Image iSonDurum;
    protected ImageButton ibSonDurum;
    protected Image iLast;
    #endregion Controls

    #region Events

    /// <summary>
    /// The add and remove accessors keep subscribers in private delegate fields, so the click
    /// handlers and OnPreRender can test whether any handler is attached.
    /// </summary>
    public event OnShowCashDefinitionHandler OnShowCashDefinition
    {
        add { fOnShowCashDefinition += value; }
        remove { fOnShowCashDefinition -= value; }
    }

    public event OnShowCashTransactionsHandler OnShowCashTransactions
    {
        add { fOnShowCashTransactions += value; }
        remove { fOnShowCashTransactions -= value; }
    }

    public event OnShowCashFinalStateHandler OnShowCashFinalState
    {
        add { fOnShowCashFinalState += value; }
        remove { fOnShowCashFinalState -= value; }
    }
    #endregion Events

    #region Fields

    /// <summary>
    /// A null field means no subscriber; the matching button and image are then hidden at render
    /// and a click does nothing.
    /// </summary>
    private OnShowCashDefinitionHandler fOnShowCashDefinition = null;
    private OnShowCashTransactionsHandler fOnShowCashTransactions = null;
    private OnShowCashFinalStateHandler fOnShowCashFinalState = null;
    #endregion Fields

    #region Properties

    /// <summary>
    /// Nds bilgisi 
    /// </summary>
    public int NDSDecimal
    {
        get
        {
            // Reads the decimal-place count for the Amount type from the base class's NDS table.
            return base.NDS[NDSType.Amount];
        }
    }

    public String CashCode
    {
        // Returns an empty string when the key is absent, so until the host sets a code the events
        // pass "".
        get { return RCWEBCoreLib.GetValue<String>(ViewState, "CashCode", ""); }
        set { ViewState["CashCode"] = value; }
    }
    #endregion Properties

    /// <summary>
    /// Bu Form Devamlı readonly olacak
    /// </summary>
    public override bool GetIsReadOnly()
    {
        // Always true, so the control never offers editing whatever the user's rights are.
        return true;
    }

    /// <summary>
    /// Tanýmlar izni varsa formu aç.
    /// </summary>
    protected void ibKasaTanim_Click(object sender, ImageClickEventArgs e)
    {
        // Without a subscriber the click is ignored; the null check is needed because invoking a
        // null delegate throws.
        if (RCCoreLib.Assigned(fOnShowCashDefinition))
            fOnShowCashDefinition(this.CashCode);
    }

    /// <summary>
    /// Ýzni (Hareket görme) varsa formu aç
    /// </summary>
    protected void ibHareketler_Click(object sender, ImageClickEventArgs e)
    {
        if (RCCoreLib.Assigned(fOnShowCashTransactions))
            fOnShowCashTransactions(CashCode);
    }

    /// <summary>
    /// Ýzni (Hareket görme) varsa formu aç
    /// </summary>
    protected void ibSonDurum_Click(object sender, ImageClickEventArgs e)
    {
        if (RCCoreLib.Assigned(fOnShowCashFinalState))
            fOnShowCashFinalState(this.CashCode);
    }

    #region ApplyPOP

    /// <summary>
    /// Kasaya ilgili POpları uygular.
    /// </summary>
    public void ApplyPOPs()
    {
        // Only pairs controls and object properties with resources here; no text changes until
        // LoadLanguageResource is called below.
        LanguageBagExtender COLanguage = new LanguageBagExtender(this, false);
         

        // Kod
        COLanguage.AddControlPropRes(rclbCashCode, UIObject.NECOPOPS[rclbCashCode.UIPOPKey].LanguageResource, "Text");

        // Unvan
        COLanguage.AddControlPropRes(rclbCashName, UIObject.NECOPOPS[rclbCashName.UIPOPKey].LanguageResource, "Text");

        // Son kapama Tarihi
        COLanguage.AddControlPropRes(rclbLastClDt, UIObject.NECOPOPS[rclbLastClDt.UIPOPKey].LanguageResource, "Text");

        // Son Kapama Tutarý
        COLanguage.AddControlPropRes(rclbLastClAmnt, UIObject.NECOPOPS[rclbLastClAmnt.UIPOPKey].LanguageResource, "Text");

        // Yazýcý 
        COLanguage.AddControlPropRes(rclbPrintType, UIObject.NECOPOPS[rclbPrintType.UIPOPKey].LanguageResource, "Text");

        // Yazıcı
        COLanguage.AddControlPropRes(rclbPrint, UIObject.NECOPOPS[rclbPrint.UIPOPKey].LanguageResource, "Text");

        // Hareketler
        COLanguage.AddControlPropRes(ibHareketler, new Dorlevel.Core.LanguageResource(6, 1162), "ToolTip");

        // Son Durum
        COLanguage.AddControlPropRes(ibSonDurum, new Dorlevel.Core.LanguageResource(6, 71), "ToolTip");

        // Tooltip for the cash definition button.
        COLanguage.AddControlPropRes(ibKasaTanim, new Dorlevel.Core.LanguageResource(6, 1107), "ToolTip");

        // Kasa TL (TL Karþýlýðý)
        COLanguage.AddControlPropRes(rclbGelir, new Dorlevel.Core.LanguageResource(6, 430), "Text");

        // Kasa TL (TL Karþýlýðý) Gider
        COLanguage.AddControlPropRes(rclbGider, new Dorlevel.Core.LanguageResource(6, 470), "Text");

        // Kasa TL (TL Karþýlýðý) Bakiye
        COLanguage.AddControlPropRes(rclbBakiye, new Dorlevel.Core.LanguageResource(6, 1104), "Text");

        // Yazýcý Tipi
        COLanguage.AddObjectPropRes(rcrblPrintType.Items[0], new Dorlevel.Core.LanguageResource(6, 1080), "Text");
        // Indexes 0 to 2 require the print type list to have at least three items, or the Items
        // indexer throws.
        COLanguage.AddObjectPropRes(rcrblPrintType.Items[1], new Dorlevel.Core.LanguageResource(6, 1081), "Text");
        COLanguage.AddObjectPropRes(rcrblPrintType.Items[2], new Dorlevel.Core.LanguageResource(6, 1082), "Text");

        // Yazıcı
        COLanguage.AddObjectPropRes(rcrblPrint.Items[0], new Dorlevel.Core.LanguageResource(6, 306), "Text");
        // The print list needs at least two items for these indexes.
        COLanguage.AddObjectPropRes(rcrblPrint.Items[1], new Dorlevel.Core.LanguageResource(6, 307), "Text");

        // Must come after every Add call, since only resources registered before this point get
        // loaded.
        COLanguage.LoadLanguageResource();
        
        // POP information is collected only after the language texts are set; the helper then
        // applies POP functions to the remaining components.
        base.CollectPOPInformation();
        //Uncontrolled componentler varsa
        RCControlContainerHelper.ApplyAllPOPFunctions(this, false, UIObject);
    }
    #endregion ApplyPOP

    /// <summary>
    /// Set the Visible property depending on the 
    /// fx active information and accounting active 
    /// information.
    /// </summary>
    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        // The base runs first and may already set Visible to false.
        base.DoDrawDynamicControl(args);

        // Returning early means the switch can only hide a field, never show one the base hid.
        if (!args.Visible)
            return;

        // Any key not listed keeps the visibility the base decided.
        switch (args.POPObject.POPKey)
        {
            // Fx entegrasyon aktif ise görünür olsun , deðilmise gözükmesin vb.

            // Dövizli mi
            case "WithFX":
                args.Visible = UIObject.IsFxSystemActive();
                break;

            // Muhasebe Ex Hesap kodu
            case "LedgerCode":
                args.Visible = UIObject.IsAccounIntegrationActive();
                break;

            // Döviz Alan
            case "FXType":
                args.Visible = UIObject.IsFxSystemActive();
                break;

            // Döviz dönüşüm sekli
            case "FXConvType":
                args.Visible = UIObject.IsFxSystemActive();
                break;

            // Kur farkı gelir hesabı
            case "ExchDiffIncomeCode":
                // Exchange difference accounts need both systems, so with FX active but accounting
                // integration off, the field stays hidden.
                args.Visible = UIObject.IsAccounIntegrationActive() && UIObject.IsFxSystemActive();
                break;

            // Kur farkı gider hesabı
            case "ExchDiffExpenseCode":
                args.Visible = UIObject.IsAccounIntegrationActive() && UIObject.IsFxSystemActive();
                break;
            // Kasa (Dövizli) Kapanýþ Tutarý
            case "CashLastClosedFXAmount":
                args.Visible = UIObject.IsFxSystemActive();
                break;
        }
    }

    /// <summary>
    /// Yazýcý Ve Diðer Editleri Doldurur Text Olarak
    /// Bu iþlem PreRender Ýþleminde yapýlýyor yoksa Live Datayla random Çalýþýyor.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // Worked out on every render: the image and its button are shown only when a handler is
        // attached and the data center reports AllowQuery for module 6 and that button's item
        // number. The && skips the service call when no handler exists.
        iKasaTanim.Visible = ibKasaTanim.Visible = RCCoreLib.Assigned(fOnShowCashDefinition) && ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 6, 1).AllowQuery;
        iHareketler.Visible = ibHareketler.Visible = RCCoreLib.Assigned(fOnShowCashTransactions) && ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 6, 2).AllowQuery;
        iSonDurum.Visible = ibSonDurum.Visible = RCCoreLib.Assigned(fOnShowCashFinalState) && ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 6, 3).AllowQuery;

        // A selected item is required here, since a SelectedIndex of -1 is out of range for Items.
        rctePrint.Text = rcrblPrint.Items[rcrblPrint.SelectedIndex].Text;

        // Same rule for the print type list: its selected text replaces whatever rctePrintType
        // held.
        rctePrintType.Text = rcrblPrintType.Items[rcrblPrintType.SelectedIndex].Text;
    }
}
