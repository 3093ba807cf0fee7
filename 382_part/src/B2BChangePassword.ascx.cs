/*
 * A web user control that lets a B2B user set a new password by one of two routes, chosen by
 * CurrentUserAuthenticationType: with the old password together with a new hint question and
 * answer, or through the hint question alone. The user's identity (database name, user name, ids,
 * branch, language) is kept in ViewState and must be set by the hosting page before the button is
 * clicked. The click checks that the two new-password boxes match, builds a temporary LogonDetail
 * from that state, and calls the UIObject service. It then hands the result to OnPasswordChanged
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Infragistics.WebUI.WebDataInput;

using Dorlevel.UIService.Core;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.POPS;
using Dorlevel.POPS.Core.B2B.Login;
using Dorlevel.UIService.Core.B2B.Common;
using Dorlevel.DAL.Core.B2B.Login;

[Dorlevel.WEB.UI.BWFCommonProgram]
[Dorlevel.WEB.UI.BWFCommonModule]
public partial class NUserControls_NPTemelSet_B2B_Login_B2BChangePassword : RCUIBusinessUserControl<B2BPasswordManagerUI, B2BChangePasswordPOPS>
{
    /// <summary>
    /// Resolved to text in DoFormCreate and kept in WarningPasswordNotConfirmed for the mismatch
    /// alert.
    /// </summary>
    private readonly LanguageResource TEXT_PASSWORD_NOT_CONFIRMED = new LanguageResource(44, 1542);

    #region Events
    public delegate void B2BPasswordChangedHandler(ChangePasswordInfoDAL result, AuthenticationType userType);
    /// <summary>
    /// Raised only when the retype check passes and a subscriber is attached, with the service
    /// result and the route used, so the host can react to either route.
    /// </summary>
    public event B2BPasswordChangedHandler OnPasswordChanged;
    #endregion Events

    #region Constants
    /// <summary>
    /// Decides which service call the click makes and whether the old-password row is hidden.
    /// </summary>
    public enum AuthenticationType { Password, HintQuestion };
    #endregion Constants

    #region Public Properties
    /// <summary>
    /// Kept in ViewState so the text loaded during form creation is still available when the click
    /// handler runs on a later postback.
    /// </summary>
    private string WarningPasswordNotConfirmed
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "WarningPasswordNotConfirmed"); }
        set { ViewState["WarningPasswordNotConfirmed"] = value; }
    }
    public AuthenticationType CurrentUserAuthenticationType
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<AuthenticationType>(ViewState, "CurrentUserAuthenticationType"); }
        set { ViewState["CurrentUserAuthenticationType"] = value; }
    }

    public string DBName
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "DBName"); }
        set { ViewState["DBName"] = value; }
    }
    public string UserName
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "UserName"); }
        set { ViewState["UserName"] = value; }
    }
    public int UserId
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<int>(ViewState, "UserId"); }
        set { ViewState["UserId"] = value; }
    }
    /// <summary>
    /// Passed to CreateTempLogonDetail, where it becomes the logon detail's PackageSegmentValue.
    /// </summary>
    public short BrachCode
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<short>(ViewState, "BrachCode"); }
        set { ViewState["BrachCode"] = value; }
    }
    /// <summary>
    /// The ViewState key is "GrpId", not the property name; changing either key breaks reading
    /// values stored on earlier requests.
    /// </summary>
    public int GroupId
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<int>(ViewState, "GrpId"); }
        set { ViewState["GrpId"] = value; }
    }
    public Dorlevel.Localization.DorlevelLanguageType LanguageType
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<Dorlevel.Localization.DorlevelLanguageType>(ViewState, "LanguageType"); }
        set { ViewState["LanguageType"] = value; }
    }
    #endregion Public Properties

    #region Form Events
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        List<Dorlevel.Core.LanguageResource> languageResources = new List<Dorlevel.Core.LanguageResource>();
        languageResources.Add(TEXT_PASSWORD_NOT_CONFIRMED);

        // The code takes index 0 as the text of the single resource added to the list above.
        string[] resultStr = Dorlevel.Core.LanguageContext.GetResources(LogonDetail, languageResources);
        WarningPasswordNotConfirmed = resultStr[0];
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        if (CurrentUserAuthenticationType == AuthenticationType.HintQuestion)
        {
            // The markup must contain tblB2BChangePassword holding rowOldPassword, because neither
            // lookup is checked for null before use.
            Control tblObj = FindControl("tblB2BChangePassword");
            tblObj.FindControl("rowOldPassword").Visible = false;
        }
    }
    #endregion

    #region Form Helper Methods
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // The same resource supplies both the button caption and its tooltip.
        LangBag.AddControlPropRes(btChangePassword, new LanguageResource(36), "Text");
        LangBag.AddControlPropRes(btChangePassword, new LanguageResource(36), "ToolTip");
    }
    #endregion

    #region Controller Methods
    /// <summary> Changes the password information using authentication type of the user.</summary>
    /// <param name="logonDetail"> Logon detail of the session to be used</param>
    /// <param name="userName"> User name of the user</param>
    /// <param name="hintQuestion"> Hint question of the user</param>
    /// <param name="hintAnswer"> Hint answer of the user</param>
    /// <param name="newPassword"> New password of the user</param>
    /// <returns> Change Password Info POCO.</returns>
    private ChangePasswordInfoDAL ChangePasswordByHintQuestion(LogonDetail logonDetail, string userName, string hintQuestion, string hintAnswer, string newPassword)
    {
        // The stored record is read first so that the current hint answer can be captured before
        // it is overwritten with the new one.
        B2BUDAL userInfoDALObj = UIObject.GetB2BUserInfo(logonDetail, userName);
        string oldAnswer = userInfoDALObj.HintAnswer;
        userInfoDALObj.HintQuestion = hintQuestion;
        userInfoDALObj.HintAnswer = hintAnswer;
        userInfoDALObj.NewPassword = newPassword;

        // The service receives the previous answer separately from the updated record, which
        // carries the new question, answer and password.
        return UIObject.ChangePassword(logonDetail, oldAnswer, userInfoDALObj);
    }

    /// <summary> Changes the password information using authentication type of the user.</summary>
    /// <param name="logonDetail"> Logon detail of the session to be used</param>
    /// <param name="oldPassword"> Old password of the user</param>
    /// <param name="newPassword"> New password of the user</param>
    /// <param name="confirmPassword"> Confirmed password of the user</param>
    /// <param name="hintQuestion"> Hint question of the user</param>
    /// <param name="hintAnswer"> Hint answer of the user</param>
    /// <returns> Change Password Info POCO.</returns>
    private ChangePasswordInfoDAL ChangePasswordByLogonInfo(LogonDetail logonDetail, string oldPassword, string newPassword, string confirmPassword, string hintQuestion, string hintAnswer)
    {
        // The confirmation is forwarded as well, even though the click handler has already
        // compared it with the new password.
        return UIObject.ChangeQuestionAnswer(logonDetail, oldPassword, newPassword, confirmPassword, hintQuestion, hintAnswer);
    }

    #endregion Controller Methods

    #region Button Events
    protected void B2BChangePassword_Click(object sender, EventArgs e)
    {
        string newPassword = txtNewPassword.Text;
        string newPasswordRetype = txtNewPasswordRetype.Text;

        // The comparison is exact and case-sensitive; on a mismatch no logon detail is built, no
        // service is called and no event is raised.
        if (newPassword != newPasswordRetype)
        {
            ShowWarning(WarningPasswordNotConfirmed);
            return;
        }

        // Built from the ViewState properties rather than from an existing session, so they must
        // hold the target user's values.
        LogonDetail ld = CreateTempLogonDetail(DBName, UserName, UserId, GroupId, BrachCode, LanguageType);
        ChangePasswordInfoDAL result = null;

        // Every value other than Password, including HintQuestion, takes the hint-question route
        // below, which ignores the old-password box.
        if (CurrentUserAuthenticationType == AuthenticationType.Password)
            result = ChangePasswordByLogonInfo(ld, txtOldPassword.Text, txtNewPassword.Text, txtNewPasswordRetype.Text, txtHintQuestion.Text, txtHintAnswer.Text);
        else
            result = ChangePasswordByHintQuestion(ld, UserName, txtHintQuestion.Text, txtHintAnswer.Text, txtNewPassword.Text);

        if (OnPasswordChanged != null)
            OnPasswordChanged(result, CurrentUserAuthenticationType);

    }
    #endregion


    #region Common Performance and Support Methods
    private LogonDetail CreateTempLogonDetail(string company, string userName, int userId, int groupId, short branchCode, Dorlevel.Localization.DorlevelLanguageType langType)
    {
        // The language comes from the caller, and right-to-left layout is always switched off for
        // this temporary session.
        LogonDetail ld = new LogonDetail(Dorlevel.WEB.RCWEBCoreLib.RCWebApplication.ApplicationId,
                                            Dorlevel.Packages.PackageType.TEMELSET,
                                            company, userName,
                                            userId, true);
        
        ld.UserGrpId = groupId;
        ld.PackageSegmentValue = branchCode;
        ld.Session.Language = langType;
        ld.Session.RightToLeft = false;
        return ld;
    }
    #endregion


    #region Helper Methods
    private void ShowWarning(string info)
    {
        // Backslashes are doubled first so the escapes added afterwards are not doubled again; for
        // example It's becomes It\'s. Angle brackets become hex escapes so the text cannot close
        // the script block. A null message gives an empty alert.
        string safeInfo = (info ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'")
                                                .Replace("\r", "\\r").Replace("\n", "\\n")
                                                .Replace("<", "\\x3c").Replace(">", "\\x3e");
        // The fixed key means ScriptManager registers only one such alert per page request; a
        // later call with the same type and key is ignored. The final true makes it wrap the code
        // in script tags.
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(),
                                            "B2BLoginWarning",
                                            "alert('" + safeInfo + "');",
                                            true);
        return;
    }
    #endregion Helper Methods

    
}
