/*
 * Lets a user pick a keyboard shortcut for one operation from a key drop-down and Ctrl, Shift and
 * Alt check boxes, and checks the choice on the server through two callbacks. OnLoad wires a test
 * button and a set-default button to client functions. Each button passes its keystroke encoded as
 * code_ctrl_shift_alt, followed by '-' and the operation name. The callback handlers decode that
 * argument, run ValidateKey and return JavaScript that shows a yes or no image and a localized
 * message inside the clicked control. Validation rejects browser-reserved combinations,
 * combinations already held by another instance of this control on the page, and bare letters or
 * digits. Message texts are resolved from the language bag and kept in ViewState, and setting
 * OpMode copies the operation's default keystroke into hidden fields so the client script can
 * restore it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Data;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;

[BWFCommonModule]
[BWFCommonProgram]
public partial class NUserControls_NPCommon_RCKeyStroke : RCUserControl
{
    #region UCO_RCKeyStroke Native Codes

    #region Private Variables
    /// <summary>
    /// Language resources for the texts this control shows; each is registered under a code name in
    /// DoAddManualLanguageResource and resolved into its matching ViewState message property in
    /// DoAfterLanguageBagReady.
    /// </summary>
    private readonly LanguageResource INVALID_SHORTCUT = new LanguageResource(4079);
    private readonly LanguageResource TRY_ANOTHER_SHORTCUT = new LanguageResource(4080);
    private readonly LanguageResource VALID_SHORTCUT = new LanguageResource(4114);
    private readonly LanguageResource SET_DEFAULT_SUCCESS = new LanguageResource(4210);
    private readonly LanguageResource SET_DEFAULT_FAIL = new LanguageResource(4211);
    private readonly LanguageResource RESERVED_KEY_MSG = new LanguageResource(4090);
    private readonly LanguageResource SINGLE_ALPHA_NUM_MSG = new LanguageResource(4091);
    private readonly LanguageResource SINGLE_NUM_MSG = new LanguageResource(4092);
    private readonly LanguageResource ALREADY_USED_MSG = new LanguageResource(4086);
    #endregion

    #region Private Methods

    #region Messages
    /// <summary>
    /// Builds one drop-down item per RCKeyBoardKeyType value. The item text is the key name looked
    /// up in RCKeyStroke.RCKeyboardKeys, and the item value is the enum's integer as a string.
    /// CurKeyStrokeOfCtrl parses that value form, and both setters look items up by it.
    /// </summary>
    private void FillKeyNames()
    {
        string keyChar = string.Empty;

        // The array is sized to the enum's value count, so the loop fills every slot before the
        // single AddRange call.
        ListItem[] keyList = new ListItem[Enum.GetValues(typeof(RCKeyStroke.RCKeyBoardKeyType)).Length];

        int i = 0;
        foreach (RCKeyStroke.RCKeyBoardKeyType keyType in Enum.GetValues(typeof(RCKeyStroke.RCKeyBoardKeyType)))
        {
            RCKeyStroke.RCKeyboardKeys.TryGetValue(keyType, out keyChar);
            keyList[i] = new ListItem(keyChar, ((int)keyType).ToString());
            i++;
        }
        this.dListKeys.Items.AddRange(keyList);
    }

    /// <summary>
    /// Each message property stores its text in ViewState so it is still there on later requests,
    /// and returns an empty string while nothing has been stored.
    /// </summary>
    private string ValidKeyMsg
    {
        get { return RCCoreLib.Assigned(this.ViewState["ValidKeyMsg"]) ? this.ViewState["ValidKeyMsg"].ToString() : string.Empty; }
        set { this.ViewState["ValidKeyMsg"] = value; }
    }

    private string InvalidKeyMsg
    {
        get { return RCCoreLib.Assigned(this.ViewState["InvalidKeyMsg"]) ? this.ViewState["InvalidKeyMsg"].ToString() : string.Empty; }
        set { this.ViewState["InvalidKeyMsg"] = value; }
    }

    private string TryAnotherMsg
    {
        get { return RCCoreLib.Assigned(this.ViewState["TryAnotherMsg"]) ? this.ViewState["TryAnotherMsg"].ToString() : string.Empty; }
        set { this.ViewState["TryAnotherMsg"] = value; }
    }

    private string SetDefaultSuccessMsg
    {
        get { return RCCoreLib.Assigned(this.ViewState["SetDefaultSuccessMsg"]) ? this.ViewState["SetDefaultSuccessMsg"].ToString() : string.Empty; }
        set { this.ViewState["SetDefaultSuccessMsg"] = value; }
    }

    private string SetDefaultFailMsg
    {
        get { return RCCoreLib.Assigned(this.ViewState["SetDefaultFailMsg"]) ? this.ViewState["SetDefaultFailMsg"].ToString() : string.Empty; }
        set { this.ViewState["SetDefaultFailMsg"] = value; }
    }

    private string ReservedKeyMsg
    {
        get { return RCCoreLib.Assigned(this.ViewState["ReservedKeyMsg"]) ? this.ViewState["ReservedKeyMsg"].ToString() : string.Empty; }
        set { this.ViewState["ReservedKeyMsg"] = value; }
    }

    private string SingleAlphaMsg
    {
        get { return RCCoreLib.Assigned(this.ViewState["SingleAlphaMsg"]) ? this.ViewState["SingleAlphaMsg"].ToString() : string.Empty; }
        set { this.ViewState["SingleAlphaMsg"] = value; }
    }

    private string SingleNumMsg
    {
        get { return RCCoreLib.Assigned(this.ViewState["SingleNumMsg"]) ? this.ViewState["SingleNumMsg"].ToString() : string.Empty; }
        set { this.ViewState["SingleNumMsg"] = value; }
    }

    private string AlreadyUsedMsg
    {
        get { return RCCoreLib.Assigned(this.ViewState["AlreadyUsedMsg"]) ? this.ViewState["AlreadyUsedMsg"].ToString() : string.Empty; }
        set { this.ViewState["AlreadyUsedMsg"] = value; }
    }
    #endregion

    #region Same With Other type

    /// <summary>
    /// Reports whether another instance of this control on the page already holds the same
    /// combination, compared by UniqueCode. Instances whose OpMode equals relatedKeyMode are
    /// skipped, so the control for the operation being checked is not compared with itself. An
    /// invalid combination returns false without scanning, and the loop stops at the first match.
    /// </summary>
    private bool SameWithOtherKeys(RCKeyStroke rcLeadKeyStroke, KeyOperation relatedKeyMode)
    {
        bool sameFind = false;
        if (rcLeadKeyStroke.ValidKeyCombination)
            foreach (NUserControls_NPCommon_RCKeyStroke item in GetAllControls(new List<Control>(), this.GetType(), this.Page, null))
                if (!item.OpMode.Equals(relatedKeyMode) && item.CurKeyStrokeOfCtrl.UniqueCode.Equals(rcLeadKeyStroke.UniqueCode))
                {
                    sameFind = true;
                    break;
                }
                else
                    sameFind = false;
        return sameFind;


    }
    #endregion

    #region Single Numeric Check
    /// <summary>
    /// True for a bare digit: key codes 48 to 57 are the 0 to 9 keys, and neither Ctrl nor Alt is
    /// held. Shift is not treated as a modifier here, so Shift+5 (code 53, Shift only) still
    /// returns true.
    /// </summary>
    private bool SingleNumeric(RCKeyStroke rcLeadKeyStroke)
    {
        return ((rcLeadKeyStroke.PressedKeyCode >= 48 && rcLeadKeyStroke.PressedKeyCode <= 57) && !rcLeadKeyStroke.CtrlPressed && !rcLeadKeyStroke.AltPressed);
    }
    #endregion

    #region Single Alphabetic Check
    /// <summary>
    /// Same rule for letters, where codes 65 to 90 are A to Z. Ctrl+A passes, but A alone or
    /// Shift+A returns true and ValidateKey rejects it.
    /// </summary>
    private bool SingleAlpha(RCKeyStroke rcLeadKeyStroke)
    {
        return ((rcLeadKeyStroke.PressedKeyCode >= 65 && rcLeadKeyStroke.PressedKeyCode <= 90) && !rcLeadKeyStroke.CtrlPressed && !rcLeadKeyStroke.AltPressed);
    }
    #endregion

    #region CallBack

    #region Tarayıcı tipi
    /// <summary>
    /// Maps the browser name from Request.Browser to the type the deny list uses. A name containing
    /// "IE" gives InternetExplorer, as does a name containing neither "IE" nor "Firefox"; only a
    /// name with "Firefox" and no "IE" gives Firefox.
    /// </summary>
    private BrowserType CurrentBrowserType
    {
        get { return Request.Browser.Browser.Contains("IE") ? BrowserType.InternetExplorer : (Request.Browser.Browser.Contains("Firefox") ? BrowserType.Firefox : BrowserType.InternetExplorer); }
    }
    #endregion

    /// <summary>
    /// Handles the set-default button, whose client argument carries the operation's default
    /// keystroke. A valid result returns script that locates the control, copies the hidden default
    /// fields into the drop-down and check boxes, and shows the success message. Any other result
    /// shows OpName followed by the failure message. Both branches then append a __doPostBack call
    /// for updKeyStroke.
    /// </summary>
    private void RCCallBackHelperDefault_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs cbea = (CallBackEventArgs)e;
        // Every later script fragment uses the usrCtrlRealId variable this prefix declares. The
        // valid branch rebuilds the string starting from this prefix, while the invalid branch
        // appends to it.
        cbea.ReturnArgs = FindUsrCtrlRealIDJS();

        if (ValidationOfCallbackKeyStroke(cbea).Equals(KeyStrokeResult.KeyStrokeIsValid))
            cbea.ReturnArgs = FindUsrCtrlRealIDJS() + SetDefaultKeyValueJS() + ShowKeyStrokeResultJS(true, SetDefaultSuccessMsg);
        else
            cbea.ReturnArgs += ShowKeyStrokeResultJS(false, OpName + SetDefaultFailMsg);

        cbea.ReturnArgs += "__doPostBack('updKeyStroke','');";
    }

    /// <summary>
    /// Handles the test button: validates the keystroke sent from the client and returns script
    /// showing either the valid message or the text GetErrorMessage picks for the failure reason.
    /// Unlike the default handler, it appends no postback.
    /// </summary>
    private void RCCallBackHelperTest_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs cbea = (CallBackEventArgs)e;

        cbea.ReturnArgs = FindUsrCtrlRealIDJS();
        KeyStrokeResult result = ValidationOfCallbackKeyStroke(cbea);
        if (result.Equals(KeyStrokeResult.KeyStrokeIsValid))
            cbea.ReturnArgs += ShowKeyStrokeResultJS(true, ValidKeyMsg);
        else
            cbea.ReturnArgs += ShowKeyStrokeResultJS(false, GetErrorMessage(result));
    }

    /// <summary>
    /// Decodes the client argument and validates the keystroke against the operation it names. If
    /// decoding yields no keystroke object, the result is Unknown, which GetErrorMessage shows as
    /// the invalid-key message.
    /// </summary>
    private KeyStrokeResult ValidationOfCallbackKeyStroke(CallBackEventArgs cbea)
    {
        KeyOperation relatedOpMode = KeyOperation.Default;
        RCKeyStroke rcLeadKeyStroke = GetSplittedParams(out relatedOpMode, cbea.ClientArgs);

        if (RCCoreLib.Assigned(rcLeadKeyStroke))
            return ValidateKey(rcLeadKeyStroke, relatedOpMode);
        return KeyStrokeResult.Unknown;
    }

    /// <summary>
    /// Splits an argument such as "83_1_0_0-Default" at '-' into the encoded keystroke and the
    /// operation name, which is parsed case-insensitively. Any of these cases yields an empty
    /// RCKeyStroke with the Default operation: other than exactly two parts, an unknown operation
    /// name, or a non-numeric key code (int.Parse throws inside the try).
    /// </summary>
    private RCKeyStroke GetSplittedParams(out KeyOperation relatedOpMode, string clientParamStr)
    {
        string[] splittedParams = clientParamStr.Split('-');
        relatedOpMode = KeyOperation.Default;

        if (splittedParams.Length.Equals(2))
        {
            try
            {
                relatedOpMode = (KeyOperation)Enum.Parse(typeof(KeyOperation), splittedParams[1], true);
                return KeyStrokeFromClientArg(splittedParams[0]);
            }
            catch (Exception)
            {
                relatedOpMode = KeyOperation.Default;
                return new RCKeyStroke();
            }
        }

        return new RCKeyStroke();
    }

    /// <summary>
    /// Encodes a keystroke as keyCode_ctrl_shift_alt, with each flag written as 1 or 0, so Ctrl+S
    /// with code 83 becomes "83_1_0_0". KeyStrokeFromClientArg reads back this exact format, so the
    /// two must change together.
    /// </summary>
    private static string KeyStrokeToClientArg(RCKeyStroke keyStroke)
    {
        return string.Join("_", keyStroke.PressedKeyCode, keyStroke.CtrlPressed ? 1 : 0, keyStroke.ShiftPressed ? 1 : 0, keyStroke.AltPressed ? 1 : 0);
    }

    /// <summary>
    /// Needs exactly four underscore-separated parts and a key code above zero, otherwise returns
    /// an empty RCKeyStroke. The key name comes from RCKeyboardKeys for that code, and each flag is
    /// true only when its part is exactly "1". For example, "83_1_0_0" gives code 83 with Ctrl
    /// only.
    /// </summary>
    private static RCKeyStroke KeyStrokeFromClientArg(string clientArg)
    {
        string[] parts = clientArg.Split('_');
        if (parts.Length != 4)
            return new RCKeyStroke();

        int keyCode = int.Parse(parts[0]);
        if (keyCode <= 0)
            return new RCKeyStroke();

        string keyName;
        RCKeyStroke.RCKeyboardKeys.TryGetValue((RCKeyStroke.RCKeyBoardKeyType)keyCode, out keyName);
        return new RCKeyStroke(keyCode, keyName, parts[1] == "1", parts[2] == "1", parts[3] == "1");
    }
    #endregion

    #region JavaScripts

    /// <summary>
    /// Script prefix shared by both callbacks. It hides the page-level result panel and derives the
    /// control's client-id prefix by cutting context.id before "_imgBtn", so "ctl00_ks1_imgBtnTest"
    /// gives "ctl00_ks1". Later fragments append suffixes such as _imgResult to that prefix, so
    /// both button IDs must start with imgBtn.
    /// </summary>
    private string FindUsrCtrlRealIDJS()
    {
        return @"var pnlResult= document.getElementById('" + PnlShortcutResultId + @"');pnlResult.style.display='none';var usrCtrlRealId = context.id.substr(0,context.id.indexOf('_imgBtn'));";
    }

    /// <summary>
    /// Returns script that sets both labels to black, makes the result image and label visible and
    /// writes msg into the label. The image points at yes.gif when validKey is true and at no.gif
    /// otherwise.
    /// </summary>
    private string ShowKeyStrokeResultJS(bool validKey, string msg)
    {
        string showResultJS = @"var imgResult=document.getElementById(usrCtrlRealId+'_imgResult');var lblResult=document.getElementById(usrCtrlRealId+'_rcLblResult');var lblOpName = document.getElementById(usrCtrlRealId+'_rcLblOpName');lblOpName.style.color = 'Black';lblResult.style.color = 'Black';imgResult.style.display='';lblResult.style.display=''; lblResult.innerHTML='" + msg + @"';";
        return validKey ? showResultJS + @"imgResult.src='../NImages/NButtons/yes.gif';" : showResultJS + @"imgResult.src='../NImages/NButtons/no.gif';";
    }


    /// <summary>
    /// Client ID of the first Panel with ID pnlMainResult found anywhere in the page's control
    /// tree, or an empty string when there is none.
    /// </summary>
    private string PnlShortcutResultId
    {
        get
        {
            List<Control> lst = GetAllControls(new List<Control>(), typeof(Panel), this.Page, "pnlMainResult");
            return RCCoreLib.Assigned(lst) && lst.Count > 0 ? lst[0].ClientID : string.Empty;
        }
    }

    #region SetDefault JS
    /// <summary>
    /// Default key set alanlarını doldurur
    /// </summary>
    private string SetDefaultKeyValueJS()
    {
        // Selects the drop-down option whose value equals the hidden default key code, stopping at
        // the first match, then appends the check-box script.
        return @"var cbo=document.getElementById(usrCtrlRealId+'_dListKeys');var defKeyCode=document.getElementById(usrCtrlRealId+'_hiddenDefKeyCode');for(var i=0; i<cbo.length; i++) 
                {if(cbo.options[i].value==defKeyCode.value) {cbo.selectedindex=i;cbo.options[i].selected = true; break; }};" + SetDefaultKeyCheckedJs();
    }

    private string SetDefaultKeyCheckedJs()
    {
        // Sets each modifier check box from its hidden default field. The comparison with 'True'
        // matches the bool.ToString text that the OpMode setter writes into those fields.
        return @"var chbCtrl=document.getElementById(usrCtrlRealId+'_chbCtrlKey');var chbShift=document.getElementById(usrCtrlRealId+'_chbShiftKey');var chbAlt=document.getElementById(usrCtrlRealId+'_chbAltKey');
                var defCtrl=document.getElementById(usrCtrlRealId+'_hiddenDefCtrl');var defShift=document.getElementById(usrCtrlRealId+'_hiddenDefShift');var defAlt=document.getElementById(usrCtrlRealId+'_hiddenDefAlt');
                if (defCtrl.value=='True') chbCtrl.checked=true; else chbCtrl.checked=false;if (defShift.value=='True') chbShift.checked=true; else chbShift.checked=false;
                if (defAlt.value=='True') chbAlt.checked=true; else chbAlt.checked=false;";
    }
    #endregion

    #endregion

    #endregion

    #endregion

    #region UCO_RCKeyStroke Overrides

    /// <summary>
    /// Fills the key list only while it is empty, so repeated creation or a list restored from
    /// state does not get duplicate items.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        if (this.dListKeys.Items.Count.Equals(0))
            FillKeyNames();
    }

    /// <summary>
    /// LanguageBag'i yeniden oluşturur
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Registers captions and message texts in a fresh bag; DoAfterLanguageBagReady later reads
        // the same LanguageResource fields back as captions.
        LanguageBagExtender lbe = LanguageBagExtender.PrepareNewBag(this);

        #region Caption'lar
        // The operation label's caption comes from OpLangId, so OpLangId has to be set before this
        // runs.
        lbe.AddControlPropRes(rcLblOpName, new LanguageResource(OpLangId), "Text");

        lbe.AddControlPropRes(imgBtnDefault, new LanguageResource(4249), "ToolTip");
        lbe.AddControlPropRes(imgBtnTest, new LanguageResource(4250), "ToolTip");
        #endregion

        #region  Mesaj'lar

        LangGrp lg = lbe.AddGroup("groupMessages");
        lg.AddCodeRes("ValidShortcutMsg", VALID_SHORTCUT);
        lg.AddCodeRes("InvalidShortcutMsg", INVALID_SHORTCUT);
        lg.AddCodeRes("TryAnotherMsg", TRY_ANOTHER_SHORTCUT);
        lg.AddCodeRes("SetDefaultSuccessMsg", SET_DEFAULT_SUCCESS);
        lg.AddCodeRes("SetDefaultFailMsg", SET_DEFAULT_FAIL);
        lg.AddCodeRes("ReservedKeyMsg", RESERVED_KEY_MSG);
        lg.AddCodeRes("SingleAlphaNumMsg", SINGLE_ALPHA_NUM_MSG);
        lg.AddCodeRes("SingleNumMsg", SINGLE_NUM_MSG);
        lg.AddCodeRes("AlreadyUsedMsg", ALREADY_USED_MSG);
        #endregion
    }

    /// <summary>
    /// Runs once the language bag is ready. It copies every message into its ViewState property for
    /// the callback handlers, then appends the default shortcut to the default button's tooltip.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        ValidKeyMsg = LanguageBagExtender.GetCaption(VALID_SHORTCUT);
        InvalidKeyMsg = LanguageBagExtender.GetCaption(INVALID_SHORTCUT);
        TryAnotherMsg = LanguageBagExtender.GetCaption(TRY_ANOTHER_SHORTCUT);
        SetDefaultSuccessMsg = LanguageBagExtender.GetCaption(SET_DEFAULT_SUCCESS);
        SetDefaultFailMsg = LanguageBagExtender.GetCaption(SET_DEFAULT_FAIL);
        ReservedKeyMsg = LanguageBagExtender.GetCaption(RESERVED_KEY_MSG);
        SingleAlphaMsg = LanguageBagExtender.GetCaption(SINGLE_ALPHA_NUM_MSG);
        SingleNumMsg = LanguageBagExtender.GetCaption(SINGLE_NUM_MSG);
        AlreadyUsedMsg = LanguageBagExtender.GetCaption(ALREADY_USED_MSG);


        // The "(" check keeps the suffix from being added twice if this runs again. With a default
        // of Ctrl+Shift and key name S, the tooltip gains "(CTRL+SHIFT+S)"; modifiers are listed
        // in Ctrl, Shift, Alt order.
        if (!imgBtnDefault.ToolTip.Contains("("))
            imgBtnDefault.ToolTip = imgBtnDefault.ToolTip + "(" + (fDefaultKeyStroke.CtrlPressed ? "CTRL+" : "") + (fDefaultKeyStroke.ShiftPressed ? "SHIFT+" : "") + (fDefaultKeyStroke.AltPressed ? "ALT+" : "") + fDefaultKeyStroke.PressedKeyName + ")";

    }

    /// <summary>
    /// Subscribes both callback handlers and renders each button's onclick with its client
    /// argument. The test button sends the combination selected at this point in the request, and
    /// the default button sends fDefaultKeyStroke. Each is followed by '-' and OpMode, as in
    /// doCheckKey('83_1_0_0-Default',this).
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        RCCallBackHelperTest.OnServerCallBack += new EventHandler(RCCallBackHelperTest_OnServerCallBack);
        RCCallBackHelperTest.ClientFunction = "doCheckKey";
        imgBtnTest.Attributes.Add("onclick", string.Format("javascript:doCheckKey('{0}',this);", KeyStrokeToClientArg(CurKeyStrokeOfCtrl) + "-" + OpMode.ToString()));

        RCCallBackHelperDefault.OnServerCallBack += new EventHandler(RCCallBackHelperDefault_OnServerCallBack);
        RCCallBackHelperDefault.ClientFunction = "doSetDefault";
        imgBtnDefault.Attributes.Add("onclick", string.Format("javascript:doSetDefault('{0}',this);", KeyStrokeToClientArg(fDefaultKeyStroke) + "-" + OpMode.ToString()));
    }

    #endregion

    #region UCO_RCKeyStroke Public Overrides
    #region Script Ids

    #region Controls Script id's

    /// <summary>
    /// Exposes the inner result label, operation label and result image to the hosting page.
    /// </summary>
    public RCLabel ResultLabel
    {
        get { return rcLblResult; }
    }

    public RCLabel OpNameLabel
    {
        get { return rcLblOpName; }
    }

    public Image ResultImg
    {
        get { return imgResult; }
    }
    #endregion

    #endregion

    #region Public Properties


    #region  Shortcuts Properties

    #region OpMode

    //Hangi işlemin shortcut'ı için kullanılan control olduğu
    private KeyOperation fOpMode;
    /// <summary>
    /// Language resource number for the operation's caption, read by DoAddManualLanguageResource.
    /// </summary>
    private int fOpLangId;

    public int OpLangId
    {
        get
        {
            return fOpLangId;
        }
        set
        {
            fOpLangId = value;
        }
    }
    /// <summary>
    /// Current text of the operation label; the set-default callback puts it in front of the
    /// failure message.
    /// </summary>
    public string OpName
    {
        get { return this.rcLblOpName.Text; }
    }

    /// <summary>
    /// Shortcut'ın ilgili işlemi
    /// </summary>
    public KeyOperation OpMode
    {
        // Falls back to KeyOperation.Default when the field is not assigned.
        get { return RCCoreLib.Assigned(fOpMode) ? fOpMode : KeyOperation.Default; }
        set
        {
            fOpMode = value;
            // Setting the operation also copies fDefaultKeyStroke into the hidden fields that the
            // set-default script reads. Modifiers are stored as "True" or "False" and the key as
            // its numeric code.
            this.hiddenDefCtrl.Value = fDefaultKeyStroke.CtrlPressed.ToString();
            this.hiddenDefShift.Value = fDefaultKeyStroke.ShiftPressed.ToString();
            this.hiddenDefAlt.Value = fDefaultKeyStroke.AltPressed.ToString();
            this.hiddenDefKeyCode.Value = fDefaultKeyStroke.PressedKeyCode.ToString();

        }
    }


    #endregion

    #region CurKeyStroke
    /// <summary>
    /// Eğer geçerli bir tuş kombinasyonu varsa geri döndürür
    /// </summary>
    public RCKeyStroke KeyStrokeValue
    {
        get
        {
            // Returns the selected combination only when it is a valid combination and passes
            // ValidateKey for this control's OpMode; otherwise returns an empty RCKeyStroke.
            return CurKeyStrokeOfCtrl.ValidKeyCombination && ValidateKey(CurKeyStrokeOfCtrl, OpMode).Equals(KeyStrokeResult.KeyStrokeIsValid) ? CurKeyStrokeOfCtrl : new RCKeyStroke();
        } //geçerli key kombinasyonu
        set
        {
            // The list is filled first because the selection below is found by item value. A code
            // with no matching item gives index -1, which clears the selection.
            if (this.dListKeys.Items.Count.Equals(0))
                FillKeyNames();
            this.chbCtrlKey.Checked = value.CtrlPressed;
            this.chbShiftKey.Checked = value.ShiftPressed;
            this.chbAltKey.Checked = value.AltPressed;
            this.dListKeys.SelectedIndex = this.dListKeys.Items.IndexOf(this.dListKeys.Items.FindByValue(value.PressedKeyCode.ToString()));
        }
    }

    /// <summary>
    /// Mevcut olarak combolardan oluşan tuş kombinasyonu
    /// </summary>
    public RCKeyStroke CurKeyStrokeOfCtrl
    {
        // Builds a keystroke from the selected item and the check boxes when an item is selected
        // and its value is above zero; otherwise returns an empty RCKeyStroke.
        get { return dListKeys.SelectedIndex != -1 && Convert.ToInt32(dListKeys.SelectedValue) > 0 ? new RCKeyStroke(Convert.ToInt32(dListKeys.SelectedValue), dListKeys.SelectedItem.Text, this.chbCtrlKey.Checked, this.chbShiftKey.Checked, this.chbAltKey.Checked) : new RCKeyStroke(); }
        set
        {
            this.chbCtrlKey.Checked = value.CtrlPressed;
            this.chbShiftKey.Checked = value.ShiftPressed;
            this.chbAltKey.Checked = value.AltPressed;
            // This setter does not fill the list first. An invalid combination clears the key
            // selection while the check boxes still take the given flags.
            if (value.ValidKeyCombination)
                this.dListKeys.SelectedValue = value.PressedKeyCode.ToString();
            else
                this.dListKeys.SelectedIndex = -1;
        }
    }


    #endregion

    #region Methods
    #region Error Cases
    /// <summary>
    /// KeyStrokeResult'a göre uyarı mesajı döndürür
    /// </summary>
    public string GetErrorMessage(KeyStrokeResult result)
    {
        // Unknown and any result not listed below map to the invalid-key message.
        switch (result)
        {
            case KeyStrokeResult.Unknown:
                return InvalidKeyMsg;
            case KeyStrokeResult.ReservedKey:
                return ReservedKeyMsg;
            case KeyStrokeResult.AlreadyUsed:
                return AlreadyUsedMsg;
            case KeyStrokeResult.SingleAlpha:
                return SingleAlphaMsg;
            case KeyStrokeResult.SingleNumeric:
                return SingleNumMsg;
            default:
                return InvalidKeyMsg;
        }
    }
    #endregion

    #region Validate Key
    /// <summary>
    /// Girilen Shortcut tuşunun geçerliliğini denetleyen metot
    /// </summary>
    public KeyStrokeResult ValidateKey(RCKeyStroke rcLeadKeyStroke, KeyOperation relatedKeyMode)
    {
        //--Eğer Rezerve edilmiş tuş ise
        if (CheckIfInDenyList(rcLeadKeyStroke))
            return KeyStrokeResult.ReservedKey;

        //--Eğer Daha önce Shortcut olarak atanmış ise
        if (SameWithOtherKeys(rcLeadKeyStroke, relatedKeyMode))
            return KeyStrokeResult.AlreadyUsed;

        //--Eğer bir Harf Tuşu ise
        if (SingleAlpha(rcLeadKeyStroke))
            return KeyStrokeResult.SingleAlpha;

        //--Eğer Bir sayı Tuşu ise
        if (SingleNumeric(rcLeadKeyStroke))
            return KeyStrokeResult.SingleNumeric;

        // The checks run in a fixed order and the first match decides the message. A reserved
        // combination that another control also uses reports ReservedKey. Shift+A reports
        // SingleAlpha only when it is neither reserved nor already used.
        return KeyStrokeResult.KeyStrokeIsValid;
    }
    #endregion

    #region Control Reserved Keys
    /// <summary>
    /// Browser üzerinde Kullanılan Reserved tuşlar tanıma metodu
    /// </summary>
    public bool CheckIfInDenyList(RCKeyStroke rcLeadKeyStroke)
    {
        // A new DenyList is built for the current browser type on every call, and the keystroke is
        // looked up by its UniqueCode.
        DenyList denyList = new DenyList(CurrentBrowserType);
        return RCCoreLib.Assigned(denyList) ? denyList.IsKeyInDenyList(rcLeadKeyStroke.UniqueCode) : false;
    }
    #endregion

    /// <summary>
    /// İstenilen tipte kontrollerin tümünü bulan ve return eden metod
    /// </summary>
    public static List<Control> GetAllControls(List<Control> controls, Type t, Control parent, string id)
    {
        // Walks the tree depth-first and adds controls whose runtime type equals t exactly, so
        // subclasses are not matched. When id is given, the control's ID must also equal it. The
        // list passed in is filled and returned, so each caller here passes a new list.
        foreach (Control c in parent.Controls)
        {
            if (c.GetType() == t)
            {
                if (RCCoreLib.NotAssigned(id))
                    controls.Add(c);
                else
                    if (RCCoreLib.Assigned(id) && id.Equals(c.ID))
                        controls.Add(c);
            }
            if (c.HasControls())
                controls = GetAllControls(controls, t, c, id);
        }
        return controls;
    }
    #endregion
    #endregion
    #endregion


    #endregion

}
