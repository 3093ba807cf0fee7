/*
 * Runs a business-to-business login page that steps the user through four views of one MultiView:
 * sign in, forgotten password (find the user, then answer a hint question), change password, and
 * contract approval. The branch list is loaded once per request from the UI object. Warning texts
 * and the half-finished login (login info, logon detail, customer code) are kept in ViewState so
 * later postbacks and child-control events can continue the flow. A finished login goes through
 * the Membership provider, the SLP session store, a remembering cookie and a forms-authentication
 * redirect.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.Core;
using Dorlevel.Localization;
using Dorlevel.UIService.Core.B2B.Login;
using Dorlevel.UIService.Core.B2B.Common;
using Dorlevel.POPS.Core.B2B.Login;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.B2B.Login;

/// <summary>
/// The hosting page's UI and POPS types fill UIObject, which this control uses for branch lookup,
/// user validation, login checks and user info; the change-password and contract child controls
/// call back into it through events wired on every load.
/// </summary>
[BWFCommonProgram]
[BWFCommonModule]
public class QuatazaB2BLoginControl : RCUIBusinessUserControl<B2BLoginUI, B2BLoginPOPS>
{
    protected LanguageBagExtender LangBag;
    protected RCLabel lbBrachesTitle;
    protected RCComboBox comboBranches;
    protected HtmlTableRow trBranches;
    protected RCLabel lbUserNameTitle;
    protected RCTextEdit txtLoginID;
    protected RCLabel lbPasswordTitle;
    protected RCTextEdit txtPassword;
    protected Button btLogin;
    protected LinkButton lnkbtForgotenPassword;
    protected HtmlTable tblLogin;
    protected View viewLoginB2B;
    protected RCLabel lbBranchesTitleForgotten;
    protected RCComboBox comboBranchesForgotten;
    protected HtmlTableRow trBranchesForgotten;
    protected RCLabel lbForgottenUserNameTitle;
    protected RCTextEdit txtForgottenUserName;
    protected Button btFindForgottenUser;
    protected LinkButton lnkbtBackToLogin;
    protected HtmlTable Table1;
    protected Panel pnlSearchForgottenUser;
    protected RCLabel lbFoundUserNameTitle;
    protected RCLabel lbFoundUserName;
    protected RCLabel lbHintQuestionTitle;
    protected Label lbHintQuestion;
    protected RCLabel lblHintAnswerTitle;
    protected RCTextEdit txtHintAnswer;
    protected Button btSendHintAnswer;
    protected LinkButton lnkbtBackToSearchUser;
    protected Panel pnlFoundUser;
    protected View viewForgottenPassword;
    /// <summary>
    /// Child control that changes the password; it reports back through OnPasswordChanged with the
    /// result and how the user was authenticated.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_b2b_login_b2bchangepassword_ascx ucChangePassword;
    protected LinkButton lnkbtBackToEnterHint;
    protected View viewChangePassword;
    /// <summary>
    /// Child control that shows the contract; it reports back through OnContractApproved with
    /// whether the user accepted.
    /// </summary>
    protected ASP.customization_quataza_b2b_controls_weberb2bcontract_ascx ucContract;
    protected LinkButton lnkbtBackToLogin2;
    protected View viewApproveContract;
    protected MultiView mvLogin;
    protected UpdatePanel UPB2BLogin;

    /// <summary>
    /// Backing delegate for OnLoginResultOK; it is invoked in one place only, the direct successful
    /// path of B2BLogin_Click.
    /// </summary>
    private LoginOkEventHandler fOnLoginResultOK;
    /// <summary>
    /// Cache for the Branches property; it is not in ViewState, so every request loads the branch
    /// list again on first use.
    /// </summary>
    private NameValueCollection fBranches = null;
    /// <summary>
    /// Holds either the cookie created during this request or the one read from the request, so
    /// reads after CreateLoginCookie see the new values.
    /// </summary>
    private HttpCookie fActiveCookie = null;

    /// <summary>
    /// These five resources are resolved together in InitializeControl, and their texts are matched
    /// to properties by list position.
    /// </summary>
    private readonly LanguageResource TEXT_INVALID_USER  = new LanguageResource(44, 1537);
    private readonly LanguageResource TEXT_INVALID_HINTANSWER = new LanguageResource(44, 1538);
    private readonly LanguageResource TEXT_PASSWORD_NEVER_CHANGED = new LanguageResource(44, 1539);
    private readonly LanguageResource TEXT_INTERNALUSER_CHANGEPASSWORD_RCLOGIN = new LanguageResource(44, 1540);
    private readonly LanguageResource TEXT_INTERNALUSER_FORGOT_PASSWORD = new LanguageResource(44, 1541);

    #region Properties

    /// <summary>
    /// Chooses which branch combo GetSelectedBranchCode reads; ChangePassword has no combo of its
    /// own and therefore gets the default branch.
    /// </summary>
    public enum B2BLoginOperationTypes
    {
        Login = 0,
        ForgottenPassword = 1,
        ChangePassword = 2
    }

    /// <summary>
    /// Derived from the login ID by GetLoginType: text on both sides of an '@' means Customer,
    /// anything else means Internal.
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
    
    /// <summary>
    /// Kept in ViewState and written into every LogonDetail and handed to the child controls, so it
    /// must be set before the user logs in.
    /// </summary>
    public Dorlevel.Localization.DorlevelLanguageType LanguageType
    {
        get { return ViewState.GetValue<Dorlevel.Localization.DorlevelLanguageType>("LanguageType"); }
        set { ViewState["LanguageType"] = value; }
    }

    /// <summary>
    /// Company or database name passed to every UIObject call and set as DBName on both child
    /// controls.
    /// </summary>
    public string Company
    {
        get { return ViewState.GetValue<string>("Company"); }
        set { ViewState["Company"] = value; }
    }

    /// <summary>
    /// Reads -1 when nothing has been stored under this key.
    /// </summary>
    private short UserID
    {
        get { return ViewState.GetValue<short>("UserID", -1); }
        set { ViewState["UserID"] = value; }
    }

    /// <summary>
    /// Filter passed with Company to GetBranches to build the branch list.
    /// </summary>
    public short[] BranchCodes
    {
        get { return ViewState.GetValue<short[]>("BranchCodes"); }
        set { ViewState["BranchCodes"] = value; }
    }

    /// <summary>
    /// Keys are branch codes as text and values are branch names; every member that uses them goes
    /// through this getter.
    /// </summary>
    private NameValueCollection Branches
    {
        get
        {
            if (fBranches.NotAssigned()) fBranches = UIObject.GetBranches(Company, BranchCodes);
            // Throws when the lookup gives null or an empty list, so IsMultipleBrach and
            // DefaultBranchCode never run against an empty list.
            RCCoreLib.RaiseErrByCondition(fBranches.NotAssigned() || fBranches.Count == 0, "The branch codes in web.config file are not valid. Some branches can be passive or deleted.");
            return fBranches;
        }
    }

    private Boolean IsMultipleBrach
    {
        get { return Branches.Count > 1; }
    }

    /// <summary>
    /// The first key must parse as a short; for example a first key "3" gives branch 3, and a
    /// non-numeric key throws here.
    /// </summary>
    private short DefaultBranchCode
    {
        get { return short.Parse(Branches.GetKey(0)); }
    }

    #region Temp values

    /// <summary>
    /// Set only when a login stops for contract approval or a forced password change. The event
    /// handlers read it on a later postback, so the object must be serializable for ViewState.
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

    #endregion

    #region WarningParams

    /// <summary>
    /// Warning texts are resolved in InitializeControl and kept in ViewState so the click handlers
    /// on later postbacks can show them.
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
    #endregion

    #region Cookie Details

    /// <summary>
    /// The application id is part of the name, so different applications on one host keep separate
    /// remembered logins.
    /// </summary>
    private string B2BLoginCookieName
    {
        get { return "B2B20Login_" + RCWEBCoreLib.RCWebApplication.ApplicationId.ToString(); }
    }

    private void CreateLoginCookie(string branchId, string loginId)
    {
        fActiveCookie = new HttpCookie(B2BLoginCookieName);
        fActiveCookie.Expires = DateTime.Now.AddDays(5);
        fActiveCookie["B2BBranchCode"] = branchId;
        fActiveCookie["B2BEDorlevelLoginID"] = loginId;
        Response.Cookies.Add(fActiveCookie);
    }

    /// <summary>
    /// Lazily takes the request cookie; it stays null when the browser sent none.
    /// </summary>
    private HttpCookie B2BLoginCookie
    {
        get
        {
            if (fActiveCookie.NotAssigned()) fActiveCookie = Request.Cookies[B2BLoginCookieName];
            return fActiveCookie;
        }
    }

    /// <summary>
    /// Returns an empty string when there is no cookie or it has no subkeys, so a first visit gets
    /// an empty login box and the first branch.
    /// </summary>
    private string GetCookieValue(string Key)
    {
        if (B2BLoginCookie.Assigned() && B2BLoginCookie.HasKeys) return B2BLoginCookie[Key];
        return String.Empty;
    }
    #endregion

    /// <summary>
    /// Not raised when the login finishes after contract approval or a password change; those paths
    /// redirect without notifying subscribers.
    /// </summary>
    public event LoginOkEventHandler OnLoginResultOK
    {
        add
        {
            this.fOnLoginResultOK += value;
        }
        remove
        {
            this.fOnLoginResultOK -= value;
        }
    }
    #endregion

    /// <summary>
    /// Prefills the login ID from the cookie and loads the five warning texts in one resource call.
    /// </summary>
    private void InitializeControl()
    {
        String UserName = GetCookieValue("B2BEDorlevelLoginID");
        txtLoginID.Text = UserName;

        List<LanguageResource> langResList = new List<LanguageResource>();
        langResList.Add(TEXT_INTERNALUSER_CHANGEPASSWORD_RCLOGIN);
        langResList.Add(TEXT_INTERNALUSER_FORGOT_PASSWORD);
        langResList.Add(TEXT_INVALID_HINTANSWER);
        langResList.Add(TEXT_INVALID_USER);
        langResList.Add(TEXT_PASSWORD_NEVER_CHANGED);
        
        // The returned array follows the list order above: index 0 is the internal-user
        // change-password text, 1 forgotten password, 2 invalid hint answer, 3 invalid user, 4
        // password never changed; reordering either side swaps the warnings.
        string[] texts = LanguageContext.GetResources(LogonDetail, langResList);

        WarningCanNotChangeInternalUserPass = texts[0];
        WarningCanNotUseForgottenPassword = texts[1];
        WarningInvalidHintAnswer = texts[2];
        WarningInvalidUser = texts[3];
        WarningPasswordNeverChanged = texts[4];
    }

    /// <summary>
    /// The local variables are found by id and hide the fields of the same names; the branch rows
    /// show only when there is more than one branch.
    /// </summary>
    private void DrawLoginScreen()
    {
        HtmlTableRow trBranches = (HtmlTableRow)FastFindControl("trBranches");
        HtmlTableRow trBranchesForgotten = (HtmlTableRow)FastFindControl("trBranchesForgotten");

        trBranches.Visible = IsMultipleBrach;
        trBranchesForgotten.Visible = IsMultipleBrach;
    }

    /// <summary>
    /// Runs on every load because ASP.NET does not keep ListItem attributes in ViewState, so the
    /// Title tooltips set when the items were built are lost after a postback.
    /// </summary>
    private void InitializeBranchComboToolTip(RCComboBox combo)
    {
        if (combo.Assigned())
        {
            foreach (ListItem item in combo.Items)
                item.Attributes.Add("Title", item.Text);
        }
    }
    
    /// <summary>
    /// Rebuilds the items from Branches, then on the first request only selects the branch
    /// remembered in the cookie.
    /// </summary>
    private void InitializeBranchCombo(RCComboBox combo)
    {
        if (Branches.Assigned())
        {
            combo.Items.Clear();
            for (int i = 0; i < Branches.Count; i++)
            {
                // Shows "code-name" and posts the code; for example key "12" with name "Main"
                // shows "12-Main" with value "12".
                ListItem item = new ListItem(Branches.GetKey(i) + "-" + Branches.Get(i), Branches.GetKey(i));
                item.Attributes.Add("Title", item.Text);
                combo.Items.Add(item);
            }
        }

        if (!IsPostBack)
        {
            string BranchCode = GetCookieValue("B2BBranchCode");

            // FindByValue gives null for an unknown or empty cookie value, IndexOf then gives -1,
            // and the first branch is selected.
            int index = combo.Items.IndexOf(combo.Items.FindByValue(BranchCode));
            combo.SelectedIndex = index > -1 ? index : 0;
        }
    }

    /// <summary>
    /// With a single branch, or for ChangePassword where no combo is picked, the default (first)
    /// branch is returned.
    /// </summary>
    private short GetSelectedBranchCode(B2BLoginOperationTypes operationType)
    {
        RCComboBox combo = null;
        if (IsMultipleBrach)
        {
            if (operationType == B2BLoginOperationTypes.Login) combo = comboBranches;
            else if (operationType == B2BLoginOperationTypes.ForgottenPassword) combo = comboBranchesForgotten;

            // Falls back to the default branch when the combo has no selection.
            if (combo.Assigned() && combo.SelectedItem.Assigned()) return short.Parse(combo.SelectedItem.Value);
        }
        return DefaultBranchCode;
    }
    
    /// <summary>
    /// The branch combos are filled only when there is more than one branch; Branches throws here
    /// if none are configured.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        InitializeControl();

        if (IsMultipleBrach)
        {
            InitializeBranchCombo(comboBranches);
            InitializeBranchCombo(comboBranchesForgotten);
        }
    }

    /// <summary>
    /// Turns off browser and server caching so the login form is not shown again from the cache or
    /// history.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // Set the browsers cache object
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        Response.Cache.SetAllowResponseInBrowserHistory(false);
        Response.Cache.SetExpires(DateTime.Now.AddDays(-1));
        Response.Cache.SetNoServerCaching();
        Response.Cache.SetNoStore();

        base.DoFormLoad(sender, e);

        InitializeBranchComboToolTip(comboBranches);
        InitializeBranchComboToolTip(comboBranchesForgotten);
        
        DrawLoginScreen();
        // The child control events are attached on every load because delegate subscriptions are
        // not kept between requests; they must be attached before the postback events run.
        ucChangePassword.OnPasswordChanged += new NUserControls_NPTemelSet_B2B_Login_B2BChangePassword.B2BPasswordChangedHandler(ucChangePassword_OnPasswordChanged);
        ucContract.OnContractApproved += new QuatazaB2BContract.QuatazaB2BContractApprovedHandler(ucContract_OnContractApproved);
    }

    /// <summary>
    /// Finishes a login that B2BLogin_Click paused for the contract; the user name, branch and
    /// customer code come from the Temp values saved then.
    /// </summary>
    void ucContract_OnContractApproved(bool changed)
    {
        if (changed)
        {
            // Login işlemlerinin yapılabilmesi için cookie eklenir

            LogonDetail logonDetail = DoAuthentication(true, TempLoginInfo, TempLogonDetail.UserName, Company, Convert.ToInt16(TempLogonDetail.PackageSegmentValue), TempCustomerCode, LanguageType);

            // If authentication fails, nothing is shown and the contract view stays active.
            if (logonDetail.Assigned())
            {
                // Rebuilds the typed login ID for the cookie; for example user "ali" with customer
                // "C01" gives "ali@C01", and an empty customer code gives just "ali".
                string loginID = TempCustomerCode == string.Empty ? TempLogonDetail.UserName : TempLogonDetail.UserName + "@" + TempCustomerCode;

                CreateLoginCookie(Convert.ToString(TempLogonDetail.PackageSegmentValue), loginID);
                FormsAuthentication.RedirectFromLoginPage(logonDetail.UserName, false);
            }
        }
        else ShowLoginDisplay();
    }

    /// <summary>
    /// On success after a forced change at login, the login continues; after the hint-question
    /// route, the user is sent to the login URL to sign in with the new password. Every other
    /// outcome ends in the alert at the bottom.
    /// </summary>
    void ucChangePassword_OnPasswordChanged(ChangePasswordInfoDAL result, global::NUserControls_NPTemelSet_B2B_Login_B2BChangePassword.AuthenticationType userType)
    {
        if (result.Result == PasswordChangeResult.OK)
        {
            if (userType == global::NUserControls_NPTemelSet_B2B_Login_B2BChangePassword.AuthenticationType.Password)
            {
                // The login box still holds the ID typed in B2BLogin_Click, so the login type is
                // worked out again from it.
                string userName = txtLoginID.Text;
                B2BLoginTypes loginType = GetLoginType(userName);

                // A customer who has not accepted the contract is sent to the contract view, and
                // control then reaches the alert at the bottom with the change-password message.
                if (loginType == B2BLoginTypes.Customer && !ucContract.DoCheckContractApprovalStatus(TempLoginInfo.UserId))
                {
                    ShowApproveContractDisplay(Company, GetSelectedBranchCode(B2BLoginOperationTypes.Login), TempLogonDetail.UserName, TempLoginInfo.UserId, TempLoginInfo.GroupId, LanguageType);
                }
                else
                {
                    LogonDetail logonDetail = DoAuthentication(true, TempLoginInfo, TempLogonDetail.UserName, Company, Convert.ToInt16(TempLogonDetail.PackageSegmentValue), TempCustomerCode, LanguageType);
                    if (logonDetail.Assigned())
                    {
                        string loginID = TempCustomerCode == string.Empty ? TempLogonDetail.UserName : TempLogonDetail.UserName + "@" + TempCustomerCode;

                        CreateLoginCookie(Convert.ToString(TempLogonDetail.PackageSegmentValue), loginID);
                        FormsAuthentication.RedirectFromLoginPage(logonDetail.UserName, false);
                        return;
                    }
                }
            }
            else
            {
                // Only the hint-question route reaches this branch.
                Response.Redirect(FormsAuthentication.LoginUrl);
                return;
            }
        }

        // Also reached when authentication returns null or the contract view is shown.
        ShowWarning(result.ChangePasswordMessage);
    }

    /// <summary>
    /// Registers the manual label, button and link texts and tooltips before the base call.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        LangBag.AddControlPropRes(lbHintQuestionTitle, new LanguageResource(44, 1451), "Text");
        LangBag.AddControlPropRes(lblHintAnswerTitle, new LanguageResource(44, 1452), "Text");
        LangBag.AddControlPropRes(txtHintAnswer, new LanguageResource(44, 1452), "ToolTip");
        LangBag.AddControlPropRes(btFindForgottenUser, new LanguageResource(344), "Text");
        LangBag.AddControlPropRes(btFindForgottenUser, new LanguageResource(344), "ToolTip");
        LangBag.AddControlPropRes(btSendHintAnswer, new LanguageResource(1466), "Text");
        LangBag.AddControlPropRes(btSendHintAnswer, new LanguageResource(1466), "ToolTip");
        LangBag.AddControlPropRes(btLogin, new LanguageResource(44, 1323), "Text");
        LangBag.AddControlPropRes(btLogin, new LanguageResource(44, 1323), "ToolTip");
        LangBag.AddControlPropRes(lnkbtForgotenPassword, new LanguageResource(44, 1457), "Text");
        LangBag.AddControlPropRes(lnkbtForgotenPassword, new LanguageResource(44, 1457), "ToolTip");

        LangBag.AddControlPropRes(lnkbtBackToEnterHint, new LanguageResource(44, 1321), "Text");
        LangBag.AddControlPropRes(lnkbtBackToLogin, new LanguageResource(44, 1321), "Text");
        LangBag.AddControlPropRes(lnkbtBackToSearchUser, new LanguageResource(44, 1321), "Text");

        LangBag.AddControlPropRes(lnkbtBackToEnterHint, new LanguageResource(2531), "ToolTip");
        LangBag.AddControlPropRes(lnkbtBackToLogin, new LanguageResource(2531), "ToolTip");
        LangBag.AddControlPropRes(lnkbtBackToSearchUser, new LanguageResource(2531), "ToolTip");

        base.DoAddManualLanguageResource(sender, e);
    }

    #region Event-Handler <<<

    /// <summary>
    /// Validates the typed ID, checks the password, then either finishes the login, pauses for
    /// contract approval, forces a customer password change, or shows the login result message.
    /// </summary>
    protected void B2BLogin_Click(object sender, EventArgs e)
    {
        string userName = txtLoginID.Text;
        B2BLoginTypes loginType = GetLoginType(userName);

        string password = txtPassword.Text;
        
        string nUserName = string.Empty;
        string customerCode = string.Empty;

        // Splits "user@customer" so the password check uses only the user part, while ValidateUser
        // below gets the full typed ID.
        ParseLoginID(userName, out nUserName, out customerCode);

        short selectedBranchCode = GetSelectedBranchCode(B2BLoginOperationTypes.Login);

        LogonDetail logonDetail = CreateLogonDetail(nUserName, -1, Company, selectedBranchCode);

        // The logon detail here is built before the user is known, with user id -1.
        if (UIObject.ValidateUser(logonDetail, userName))
        {
            LoginInfoDAL loginStatus = UIObject.CheckLogin(logonDetail, nUserName, password);

            LogonDetail securityLogonDetail = null;

            switch (loginStatus.Result)
            {
                case LoginResult.OK:

                    if (loginType == B2BLoginTypes.Customer && !ucContract.DoCheckContractApprovalStatus(loginStatus.UserId))
                    {
                        // Kontrat sözleşmesi kabul edilmediyse, kontrat edileceği ekran gösterilir
                        TempLoginInfo = loginStatus;
                        // The Temp values are saved so ucContract_OnContractApproved can finish
                        // this login on a later postback.
                        TempLogonDetail = CreateLogonDetail(loginStatus, nUserName, Company, selectedBranchCode, LanguageType);
                        TempCustomerCode = customerCode;

                        ShowApproveContractDisplay(Company, selectedBranchCode, nUserName, loginStatus.UserId, loginStatus.GroupId, LanguageType);
                    }
                    else
                    {
                        securityLogonDetail = DoAuthentication(true, loginStatus, nUserName, Company, selectedBranchCode, customerCode, LanguageType);

                        if (securityLogonDetail.Assigned())
                        {
                            // Remembers the full typed ID, not the parsed user name, so the next
                            // visit prefills exactly what was entered.
                            CreateLoginCookie(selectedBranchCode.ToString(), userName);

                            if (fOnLoginResultOK.Assigned()) fOnLoginResultOK(securityLogonDetail);
                            FormsAuthentication.RedirectFromLoginPage(securityLogonDetail.UserName, false);
                        }
                        else ShowWarning(WarningInvalidUser);
                    }
                    break;

                case LoginResult.ChangePassword:

                    // Internal kullanıcılar Kayıtlı şifreleri ile login olabildikleri için bu kullanıcıların şifre değiştirmesini istemiyoruz.
                    if (loginType == B2BLoginTypes.Customer)
                    {
                        // The Temp values are saved so ucChangePassword_OnPasswordChanged can
                        // continue this login after the new password is set.
                        TempLoginInfo = loginStatus;
                        TempLogonDetail = CreateLogonDetail(loginStatus, nUserName, Company, selectedBranchCode, LanguageType);
                        TempCustomerCode = customerCode;

                        ShowChangePasswordDisplay(false, Company, selectedBranchCode, nUserName, loginStatus.UserId, loginStatus.GroupId, LanguageType);
                        // Hidden because this change came from the login form, not from the
                        // hint-answer step.
                        lnkbtBackToEnterHint.Visible = false;
                        ShowWarning(loginStatus.LoginMessage);
                    }
                    else ShowWarning(WarningCanNotChangeInternalUserPass);

                    break;

                default:
                    // Every other login result shows the message supplied with that result.
                    ShowWarning(loginStatus.LoginMessage);
                    break;
            }
        }
        else ShowWarning(WarningInvalidUser);
    }

    protected void B2BForgotPassword_Click(object sender, EventArgs e)
    {
        ShowSearchUserDisplay();
    }

    /// <summary>
    /// Looks up the user and shows their hint question; an internal ID is refused before any
    /// lookup.
    /// </summary>
    protected void B2BSearchUser_Click(object sender, EventArgs e)
    {
        string userName = txtForgottenUserName.Text;
        B2BLoginTypes loginType = GetLoginType(userName);

        if (loginType == B2BLoginTypes.Internal) { ShowWarning(WarningCanNotUseForgottenPassword); return; }

        string nUserName = string.Empty;
        string customerCode = string.Empty;

        ParseLoginID(userName, out nUserName, out customerCode);
        LogonDetail logonDetail = CreateLogonDetail(nUserName, -1, Company, GetSelectedBranchCode(B2BLoginOperationTypes.ForgottenPassword));

        if (UIObject.ValidateUser(logonDetail, userName))
        {
            B2BUDAL b2bUInfo = UIObject.GetB2BUserInfo(logonDetail, nUserName);
            // A user with no stored hint question gets the "password never changed" warning.
            if (b2bUInfo.NotAssigned() || b2bUInfo.HintQuestion.NotAssigned())
            {
                ShowWarning(WarningPasswordNeverChanged); return;
            }
            else
            {
                // The label keeps the typed ID across the postback, and
                // B2BValidateHintAnswer_Click reads the user back from it.
                lbFoundUserName.Text = userName;
                lbHintQuestion.Text = b2bUInfo.HintQuestion;
                ShowHintUserDisplay();
            }
        }
        else ShowWarning(WarningInvalidUser);
    }

    /// <summary>
    /// Fetches the user again, compares the answer as an exact case-sensitive string, and on a
    /// match opens the change-password view with group -1.
    /// </summary>
    protected void B2BValidateHintAnswer_Click(object sender, EventArgs e)
    {
        string userName = lbFoundUserName.Text;
        string nUserName = string.Empty;
        string customerCode = string.Empty;

        ParseLoginID(userName, out nUserName, out customerCode);
        short selectedBranchCode = GetSelectedBranchCode(B2BLoginOperationTypes.ForgottenPassword);
        LogonDetail logonDetail = CreateLogonDetail(nUserName, -1, Company, selectedBranchCode);

        // The branch used here comes from the forgotten-password combo, as in the search step.
        B2BUDAL b2bUInfo = UIObject.GetB2BUserInfo(logonDetail, nUserName);

        if (b2bUInfo.HintAnswer != txtHintAnswer.Text)
        {
            ShowWarning(WarningInvalidHintAnswer); return;
        }
        else if (b2bUInfo.Assigned()) ShowChangePasswordDisplay(true, Company, selectedBranchCode, nUserName, b2bUInfo.UserId, -1, LanguageType);
    }

    protected void B2BBackToLogin_Click(object sender, EventArgs e)
    {
        ShowLoginDisplay();
    }

    protected void B2BBackToSearchUser_Click(object sender, EventArgs e)
    {
        ShowSearchUserDisplay();
    }

    protected void B2BBackToEnterHint_Click(object sender, EventArgs e)
    {
        ShowHintUserDisplay();
    }

    #endregion

    #region Show Methods <<<
    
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

    private void ShowLoginDisplay()
    {
        mvLogin.SetActiveView(viewLoginB2B);
    }

    /// <summary>
    /// Passes the login context to the contract control and resets its checkbox and approve button,
    /// so the user must tick again each time it is shown.
    /// </summary>
    private void ShowApproveContractDisplay(string company, short branchCode, string userName, int userId, int groupId, DorlevelLanguageType langType)
    {
        ucContract.DBName = company;
        ucContract.BrachCode = branchCode;
        ucContract.UserName = userName;
        ucContract.UserId = userId;
        ucContract.GroupId = groupId;
        ucContract.LanguageType = langType;
        ((CheckBox)ucContract.FindControl("chkAppCont")).Checked = false;
        ((Button)ucContract.FindControl("btnApproveContract")).Enabled = false;

        mvLogin.SetActiveView(viewApproveContract);
    }

    /// <summary>
    /// The authentication type given to the child decides what ucChangePassword_OnPasswordChanged
    /// does after a successful change.
    /// </summary>
    private void ShowChangePasswordDisplay(bool isPassedByHintAnswer, string company, short branchCode, string userName, int userId, int groupId, DorlevelLanguageType langType)
    {
        ucChangePassword.DBName = company;
        ucChangePassword.BrachCode = branchCode;
        ucChangePassword.UserName = userName;
        ucChangePassword.UserId = userId;
        ucChangePassword.GroupId = groupId;
        ucChangePassword.LanguageType = langType;

        if (isPassedByHintAnswer) ucChangePassword.CurrentUserAuthenticationType = global::NUserControls_NPTemelSet_B2B_Login_B2BChangePassword.AuthenticationType.HintQuestion;
        else ucChangePassword.CurrentUserAuthenticationType = global::NUserControls_NPTemelSet_B2B_Login_B2BChangePassword.AuthenticationType.Password;

        mvLogin.SetActiveView(viewChangePassword); 
    }
    
    /// <summary>
    /// Shows the text as a browser alert after the partial or full postback.
    /// </summary>
    private void ShowWarning(string info)
    {
        // Escapes the text for a single-quoted JavaScript string. Backslashes come first so the
        // ones added later are not doubled, and '<' becomes \x3C so the text cannot close the
        // script block. For example, "It's" becomes "It\'s".
        string safeInfo = (info ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n").Replace("<", "\\x3C");
        // A fixed key means only the first warning registered in a request is emitted.
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "B2BLoginWarning", "alert('" + safeInfo + "');", true);
    }

    #endregion

    #region Helper Methods <<<
    
    /// <summary>
    /// Returns null when the Membership provider rejects the credentials; otherwise returns the
    /// full logon detail, after putting it in the session.
    /// </summary>
    private LogonDetail DoAuthentication(Boolean clearSession, LoginInfoDAL loginInfo, string userName, string company, short branchCode, string customerCode, DorlevelLanguageType langType)
    {
        LogonDetail securityDetail = null;

        // The login result is serialized, UTF-8 encoded and Base64 encoded, then passed as the
        // user name with an empty password.
        if (Membership.ValidateUser(Convert.ToBase64String(Encoding.UTF8.GetBytes(Dorlevel.Core.Serialization.RCSerialization.SerializeObject(loginInfo.Result))), string.Empty))
        {
            securityDetail = CreateLogonDetail(loginInfo, userName, company, branchCode, langType);
            // The customer code is empty for internal users.
            securityDetail.Session.AddCustomParam("B2BUserCustomerCodeParamKey", customerCode);
            securityDetail.Session.AddCustomParam("B2BUserCustomerLimitParamKey", loginInfo.IsUnLimitedIntUser.ToString());

            AddUserToSession(clearSession, securityDetail);
        }
        return securityDetail;
    }

    /// <summary>
    /// Every caller in this control passes true, so the session entries are cleared before the new
    /// logon detail is added.
    /// </summary>
    private void AddUserToSession(Boolean clearSession, LogonDetail logonDetail)
    {
        if (clearSession) SLP.Clear();
        SLP.Add(logonDetail);
    }
    
    /// <summary>
    /// Builds the detail for a checked login, with the real user id, admin flag and group id from
    /// the login result.
    /// </summary>
    private LogonDetail CreateLogonDetail(LoginInfoDAL loginInfo, string userName, string company, short branchCode, DorlevelLanguageType langType)
    {
        LogonDetail logonDetail = new LogonDetail(RCWEBCoreLib.RCWebApplication.ApplicationId, PackageType.TEMELSET, company, userName, loginInfo.UserId, loginInfo.IsAdminUser);

        logonDetail.UserGrpId = loginInfo.GroupId;
        logonDetail.PackageSegmentValue = branchCode;
        logonDetail.Session.Language = langType;
        logonDetail.Session.RightToLeft = false;

        return logonDetail;
    }

    /// <summary>
    /// Builds the detail used before login for validation and lookups: group -1, admin flag true,
    /// and the caller's user id (-1 at every call here).
    /// </summary>
    private LogonDetail CreateLogonDetail(string userName, int userID, string company, short branchCode)
    {
        LogonDetail logonDetail = new LogonDetail(RCWEBCoreLib.RCWebApplication.ApplicationId, PackageType.TEMELSET, company, userName, userID, true);
        logonDetail.UserGrpId = -1;
        logonDetail.PackageSegmentValue = branchCode;
        logonDetail.Session.RightToLeft = false;
        logonDetail.Session.Language = LanguageType;

        return logonDetail;
    }

    /// <summary>
    /// For example, "ali@C01" gives "ali" and "C01", and "a@b@c" gives "a" and "b", dropping "c".
    /// </summary>
    private void ParseLoginID(string loginID, out string userName, out string cutomerCode)
    {
        string[] parts = loginID.Split('@');

        // Login Internal Type
        if (GetLoginType(loginID) == B2BLoginTypes.Internal)
        {
            // Internal IDs keep the whole text with an empty code; without this, "ali" would split
            // into one part and reading the second would throw.
            parts = new string[2];
            parts[0] = loginID;
            parts[1] = "";
        }

        userName = parts[0];
        cutomerCode = parts[1];
    }

    private B2BLoginTypes GetLoginType(string userName)
    {
        // eğer içinde '@' işareti var ise ve '@' den sonra bir alan varsa
        // bu Customer tipinde kullanıcı'dır
        if (userName.Contains("@"))
            if (userName.IndexOf("@") > 0 && (userName.IndexOf("@") < (userName.Length - 1)))
                return B2BLoginTypes.Customer;

        // Diğer durumda ise user tipi internal ödür
        return B2BLoginTypes.Internal;
    }
    #endregion
}
