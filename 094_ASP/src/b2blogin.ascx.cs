/*
 * Runs the B2B login control across the three views of mvLogin: login, forgotten password (user
 * search, then hint question) and password change. A login click parses the id and checks that the
 * user exists. It then checks the password through UIObject. On OK it calls Login. On a
 * ChangePassword result it keeps the login result, logon detail and customer code in ViewState and
 * shows the change-password control. That control's OnPasswordChanged event later replays Login
 * with those kept values. Login asks the page through OnAllowLogin, authenticates through
 * Membership, fills the session, writes a cookie with the branch and login id, raises
 * OnLoginResultOK and redirects. Warnings appear as a script alert registered by ShowWarning.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Mail;

using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.B2B.Login;


/// <summary>
/// Answers whether the user in the logon detail may log in, given the parsed customer code (empty
/// for an internal user). A false answer stops Login before authentication and without a warning.
/// </summary>
public delegate bool AllowLoginEventHandler(LogonDetail logonDetail, string customerCode);
/// <summary>
/// Receives the logon detail that DoAuthentication has just put in the session.
/// </summary>
public delegate void LoginOkEventHandler(LogonDetail logonDetail);

/// <summary>
/// B2B login control of the login pages: branch choice (when web.config names more than one
/// branch), login id and password, the forgotten-password search with its hint question and the
/// password change that a first login or a hint answer leads to. A customer logs in as
/// "user@customercode", an internal user by the user name alone.
/// </summary>
[Dorlevel.WEB.UI.BWFCommonProgram]
[Dorlevel.WEB.UI.BWFCommonModule]
public partial class NUserControls_NPTemelSet_B2B_Login_B2BLogin : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.B2B.Login.B2BLoginUI, Dorlevel.POPS.Core.B2B.Login.B2BLoginPOPS>
{
    private LoginOkEventHandler fOnLoginResultOK;
    private AllowLoginEventHandler fOnAllowLogin;
    /// <summary>
    /// Filled lazily by Branches and not kept in ViewState, so each new control instance, one per
    /// request, fetches it again on first use.
    /// </summary>
    private System.Collections.Specialized.NameValueCollection fBranches = null;
    /// <summary>
    /// Holds either the cookie written by CreateLoginCookie in this request or the one read from
    /// the request. Whichever is set first is what GetCookieValue reads afterwards.
    /// </summary>
    private HttpCookie fActiveCookie = null;

    /// <summary>
    /// InitializeControl reads these five texts back by position in its list, so its Add order and
    /// its assignments must stay in step.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource TEXT_INVALID_USER = new Dorlevel.Core.LanguageResource(44, 1537);
    private readonly Dorlevel.Core.LanguageResource TEXT_INVALID_HINTANSWER = new Dorlevel.Core.LanguageResource(44, 1538);
    private readonly Dorlevel.Core.LanguageResource TEXT_PASSWORD_NEVER_CHANGED = new Dorlevel.Core.LanguageResource(44, 1539);
    private readonly Dorlevel.Core.LanguageResource TEXT_INTERNALUSER_CHANGEPASSWORD_RCLOGIN = new Dorlevel.Core.LanguageResource(44, 1540);
    private readonly Dorlevel.Core.LanguageResource TEXT_INTERNALUSER_FORGOT_PASSWORD = new Dorlevel.Core.LanguageResource(44, 1541);

    #region Properties

    /// <summary>
    /// Selects which branch combo GetSelectedBranchCode reads.
    /// </summary>
    private enum B2BLoginOperationTypes
    {
        Login = 0,
        ForgottenPassword = 1
    }

    /// <summary>
    /// GetLoginType picks the value from the shape of the login id.
    /// </summary>
    private enum B2BLoginTypes
    {
        Customer = 0,
        Internal = 1
    }

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    public Dorlevel.Localization.DorlevelLanguageType LanguageType
    {
        get { return ViewState.GetValue<Dorlevel.Localization.DorlevelLanguageType>("LanguageType"); }
        set { ViewState["LanguageType"] = value; }
    }

    /// <summary>
    /// Kept in ViewState so the value survives postbacks. It is used as the company of every logon
    /// detail, as a GetBranches argument and as the DBName of the change-password control.
    /// </summary>
    public string Company
    {
        get { return ViewState.GetValue<string>("Company"); }
        set { ViewState["Company"] = value; }
    }

    /// <summary>
    /// Together with Company, passed to UIObject.GetBranches to build Branches.
    /// </summary>
    public short[] BranchCodes
    {
        get { return ViewState.GetValue<short[]>("BranchCodes"); }
        set { ViewState["BranchCodes"] = value; }
    }

    /// <summary>
    /// Each key is a branch code as text and each value its display text: InitializeBranchCombo
    /// shows "key-value", and DefaultBranchCode parses key 0. A null or empty result raises an
    /// error, so IsMultipleBrach, DefaultBranchCode and the combo setup all need at least one
    /// branch.
    /// </summary>
    private System.Collections.Specialized.NameValueCollection Branches
    {
        get
        {
            if (fBranches.NotAssigned()) fBranches = UIObject.GetBranches(Company, BranchCodes);
            RCCoreLib.RaiseErrByCondition(fBranches.NotAssigned() || fBranches.Count == 0, "The branch codes in web.config file are not valid. Some branches can be passive or deleted.");
            return fBranches;
        }
    }

    /// <summary>
    /// True only with two or more branches. With one branch the combos stay hidden and
    /// DefaultBranchCode is used.
    /// </summary>
    private bool IsMultipleBrach
    {
        get { return Branches.Count > 1; }
    }

    /// <summary>
    /// short.Parse throws when the first key is not a number in the short range.
    /// </summary>
    private short DefaultBranchCode
    {
        get { return short.Parse(Branches.GetKey(0)); }
    }

    /// <summary>
    /// TempLogonDetail, TempLoginInfo and TempCustomerCode carry a first-login password change
    /// across postbacks. B2BLogin_Click sets them and ucChangePassword_OnPasswordChanged reads
    /// them. Being in ViewState, their types must be serializable.
    /// </summary>
    private LogonDetail TempLogonDetail
    {
        get { return ViewState.GetValue<LogonDetail>("LogonDetail"); }
        set { ViewState["LogonDetail"] = value; }
    }

    private LoginInfoDAL TempLoginInfo
    {
        get { return ViewState.GetValue<LoginInfoDAL>("LoginInfo"); }
        set { ViewState["LoginInfo"] = value; }
    }

    private string TempCustomerCode
    {
        get { return ViewState.GetValue<string>("CustomerCode"); }
        set { ViewState["CustomerCode"] = value; }
    }

    /// <summary>
    /// The warning texts are filled by InitializeControl and travel with the page in ViewState.
    /// </summary>
    private string WarningInvalidUser
    {
        get { return ViewState.GetValue<string>("WarningInvalidUser"); }
        set { ViewState["WarningInvalidUser"] = value; }
    }

    private string WarningInvalidHintAnswer
    {
        get { return ViewState.GetValue<string>("WarningInvalidHintAnswer"); }
        set { ViewState["WarningInvalidHintAnswer"] = value; }
    }

    private string WarningPasswordNeverChanged
    {
        get { return ViewState.GetValue<string>("WarningPasswordNeverChanged"); }
        set { ViewState["WarningPasswordNeverChanged"] = value; }
    }

    private string WarningCanNotChangeInternalUserPass
    {
        get { return ViewState.GetValue<string>("WarningCanNotChangeInternalUserPass"); }
        set { ViewState["WarningCanNotChangeInternalUserPass"] = value; }
    }

    private string WarningCanNotUseForgottenPassword
    {
        get { return ViewState.GetValue<string>("WarningCanNotUseForgottenPassword"); }
        set { ViewState["WarningCanNotUseForgottenPassword"] = value; }
    }

    /// <summary>
    /// Raised after a successful login, before the redirect to the page asked for.
    /// </summary>
    public event LoginOkEventHandler OnLoginResultOK
    {
        add { fOnLoginResultOK += value; }
        remove { fOnLoginResultOK -= value; }
    }

    /// <summary>
    /// Asked once the password is accepted and before the user is put in the session; a false
    /// answer keeps the user out (the page says why).
    /// </summary>
    public event AllowLoginEventHandler OnAllowLogin
    {
        add { fOnAllowLogin += value; }
        remove { fOnAllowLogin -= value; }
    }

    #endregion

    #region Cookie

    private string B2BLoginCookieName
    {
        // Adding the application id gives each application its own cookie name.
        get { return "B2B20Login_" + Dorlevel.WEB.RCWEBCoreLib.RCWebApplication.ApplicationId.ToString(); }
    }

    /// <summary>
    /// Remembers the branch and login id for five days. It also sets fActiveCookie, so later
    /// GetCookieValue calls in the same request see these values instead of the request's.
    /// </summary>
    private void CreateLoginCookie(string branchId, string loginId)
    {
        fActiveCookie = new HttpCookie(B2BLoginCookieName);
        fActiveCookie.Expires = System.DateTime.Now.AddDays(5);
        fActiveCookie["B2BBranchCode"] = branchId;
        fActiveCookie["B2BEDorlevelLoginID"] = loginId;
        Response.Cookies.Add(fActiveCookie);
    }

    /// <summary>
    /// Returns an empty string when there is no cookie or the cookie has no subkeys. A missing
    /// subkey gives the indexer's null.
    /// </summary>
    private string GetCookieValue(string Key)
    {
        if (fActiveCookie.NotAssigned()) fActiveCookie = Request.Cookies[B2BLoginCookieName];
        if (fActiveCookie.Assigned() && fActiveCookie.HasKeys) return fActiveCookie[Key];
        return string.Empty;
    }

    #endregion

    /// <summary>
    /// Prefills the login id from the cookie and fetches all five warning texts in one GetResources
    /// call. texts[i] belongs to langResList[i].
    /// </summary>
    private void InitializeControl()
    {
        txtLoginID.Text = GetCookieValue("B2BEDorlevelLoginID");

        System.Collections.Generic.List<Dorlevel.Core.LanguageResource> langResList = new System.Collections.Generic.List<Dorlevel.Core.LanguageResource>();
        langResList.Add(TEXT_INTERNALUSER_CHANGEPASSWORD_RCLOGIN);
        langResList.Add(TEXT_INTERNALUSER_FORGOT_PASSWORD);
        langResList.Add(TEXT_INVALID_HINTANSWER);
        langResList.Add(TEXT_INVALID_USER);
        langResList.Add(TEXT_PASSWORD_NEVER_CHANGED);

        string[] texts = LanguageContext.GetResources(LogonDetail, langResList);

        WarningCanNotChangeInternalUserPass = texts[0];
        WarningCanNotUseForgottenPassword = texts[1];
        WarningInvalidHintAnswer = texts[2];
        WarningInvalidUser = texts[3];
        WarningPasswordNeverChanged = texts[4];
    }

    /// <summary>
    /// Rebuilds the items on each call. For example, key "3" with value "Main" gives an item with
    /// text "3-Main", value "3" and a matching Title attribute.
    /// </summary>
    private void InitializeBranchCombo(Dorlevel.WEB.UI.Editors.RCComboBox combo)
    {
        combo.Items.Clear();
        for (int i = 0; i < Branches.Count; i++)
        {
            ListItem item = new ListItem(Branches.GetKey(i) + "-" + Branches.Get(i), Branches.GetKey(i));
            item.Attributes.Add("Title", item.Text);
            combo.Items.Add(item);
        }

        if (!IsPostBack)
        {
            // Only the first request selects from the cookie. FindByValue gives null for an
            // unknown branch, IndexOf(null) is -1, and the first item is selected.
            int index = combo.Items.IndexOf(combo.Items.FindByValue(GetCookieValue("B2BBranchCode")));
            combo.SelectedIndex = index > -1 ? index : 0;
        }
    }

    /// <summary>
    /// Falls back to DefaultBranchCode when there is only one branch or the combo has no selected
    /// item.
    /// </summary>
    private short GetSelectedBranchCode(B2BLoginOperationTypes operationType)
    {
        if (IsMultipleBrach)
        {
            Dorlevel.WEB.UI.Editors.RCComboBox combo = operationType == B2BLoginOperationTypes.Login ? comboBranches : comboBranchesForgotten;
            if (combo.SelectedItem.Assigned()) return short.Parse(combo.SelectedItem.Value);
        }
        return DefaultBranchCode;
    }

    protected override void DoFormCreate(object sender, System.EventArgs e)
    {
        base.DoFormCreate(sender, e);

        InitializeControl();

        // The combos are filled only with two or more branches. DoFormLoad hides their rows
        // otherwise.
        if (IsMultipleBrach)
        {
            InitializeBranchCombo(comboBranches);
            InitializeBranchCombo(comboBranchesForgotten);
        }
    }

    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        // The login screen is never served from a cache.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // An expiry one day back makes any copy already stale, alongside the no-store and
        // no-server-cache settings.
        Response.Cache.SetAllowResponseInBrowserHistory(false);
        Response.Cache.SetExpires(System.DateTime.Now.AddDays(-1));
        Response.Cache.SetNoServerCaching();
        Response.Cache.SetNoStore();

        base.DoFormLoad(sender, e);

        trBranches.Visible = IsMultipleBrach;
        trBranchesForgotten.Visible = IsMultipleBrach;
        // Event handlers on child controls are not kept between requests, so this is wired again
        // on each load.
        ucChangePassword.OnPasswordChanged += new NUserControls_NPTemelSet_B2B_Login_B2BChangePassword.B2BPasswordChangedHandler(ucChangePassword_OnPasswordChanged);
    }

    /// <summary>
    /// On OK after a first-login change (Password type), logs in with the ViewState values kept by
    /// B2BLogin_Click. On OK after a hint answer, goes back to the login URL so the new password is
    /// used at a normal login. A failed change, or a Login that returns false, falls through to a
    /// warning with the change result message.
    /// </summary>
    void ucChangePassword_OnPasswordChanged(ChangePasswordInfoDAL result, NUserControls_NPTemelSet_B2B_Login_B2BChangePassword.AuthenticationType userType)
    {
        if (result.Result == PasswordChangeResult.OK)
        {
            // A password changed after a hint answer is used at the next login; one changed at the
            // first login logs the user in.
            if (userType == NUserControls_NPTemelSet_B2B_Login_B2BChangePassword.AuthenticationType.Password)
            {
                // PackageSegmentValue holds the branch code set by CreateLogonDetail, converted
                // back to short here.
                if (Login(TempLoginInfo, TempLogonDetail.UserName, Company, System.Convert.ToInt16(TempLogonDetail.PackageSegmentValue), TempCustomerCode, TempLogonDetail))
                    return;
            }
            else
            {
                Response.Redirect(FormsAuthentication.LoginUrl);
                return;
            }
        }

        ShowWarning(result.ChangePasswordMessage);
    }

    /// <summary>
    /// Binds resource ids to control properties. Buttons and the forgotten link use one resource
    /// for both Text and ToolTip. The three back links share one text resource and one tooltip
    /// resource.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
    {
        LangBag.AddControlPropRes(lbHintQuestionTitle, new Dorlevel.Core.LanguageResource(44, 1451), "Text");
        LangBag.AddControlPropRes(lblHintAnswerTitle, new Dorlevel.Core.LanguageResource(44, 1452), "Text");
        LangBag.AddControlPropRes(txtHintAnswer, new Dorlevel.Core.LanguageResource(44, 1452), "ToolTip");
        LangBag.AddControlPropRes(btFindForgottenUser, new Dorlevel.Core.LanguageResource(344), "Text");
        LangBag.AddControlPropRes(btFindForgottenUser, new Dorlevel.Core.LanguageResource(344), "ToolTip");
        LangBag.AddControlPropRes(btSendHintAnswer, new Dorlevel.Core.LanguageResource(1466), "Text");
        LangBag.AddControlPropRes(btSendHintAnswer, new Dorlevel.Core.LanguageResource(1466), "ToolTip");
        LangBag.AddControlPropRes(btLogin, new Dorlevel.Core.LanguageResource(44, 1323), "Text");
        LangBag.AddControlPropRes(btLogin, new Dorlevel.Core.LanguageResource(44, 1323), "ToolTip");
        LangBag.AddControlPropRes(lnkbtForgotenPassword, new Dorlevel.Core.LanguageResource(44, 1457), "Text");
        LangBag.AddControlPropRes(lnkbtForgotenPassword, new Dorlevel.Core.LanguageResource(44, 1457), "ToolTip");

        LangBag.AddControlPropRes(lnkbtBackToEnterHint, new Dorlevel.Core.LanguageResource(44, 1321), "Text");
        LangBag.AddControlPropRes(lnkbtBackToLogin, new Dorlevel.Core.LanguageResource(44, 1321), "Text");
        LangBag.AddControlPropRes(lnkbtBackToSearchUser, new Dorlevel.Core.LanguageResource(44, 1321), "Text");

        LangBag.AddControlPropRes(lnkbtBackToEnterHint, new Dorlevel.Core.LanguageResource(2531), "ToolTip");
        LangBag.AddControlPropRes(lnkbtBackToLogin, new Dorlevel.Core.LanguageResource(2531), "ToolTip");
        LangBag.AddControlPropRes(lnkbtBackToSearchUser, new Dorlevel.Core.LanguageResource(2531), "ToolTip");

        base.DoAddManualLanguageResource(sender, e);
    }

    #region Event handlers

    protected void B2BLogin_Click(object sender, System.EventArgs e)
    {
        string userName = txtLoginID.Text;
        B2BLoginTypes loginType = GetLoginType(userName);

        string nUserName;
        string customerCode;
        ParseLoginID(userName, out nUserName, out customerCode);

        short selectedBranchCode = GetSelectedBranchCode(B2BLoginOperationTypes.Login);
        // -1 as user id, because the user is not known before the check. This detail only scopes
        // the ValidateUser and CheckLogin calls.
        LogonDetail logonDetail = CreateLogonDetail(nUserName, -1, Company, selectedBranchCode);

        // ValidateUser gets the full id as typed, including "@customer", while CheckLogin gets
        // only the name part.
        if (!UIObject.ValidateUser(logonDetail, userName))
        {
            ShowWarning(WarningInvalidUser);
            return;
        }

        LoginInfoDAL loginStatus = UIObject.CheckLogin(logonDetail, nUserName, txtPassword.Text);
        switch (loginStatus.Result)
        {
            case LoginResult.OK:
                // A false Login has already warned or been refused by the page. The break leaves
                // the login view as it is.
                if (!Login(loginStatus, nUserName, Company, selectedBranchCode, customerCode, logonDetail))
                    break;
                return;

            case LoginResult.ChangePassword:
                // Internal users log in with their stored passwords, so they do not change them here.
                if (loginType == B2BLoginTypes.Customer)
                {
                    // Kept for ucChangePassword_OnPasswordChanged, which logs in with them once
                    // the change succeeds.
                    TempLoginInfo = loginStatus;
                    TempLogonDetail = CreateLogonDetail(loginStatus, nUserName, Company, selectedBranchCode, LanguageType);
                    TempCustomerCode = customerCode;

                    ShowChangePasswordDisplay(false, Company, selectedBranchCode, nUserName, loginStatus.UserId, loginStatus.GroupId, LanguageType);
                    // This change did not come from a hint answer, so there is no hint step to go
                    // back to.
                    lnkbtBackToEnterHint.Visible = false;
                    ShowWarning(loginStatus.LoginMessage);
                }
                else ShowWarning(WarningCanNotChangeInternalUserPass);
                break;

            default:
                ShowWarning(loginStatus.LoginMessage);
                break;
        }
    }

    protected void B2BForgotPassword_Click(object sender, System.EventArgs e)
    {
        ShowSearchUserDisplay();
    }

    protected void B2BSearchUser_Click(object sender, System.EventArgs e)
    {
        string userName = txtForgottenUserName.Text;
        // An internal id is rejected before parsing. The hint-question path exists only for
        // customer users.
        if (GetLoginType(userName) == B2BLoginTypes.Internal) { ShowWarning(WarningCanNotUseForgottenPassword); return; }

        string nUserName;
        string customerCode;
        ParseLoginID(userName, out nUserName, out customerCode);
        LogonDetail logonDetail = CreateLogonDetail(nUserName, -1, Company, GetSelectedBranchCode(B2BLoginOperationTypes.ForgottenPassword));

        if (UIObject.ValidateUser(logonDetail, userName))
        {
            B2BUDAL b2bUInfo = UIObject.GetB2BUserInfo(logonDetail, nUserName);
            // No user record, or no hint question set, means the hint path cannot be used.
            if (b2bUInfo.NotAssigned() || b2bUInfo.HintQuestion.NotAssigned())
                ShowWarning(WarningPasswordNeverChanged);
            else
            {
                // The full id is kept in this label and parsed again by
                // B2BValidateHintAnswer_Click after the postback.
                lbFoundUserName.Text = userName;
                lbHintQuestion.Text = b2bUInfo.HintQuestion;
                ShowHintUserDisplay();
            }
        }
        else ShowWarning(WarningInvalidUser);
    }

    /// <summary>
    /// Reads the user again by the id in lbFoundUserName. It compares the answer with != on
    /// strings, which is an exact, case-sensitive match. On a match it opens the password change as
    /// a hint change, with group -1 because there is no login result here.
    /// </summary>
    protected void B2BValidateHintAnswer_Click(object sender, System.EventArgs e)
    {
        string nUserName;
        string customerCode;
        ParseLoginID(lbFoundUserName.Text, out nUserName, out customerCode);
        short selectedBranchCode = GetSelectedBranchCode(B2BLoginOperationTypes.ForgottenPassword);
        LogonDetail logonDetail = CreateLogonDetail(nUserName, -1, Company, selectedBranchCode);

        B2BUDAL b2bUInfo = UIObject.GetB2BUserInfo(logonDetail, nUserName);
        if (b2bUInfo.NotAssigned() || b2bUInfo.HintAnswer != txtHintAnswer.Text)
            ShowWarning(WarningInvalidHintAnswer);
        else
            ShowChangePasswordDisplay(true, Company, selectedBranchCode, nUserName, b2bUInfo.UserId, -1, LanguageType);
    }

    protected void B2BBackToLogin_Click(object sender, System.EventArgs e)
    {
        // Only switches the view; the login fields keep their posted values.
        mvLogin.SetActiveView(viewLoginB2B);
    }

    protected void B2BBackToSearchUser_Click(object sender, System.EventArgs e)
    {
        ShowSearchUserDisplay();
    }

    protected void B2BBackToEnterHint_Click(object sender, System.EventArgs e)
    {
        ShowHintUserDisplay();
    }

    #endregion

    #region Show methods

    /// <summary>
    /// Both forgotten-password steps share one view. The two panels switch between search and hint,
    /// and each display clears its own input box.
    /// </summary>
    private void ShowSearchUserDisplay()
    {
        mvLogin.SetActiveView(viewForgottenPassword);
        txtForgottenUserName.Text = "";
        pnlSearchForgottenUser.Visible = true;
        pnlFoundUser.Visible = false;
    }

    private void ShowHintUserDisplay()
    {
        mvLogin.SetActiveView(viewForgottenPassword);
        txtHintAnswer.Text = "";
        pnlFoundUser.Visible = true;
        pnlSearchForgottenUser.Visible = false;
    }

    /// <summary>
    /// Configures the change-password control before showing it. The authentication type set here
    /// decides what ucChangePassword_OnPasswordChanged does after success.
    /// </summary>
    private void ShowChangePasswordDisplay(bool isPassedByHintAnswer, string company, short branchCode, string userName, int userId, int groupId, Dorlevel.Localization.DorlevelLanguageType langType)
    {
        ucChangePassword.DBName = company;
        ucChangePassword.BrachCode = branchCode;
        ucChangePassword.UserName = userName;
        ucChangePassword.UserId = userId;
        ucChangePassword.GroupId = groupId;
        ucChangePassword.LanguageType = langType;
        ucChangePassword.CurrentUserAuthenticationType = isPassedByHintAnswer
            ? NUserControls_NPTemelSet_B2B_Login_B2BChangePassword.AuthenticationType.HintQuestion
            : NUserControls_NPTemelSet_B2B_Login_B2BChangePassword.AuthenticationType.Password;

        mvLogin.SetActiveView(viewChangePassword);
    }

    private void ShowWarning(string info)
    {
        // Escapes the text for a single-quoted JavaScript string. Backslashes go first, so the
        // later escapes are not doubled. Quotes and line breaks are escaped, and '<' becomes \x3C,
        // so no "</script" text reaches the page. For example, "It's" becomes alert('It\'s'). Null
        // gives an empty alert.
        string safeInfo = (info ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n").Replace("<", "\\x3C");
        // Registered with a fixed key and addScriptTags true, so the alert runs as a startup
        // script when the returned page loads.
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "B2BLoginWarning", "alert('" + safeInfo + "');", true);
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Asks the page (OnAllowLogin), then authenticates the user, puts him in the session, keeps
    /// the branch and login id in a cookie, raises OnLoginResultOK and redirects. False when the
    /// page refuses (no warning here) or the authentication fails (warning shown).
    /// </summary>
    private bool Login(LoginInfoDAL loginInfo, string userName, string company, short branchCode, string customerCode, LogonDetail logonDetail)
    {
        // With no OnAllowLogin subscriber, every authenticated user is let in.
        if (fOnAllowLogin.Assigned() && !fOnAllowLogin(logonDetail, customerCode))
            return false;

        LogonDetail securityLogonDetail = DoAuthentication(loginInfo, userName, company, branchCode, customerCode, LanguageType);
        if (securityLogonDetail.NotAssigned())
        {
            ShowWarning(WarningInvalidUser);
            return false;
        }

        // Keeps the id in its typed form: "user1@C01" for a customer, "user1" for an internal
        // user. InitializeControl uses it to prefill the box next time.
        CreateLoginCookie(branchCode.ToString(), customerCode == string.Empty ? userName : userName + "@" + customerCode);
        if (fOnLoginResultOK.Assigned()) fOnLoginResultOK(securityLogonDetail);
        // false gives a non-persistent forms ticket for the session user name, followed by a
        // redirect to the requested page.
        FormsAuthentication.RedirectFromLoginPage(securityLogonDetail.UserName, false);
        return true;
    }

    /// <summary>
    /// Returns null when Membership validation fails. On success, the session list is cleared
    /// before the new detail is added, so it then holds only this logon detail.
    /// </summary>
    private LogonDetail DoAuthentication(LoginInfoDAL loginInfo, string userName, string company, short branchCode, string customerCode, Dorlevel.Localization.DorlevelLanguageType langType)
    {
        LogonDetail securityDetail = null;

        // The value given to Membership as user name is the Base64 of the UTF-8 serialized login
        // result, with an empty password. The configured membership provider decides on that
        // value.
        if (Membership.ValidateUser(System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Dorlevel.Core.Serialization.RCSerialization.SerializeObject(loginInfo.Result))), string.Empty))
        {
            securityDetail = CreateLogonDetail(loginInfo, userName, company, branchCode, langType);
            securityDetail.Session.AddCustomParam("B2BUserCustomerCodeParamKey", customerCode);
            // The unlimited flag is stored as the text "True" or "False".
            securityDetail.Session.AddCustomParam("B2BUserCustomerLimitParamKey", loginInfo.IsUnLimitedIntUser.ToString());

            Dorlevel.WEB.Session.SLP.SLP.Clear();
            Dorlevel.WEB.Session.SLP.SLP.Add(securityDetail);
        }
        return securityDetail;
    }

    /// <summary>
    /// Builds the real session detail from the CheckLogin result: user id, admin flag and group.
    /// The branch goes into PackageSegmentValue.
    /// </summary>
    private LogonDetail CreateLogonDetail(LoginInfoDAL loginInfo, string userName, string company, short branchCode, Dorlevel.Localization.DorlevelLanguageType langType)
    {
        LogonDetail logonDetail = new LogonDetail(Dorlevel.WEB.RCWEBCoreLib.RCWebApplication.ApplicationId, Dorlevel.Packages.PackageType.TEMELSET, company, userName, loginInfo.UserId, loginInfo.IsAdminUser);
        logonDetail.UserGrpId = loginInfo.GroupId;
        logonDetail.PackageSegmentValue = branchCode;
        logonDetail.Session.Language = langType;
        logonDetail.Session.RightToLeft = false;
        return logonDetail;
    }

    /// <summary>
    /// Detail for lookups before the user is known: the user id passed in (-1 at the callers),
    /// group -1, and true for the flag in the admin position.
    /// </summary>
    private LogonDetail CreateLogonDetail(string userName, int userID, string company, short branchCode)
    {
        LogonDetail logonDetail = new LogonDetail(Dorlevel.WEB.RCWEBCoreLib.RCWebApplication.ApplicationId, Dorlevel.Packages.PackageType.TEMELSET, company, userName, userID, true);
        logonDetail.UserGrpId = -1;
        logonDetail.PackageSegmentValue = branchCode;
        logonDetail.Session.RightToLeft = false;
        logonDetail.Session.Language = LanguageType;
        return logonDetail;
    }

    /// <summary>
    /// "user@customer" gives the user name and the customer code; an internal login id gives
    /// itself and an empty code.
    /// </summary>
    private void ParseLoginID(string loginID, out string userName, out string customerCode)
    {
        // An internal id is kept whole with an empty customer code.
        if (GetLoginType(loginID) == B2BLoginTypes.Internal)
        {
            userName = loginID;
            customerCode = "";
            return;
        }
        // "user1@C01" gives "user1" and "C01". With more '@', such as "a@b@c", only parts[0] and
        // parts[1] are used and "c" is dropped.
        string[] parts = loginID.Split('@');
        userName = parts[0];
        customerCode = parts[1];
    }

    /// <summary>
    /// A login id with '@' that has text on both sides belongs to a customer user.
    /// </summary>
    private B2BLoginTypes GetLoginType(string userName)
    {
        // The '@' must be neither first nor last: "a@b" is Customer, while "@b", "a@" and "ab" are
        // Internal. Only the first '@' is checked, and a null id throws.
        int at = userName.IndexOf("@");
        return at > 0 && at < userName.Length - 1 ? B2BLoginTypes.Customer : B2BLoginTypes.Internal;
    }

    #endregion
}
