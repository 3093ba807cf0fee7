using Dorlevel.Data;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;

/// <summary>
/// Controls of RCKeyStroke.ascx that the compiled class (ASP.nusercontrols_npcommon_rckeystroke_ascx) creates.
/// </summary>
public partial class NUserControls_NPCommon_RCKeyStroke
{
    protected System.Web.UI.HtmlControls.HtmlInputHidden hiddenDefCtrl;
    protected System.Web.UI.HtmlControls.HtmlInputHidden hiddenDefShift;
    protected System.Web.UI.HtmlControls.HtmlInputHidden hiddenDefAlt;
    protected System.Web.UI.HtmlControls.HtmlInputHidden hiddenDefKeyCode;
    protected System.Web.UI.HtmlControls.HtmlInputHidden hiddenContextId;
    protected RCLabel rcLblOpName;
    protected System.Web.UI.WebControls.CheckBox chbCtrlKey;
    protected System.Web.UI.WebControls.CheckBox chbShiftKey;
    protected System.Web.UI.WebControls.CheckBox chbAltKey;
    protected RCComboBox dListKeys;
    protected System.Web.UI.WebControls.Image imgBtnTest;
    protected System.Web.UI.WebControls.Image imgBtnDefault;
    protected System.Web.UI.WebControls.Image imgResult;
    protected RCLabel rcLblResult;
    protected System.Web.UI.WebControls.Panel pnlResult;
    protected RCCallBackHelper RCCallBackHelperTest;
    protected RCCallBackHelper RCCallBackHelperDefault;
    protected System.Web.UI.UpdatePanel updKeyStroke;

    /// <summary>
    /// The built-in keystroke of this control's operation (OpMode), as the shortcut settings give it.
    /// </summary>
    private RCKeyStroke fDefaultKeyStroke
    {
        get { return new Dorlevel.DAL.Common.ShortcutKeySettings(true).GetDefaultOperationKey(OpMode); }
    }
}
