/*
 * Renders a password-change form and submits the user's old and new password through the UI
 * object. At creation, the user's query permission is saved in ViewState, and that saved value
 * alone decides whether the control is displayed. Each time the control is activated, a module
 * parameter decides whether the password fields are required, and any password warning is shown as
 * a one-line-per-row table. On submit, an OK result either raises OnPasswordChanged or shows the
 * returned message in a browser alert, then clears the inputs. Any other result only alerts the
 * message.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.DAL.Core.UserManagement;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.UIService.Core.UserManagement;
using Dorlevel.DAL;
using Dorlevel.WEB.UI.Common;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core;
using Dorlevel.POPS.Common;
using Dorlevel.UIService;
using Dorlevel.Catalog;


/// <summary>
/// Parameterless callback raised after a successful change in place of the success alert.
/// </summary>
public delegate void OnPasswordChange();

[BWFCommonModule, BWFCommonProgram]    
public partial class ChangePasswordASCX : RCUIBusinessUserControl<PasswordManagerUI, ChangePasswordPOPS>
{

    #region Fields

    /// <summary>
    /// EMPTY becomes the old-password validator's error message and OK the button text, both in
    /// DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource EMPTY = new LanguageResource(2399510);
    private readonly LanguageResource COMP_PASS = new LanguageResource(730);
    private readonly LanguageResource OK = new LanguageResource(44);

    /// <summary>
    /// Backing delegate for OnPasswordChanged. When it is not assigned, ChangePass falls back to an
    /// alert.
    /// </summary>
    private OnPasswordChange fOnPasswordChange;        

    #endregion


    #region Properties

    /// <summary>
    /// Stored as "1" or "0" in ViewState. A missing key reads as false, so the control stays hidden
    /// until DoFormCreate has stored a value.
    /// </summary>
    private bool IsVisible
    {
        get { return this.ViewState["IsVisible"].Assigned() ? this.ViewState["IsVisible"].ToString() == "1" : false; }
        set { this.ViewState["IsVisible"] = value ? "1" : "0"; }
    }

    /// <summary>
    /// A missing ViewState entry reads as an empty string, which means no warning table is built.
    /// </summary>
    private string Warning
    {
        get { return this.ViewState["Warning"].Assigned() ? this.ViewState["Warning"].ToString() : string.Empty; }
        set { this.ViewState["Warning"] = value; }
    }

    public bool ShowRCBanner
    {
        get { return imglogo.Visible; }
        set { imglogo.Visible = value; }
    }

    #endregion


    #region Events

    public event OnPasswordChange OnPasswordChanged {
        add { fOnPasswordChange += value; }
        remove { fOnPasswordChange -= value; }
    }

    #endregion


    #region Event Handling

    /// <summary>
    /// Permission is captured once at creation and then survives postbacks through ViewState.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        this.IsVisible = this.RCSecurity.AllowQuery;
    }

    protected override bool DoCheckDisplayCondition()
    {
        return this.IsVisible;
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        this.SetRequiredFieldControls();

        this.Warning = this.UIObject.GetPasswordWarning();
        if (this.Warning != string.Empty) {

            // Splitting on both characters turns "A\r\nB" into "A", "", "B". The empty entry is
            // skipped below, so CRLF line breaks never produce blank rows.
            string[] warnings = this.Warning.Split('\r', '\n');

            Table tblWarning = new Table();
            tblWarning.Style.Add(System.Web.UI.HtmlTextWriterStyle.FontSize, "11px");
            TableRow row = null;
            TableCell cell = null;
            foreach (string warning in warnings) {
                if (warning != string.Empty) {
                    row = new TableRow();
                    cell = new TableCell();
                    cell.Text = warning;
                    row.Cells.Add(cell);
                    tblWarning.Rows.Add(row);
                }
            }

            this.PnlWarning.Controls.Add(tblWarning);
        }
    }

    protected void ChangePass(object sender, ButtonEventArgs e)
    {

        ChangePasswordInfoDAL passChangeDAL;

        passChangeDAL = this.UIObject.ChangePassword(this.RCOldPassTxt.Text, this.RCConfirmPass.GetValue().ToString(),
            this.RCConfirmPass.GetValue().ToString());

        PasswordChangeResult iResult = passChangeDAL.Result;

        // Only PasswordChangeResult.OK counts as success. Every other value goes to the error
        // alert.
        switch ((int)iResult) {
            case (int) PasswordChangeResult.OK:

                // A subscriber takes over the success feedback, so no alert is registered when one
                // is attached.
                if (fOnPasswordChange.Assigned())
                    fOnPasswordChange();
                else
                    ScriptManager.RegisterStartupScript(this.MainTable, typeof(HtmlTable), "ChangePassSucces",
                    "alert('" + passChangeDAL.ChangePasswordMessage + "');", true);
                // Inputs are cleared only after success, so a failed attempt keeps what the user
                // typed.
                this.RCOldPassTxt.Text = string.Empty;
                this.RCConfirmPass.ClearPasswords();
                break;

            default:
                ScriptManager.RegisterStartupScript(this.MainTable, typeof(HtmlTable), "ChangePassError",
                    "alert('" + passChangeDAL.ChangePasswordMessage + "');", true);
                break;
        }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        this.RcLangBagExt.AddControlPropRes(this.rfvOldPassword, EMPTY, "ErrorMessage");
        this.RcLangBagExt.AddControlPropRes(this.RCOkBtn, OK, "Text");
    }

    #endregion


    #region OperationMethods

    private void SetRequiredFieldControls()
    {
        // The as cast yields null for any other type. That null, like a missing parameter, leaves
        // the controls' existing required settings unchanged.
        KulParamDAL kulParam = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(this.LogonDetail,
            Catalogs.DM.Core.UserManagement.USERMANAGEMENT_PARAMETER) as KulParamDAL;

        if (kulParam.Assigned()) {
            // One flag drives both the new-password requirement and the old-password validator, so
            // they are always switched on or off together.
            this.RCConfirmPass.IsRequiredField = kulParam.EmptyPasswordControl == YesNo.Yes;
            this.rfvOldPassword.Visible = kulParam.EmptyPasswordControl == YesNo.Yes;
        }

    }

    #endregion

}
