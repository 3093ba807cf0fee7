/*
 * Login page that collects company, entity, branch, language, user name and password, checks the
 * credentials through base.UIObject, and on success adds a logon detail to SLP and redirects
 * through forms authentication. On a first request FillItems fills the combos and restores earlier
 * choices from a remember cookie that DoFormCreate reads. A company change refills entity and then
 * branch. The master page's OK and Delete buttons both go through CheckLogin; Delete clears the
 * sessions in SLP before adding the new one. A ChangePassword result keeps the login info and
 * delete flag in ViewState so PasswordChanged can finish the login later.
 */
using ASP;
using Dorlevel.DAL.Common;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.POPS.Common;
using Dorlevel.UIService.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using static Dorlevel.WEB.RCWEBCoreLib;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.Localization;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using System.Text;

/// <summary>
/// The page base class is typed with CoreLoginUI and LoginPOPS; base.UIObject serves every lookup
/// list and the credential check.
/// </summary>
[BWFCommonProgram]
[BWFCommonModule]
public class NLogin : RCUIBusinessPage<CoreLoginUI, LoginPOPS>
{
    /// <summary>
    /// Selected language index. As a plain field it is 0 on every request until Master_LangCombo
    /// sets it, so a change only affects GetPageLogonDetail in the request that raised the event.
    /// </summary>
    int FPageLang = 0;
    /// <summary>
    /// Subkey names inside the one remember cookie; CreateLoginCookie writes them and FillItems
    /// reads them back through GetCookieVal.
    /// </summary>
    private const string COOKIE_COMPANY_NAME = "COOKIE_COMPANY_NAME";
    private const string COOKIE_USER_NAME = "COOKIE_USER_NAME";
    private const string COOKIE_LANGUAGE = "COOKIE_LANGUAGE";
    private const string COOKIE_ENTITY = "COOKIE_ENTITY";
    private const string COOKIE_BRANCH = "COOKIE_BRANCH";
    /// <summary>
    /// Request cookie captured in DoFormCreate, only when the browser reports cookie support; while
    /// it is null, GetCookieVal returns empty strings.
    /// </summary>
    HttpCookie fActiveCookie = null;

    protected LanguageBagExtender FLBE;
    /// <summary>
    /// The entity and branch controls are not looked up in AssignMasterPageItems; fillEntity and
    /// fillBranch use them directly and hide the rows trEntity and trBranch when a combo holds
    /// fewer than two items.
    /// </summary>
    protected RCLabel rclEntity;
    protected RCComboBox rcCmbEntity;
    protected HtmlTableRow trEntity;
    protected RCLabel rclBranch;
    protected RCComboBox rcCmbBranch;
    protected HtmlTableRow trBranch;
    protected RCComboBox rcCmbCompany;
    protected RCComboBox rcCmbLanguage;
    protected RCTextEdit rcTxtUserName;
    protected RCTextEdit rcTxtPassword;
    protected RCLabel rclLanguage;
    protected RCLabel rclCompany;
    protected RCLabel rclUserName;
    protected RCLabel rclPassword;
    protected RCComboBox rcCmbDeneme;
    protected UpdatePanel RcPnlTop;
    protected RCCheckBox rcChbCookie;
    protected RCImgButton rcOkBtn;
    protected RCImgButton rcDelBtn;

    new protected DefaultProfile Profile
    {
        get { return (DefaultProfile)this.Context.Profile; }
    }

    new protected global_asax ApplicationInstance
    {
        get { return (global_asax)this.Context.ApplicationInstance; }
    }

    new public nmasterpages_login_master Master
    {
        get { return (nmasterpages_login_master)base.Master; }
    }

    /// <summary>
    /// The application id keeps each application's remember cookie apart; an id of 7 gives
    /// "RC20Login_7".
    /// </summary>
    string CORE_LOGIN_COOKIE_NAME
    {
        get { return "RC20Login_" + RCWebApplication.ApplicationId.ToString(); }
    }

    /// <summary>
    /// Kept in ViewState so the result from CheckLogin survives the postbacks of the
    /// change-password step until PasswordChanged reads it.
    /// </summary>
    private LoginInfoDAL LoginInfo
    {
        get { return this.ViewState["LoginInfo"] as LoginInfoDAL; }
        set { this.ViewState["LoginInfo"] = value; }
    }

    private bool DeleteLogin
    {
        // Stored as "1" or "0"; a missing entry reads as false.
        get { return RCCoreLib.Assigned(this.ViewState["DeleteLogin"]) ? this.ViewState["DeleteLogin"].ToString() == "1" : false; }
        set { this.ViewState["DeleteLogin"] = (value ? "1" : "0"); }
    }

    #region Event handlers

    /// <summary>
    /// Normal login: existing SLP sessions are kept and the new one is added.
    /// </summary>
    void Master_OkButton(object sender, EventArgs e)
    {
        CheckLogin(false);
    }

    /// <summary>
    /// Entity is filled first because fillBranch reads the selected entity value.
    /// </summary>
    void Master_CompanyCombo(object sender, EventArgs e)
    {
        fillEntity();
        fillBranch();
        DoSetFocus(rcCmbEntity.ClientID);
    }

    void Master_LangCombo(object sender, EventArgs e)
    {
        FPageLang = rcCmbLanguage.SelectedIndex;
    }

    /// <summary>
    /// Login that clears every SLP session before adding the new one.
    /// </summary>
    void Master_DelButton(object sender, EventArgs e)
    {
        CheckLogin(true);
    }
    #endregion

    private void PasswordChanged()
    {
        // The saved result is still ChangePassword. It is switched to OK before
        // validating, and GetPageLogonDetail then stops building from the saved info.
        LoginInfo.Result = LoginResult.OK;
        // The delete flag saved with the first attempt is reused, so the choice made then still
        // applies.
        this.ValidateUser(DeleteLogin, LoginInfo);
    }

    /// <summary>
    /// Subscriptions do not persist across requests, so the handler is attached on every load.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        ((NMasterPages_Login)this.Master).OnPasswordChange += new OnPasswordChange(PasswordChanged);
    }

    /// <summary>
    /// Returns an empty string when no cookie was read or the cookie has no subkeys.
    /// </summary>
    private string GetCookieVal(string key)
    {
        if (RCCoreLib.Assigned(fActiveCookie) && fActiveCookie.HasKeys)
            return fActiveCookie[key];
        else
            return string.Empty;
    }

    /// <summary>
    /// Uses the page SetFocus on the first request and ScriptManager.SetFocus on postbacks.
    /// </summary>
    private void DoSetFocus(string clientID)
    {
        if (!this.IsPostBack)
            SetFocus(clientID);
        else
            this.ScriptManager.SetFocus(clientID);
    }

    /// <summary>
    /// Both values go to ViewState for PasswordChanged.
    /// </summary>
    private void SaveLoginInfo(LoginInfoDAL LoginInfo, bool DelLogin)
    {
        this.LoginInfo = LoginInfo;
        this.DeleteLogin = DelLogin;
    }

    private void CheckLogin(bool DelLogin)
    {
        // Reset before the check, which runs with a temporary logon detail built from the form.
        base.LogonDetailId = -1;
        LoginInfoDAL loginInfo = base.UIObject.CheckLogin(this.PrepareTemporaryLogonDetail(), rcTxtUserName.Text, rcTxtPassword.Text);
        switch (loginInfo.Result)
        {
            case LoginResult.OK:
                // When SLP already holds sessions the membership check is skipped and the logon
                // goes ahead directly.
                if (SLP.Count > 0)
                    this.PrepareLogonAndCookie(DelLogin, loginInfo);
                else
                    this.ValidateUser(DelLogin, loginInfo);
                break;
            case LoginResult.ChangePassword:
                SaveLoginInfo(loginInfo, DelLogin);
                // The message is JavaScript-encoded so quotes or line breaks in it cannot end the
                // alert string.
                ScriptManager.RegisterStartupScript(Master.LoginPanel, typeof(Panel), "Error", "alert('" + JsStringEncode(loginInfo.LoginMessage) + "');", true);
                Master.ChangePassword();

                break;
            default:
                ScriptManager.RegisterStartupScript(Master.LoginPanel, typeof(Panel), "Error", "alert('" + JsStringEncode(loginInfo.LoginMessage) + "');", true);
                // A failed delete-mode attempt while sessions exist signs the user out and empties
                // SLP.
                if (DelLogin && SLP.Count > 0)
                {//DELETE LOGIN YAPILMIÞ VE BAÞKA KULLANICI OTURUMU VARSA Ç. YAP.
                    FormsAuthentication.SignOut();
                    SLP.Clear();
                }
                break;
        }
    }

    private static string JsStringEncode(string value)
    {
        if (string.IsNullOrEmpty(value))
            return string.Empty;
        StringBuilder sb = new StringBuilder(value.Length);
        foreach (char c in value)
        {
            switch (c)
            {
                case '\\': sb.Append("\\\\"); break;
                case '\'': sb.Append("\\'"); break;
                case '"': sb.Append("\\\""); break;
                case '\n': sb.Append("\\n"); break;
                case '\r': sb.Append("\\r"); break;
                default:
                    if (c < 0x20 || c == '<' || c == '>' || c == '&' || c == '\u2028' || c == '\u2029')
                        sb.AppendFormat("\\u{0:x4}", (int)c);
                    else
                        sb.Append(c);
                    break;
            }
        }
        return sb.ToString();
    }

    /// <summary>
    /// The configured membership provider receives the Base64 of the UTF-8 serialized Result as
    /// user name and an empty password. Only a true result continues; on false nothing is shown.
    /// </summary>
    private void ValidateUser(bool DelLogin, LoginInfoDAL LoginInfo)
    {
        if (Membership.ValidateUser(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(RCSerialization.SerializeObject(LoginInfo.Result))), string.Empty))
        {
            this.PrepareLogonAndCookie(DelLogin, LoginInfo);
        }
    }

    /// <summary>
    /// Builds the real logon detail and, in delete mode, clears SLP before adding it.
    /// </summary>
    private void PrepareLogonAndCookie(bool DelLogin, LoginInfoDAL LoginInfo)
    {
        LogonDetail newLogonDetail = this.PrepareRealLogonDetail(LoginInfo);
        if (DelLogin)
            SLP.Clear();
        SLP.Add(newLogonDetail);

        // A checked box rewrites the remember cookie; otherwise the cookie is sent with
        // yesterday's expiry so the browser drops it.
        if (rcChbCookie.Checked)
            this.CreateLoginCookie();
        else
            Response.Cookies[CORE_LOGIN_COOKIE_NAME].Expires = System.DateTime.Now.AddDays(-1);

        // The false argument makes the forms authentication cookie non-persistent.
        FormsAuthentication.RedirectFromLoginPage(newLogonDetail.UserName, false);
    }

    /// <summary>
    /// Combines form values with the user id, admin flag and group id from the login result.
    /// </summary>
    private LogonDetail PrepareRealLogonDetail(LoginInfoDAL LoginResult)
    {
        LogonDetail rLoginDetail = new LogonDetail(RCWebApplication.ApplicationId, PackageType.TEMELSET, rcCmbCompany.SelectedItem.Value, rcTxtUserName.Text,
                                                   LoginResult.UserId, LoginResult.IsAdminUser);
        rLoginDetail.UserGrpId = LoginResult.GroupId;
        // Convert.ToInt32 throws FormatException on a non-numeric branch value.
        rLoginDetail.PackageSegmentValue = System.Convert.ToInt32(rcCmbBranch.SelectedItem.Value); //ÞUBE.
        // The index becomes a numeric string that Enum.Parse accepts; index 1 gives the member
        // whose value is 1.
        rLoginDetail.Session.Language = (DorlevelLanguageType)Enum.Parse(typeof(DorlevelLanguageType), rcCmbLanguage.SelectedIndex.ToString());
        rLoginDetail.Session.RightToLeft = false;
        return rLoginDetail;
    }

    /// <summary>
    /// Used only for the credential check: the group is -1, the culture is English and no language
    /// is set.
    /// </summary>
    private LogonDetail PrepareTemporaryLogonDetail()
    {
        LogonDetail rLoginDetail = new LogonDetail(RCWebApplication.ApplicationId, PackageType.TEMELSET, rcCmbCompany.SelectedItem.Value, rcTxtUserName.Text,
                                                    5, false);
        rLoginDetail.UserGrpId = -1;
        rLoginDetail.PackageSegmentValue = System.Convert.ToInt32(rcCmbBranch.SelectedItem.Value);
        rLoginDetail.Session.RightToLeft = false;
        rLoginDetail.Session.Culture = DorlevelCultureType.English;
        return rLoginDetail;
    }

    /// <summary>
    /// Expires five days from now and stores company, user name, language index, entity and branch,
    /// but not the password.
    /// </summary>
    private void CreateLoginCookie()
    {
        HttpCookie l_objCookie = new HttpCookie(CORE_LOGIN_COOKIE_NAME);
        l_objCookie.Expires = System.DateTime.Now.AddDays(5);
        l_objCookie[COOKIE_COMPANY_NAME] = rcCmbCompany.SelectedItem.Value;
        l_objCookie[COOKIE_USER_NAME] = rcTxtUserName.Text;
        l_objCookie[COOKIE_LANGUAGE] = rcCmbLanguage.SelectedIndex.ToString();
        l_objCookie[COOKIE_ENTITY] = rcCmbEntity.SelectedItem.Value;
        l_objCookie[COOKIE_BRANCH] = rcCmbBranch.SelectedItem.Value;
        Response.Cookies.Add(l_objCookie);
    }

    /// <summary>
    /// Registers localized tooltip or text resources for each login control on top of the base
    /// resources.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        FLBE.AddControlPropRes(this.rcCmbBranch, new LanguageResource(100, 643), "ToolTip");
        FLBE.AddControlPropRes(this.rcCmbEntity, new LanguageResource(100, 873), "ToolTip");
        FLBE.AddControlPropRes(this.rcOkBtn, new LanguageResource(100, 1143), "Text");
        FLBE.AddControlPropRes(this.rcOkBtn, new LanguageResource(100, 1144), "ToolTip");
        FLBE.AddControlPropRes(this.rcDelBtn, new LanguageResource(100, 1141), "Text");
        FLBE.AddControlPropRes(this.rcDelBtn, new LanguageResource(100, 1142), "ToolTip");
        FLBE.AddControlPropRes(this.rcTxtPassword, new LanguageResource(100, 642), "ToolTip");
        FLBE.AddControlPropRes(this.rcTxtUserName, new LanguageResource(100, 641), "ToolTip");
        FLBE.AddControlPropRes(this.rcCmbCompany, new LanguageResource(100, 619), "ToolTip");
        FLBE.AddControlPropRes(this.rcCmbLanguage, new LanguageResource(100, 640), "ToolTip");
        FLBE.AddControlPropRes(this.rcChbCookie, new LanguageResource(100, 1145), "Text");
    }

    /// <summary>
    /// While the saved result is ChangePassword, the real detail is rebuilt from the saved info;
    /// otherwise a placeholder detail is built from the current form.
    /// </summary>
    protected override LogonDetail GetPageLogonDetail()
    {
        if (RCCoreLib.Assigned(LoginInfo) && LoginInfo.Result == LoginResult.ChangePassword)
            return PrepareRealLogonDetail(LoginInfo);
        else
        {
            // With no selected company, or an empty value, the company falls back to "xx".
            LogonDetail rLoginDetail = new LogonDetail(RCWebApplication.ApplicationId, PackageType.TEMELSET, (RCCoreLib.Assigned(rcCmbCompany.SelectedItem) && rcCmbCompany.SelectedItem.Value != string.Empty) ? rcCmbCompany.SelectedItem.Value : "xx",
                                                        "DORLEVEL", -1, true);
            rLoginDetail.UserGrpId = -1;
            // An empty branch value gives 0.
            rLoginDetail.PackageSegmentValue = (rcCmbBranch.SelectedValue != string.Empty) ? System.Convert.ToInt32(rcCmbBranch.SelectedValue) : 0;
            rLoginDetail.Session.Culture = (DorlevelCultureType)((RCCoreLib.Assigned(rcCmbLanguage.SelectedItem)) ? Convert.ToInt16(rcCmbLanguage.SelectedValue) : 0);
            // Example: language value "2" gives culture 2 and RightToLeft true; with no selected
            // language the culture is 0 and RightToLeft is false.
            rLoginDetail.Session.RightToLeft = (RCCoreLib.Assigned(rcCmbLanguage.SelectedItem)) ? rcCmbLanguage.SelectedValue == "2" : false;
            rLoginDetail.Session.Language = (DorlevelLanguageType)Enum.Parse(typeof(DorlevelLanguageType), FPageLang.ToString());
            return rLoginDetail;
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // Controls are looked up before base.OnInit, and the master events are attached after it.
        AssignMasterPageItems();
        base.OnInit(e);
        ((NMasterPages_Login)this.Master).OkButton += new MasterPageButtonClickHandler(Master_OkButton);
        ((NMasterPages_Login)this.Master).CompanyCombo += new MasterPageButtonClickHandler(Master_CompanyCombo);
        ((NMasterPages_Login)this.Master).DelButton += new MasterPageButtonClickHandler(Master_DelButton);
        ((NMasterPages_Login)this.Master).LangCombo += new MasterPageButtonClickHandler(Master_LangCombo);
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    /// <summary>
    /// The as-casts leave a field null when a control is missing or of another type.
    /// </summary>
    protected void AssignMasterPageItems()
    {
        this.rcCmbCompany = base.FastFindControl("rcCmbCompany") as RCComboBox;
        this.rcCmbLanguage = base.FastFindControl("rcCmbLanguage") as RCComboBox;
        this.rcTxtUserName = base.FastFindControl("rcTxtUserName") as RCTextEdit;
        this.rcTxtPassword = base.FastFindControl("rcTxtPassword") as RCTextEdit;
        this.rclLanguage = base.FastFindControl("rclLanguage") as RCLabel;
        this.rclCompany = base.FastFindControl("rclCompany") as RCLabel;
        this.rclUserName = base.FastFindControl("rclUserName") as RCLabel;
        this.rclPassword = base.FastFindControl("rclPassword") as RCLabel;
        this.RcPnlTop = base.FastFindControl("RcPnlTop") as UpdatePanel;
        this.rcChbCookie = base.FastFindControl("rcChbCookie") as RCCheckBox;
        this.rcOkBtn = base.FastFindControl("rcOkBtn") as RCImgButton;
        this.rcDelBtn = base.FastFindControl("rcDelBtn") as RCImgButton;
    }

    /// <summary>
    /// Each item shows "key-name" with the key as value; for example key 01 and name Center give
    /// 01-Center. The Title attribute repeats the text as a tooltip.
    /// </summary>
    protected void fillBranch()
    {
        rcCmbBranch.Items.Clear();
        NameValueCollection branches = base.UIObject.GetBranches(rcCmbCompany.SelectedItem.Value, Convert.ToInt32(rcCmbEntity.SelectedItem.Value));
        for (int i = 0; i < branches.Count; i++)
        {
            ListItem listitem = new ListItem(branches.GetKey(i) + "-" + branches.Get(i), branches.GetKey(i));
            listitem.Attributes.Add("Title", listitem.Text);
            rcCmbBranch.Items.Add(listitem);
        }
        // The branch row shows only when there is more than one branch to choose from.
        trBranch.Visible = rcCmbBranch.Items.Count > 1;
    }

    /// <summary>
    /// The list is not cleared first; it is called only from FillItems on first requests.
    /// </summary>
    protected void fillLanguage()
    {
        NameValueCollection languages = base.UIObject.GetLanguages();
        for (int i = 0; i < languages.Count; i++)
        {
            ListItem listitem = new ListItem(languages.GetKey(i) + "-" + languages.Get(i), languages.GetKey(i));
            listitem.Attributes.Add("Title", listitem.Text);
            rcCmbLanguage.Items.Add(listitem);
        }
        // FPageLang is 0 here on a first request, so the first language is preselected.
        this.rcCmbLanguage.Items[FPageLang].Selected = true;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        // Company items are cleared before the base call; fillCompany fills only an empty list.
        rcCmbCompany.Items.Clear();
        base.DoFormCreate(sender, e);
        if (Request.Browser.Cookies)
            fActiveCookie = Request.Cookies[CORE_LOGIN_COOKIE_NAME];
    }

    protected void fillEntity()
    {
        rcCmbEntity.Items.Clear();
        NameValueCollection entity = base.UIObject.GetEntities(rcCmbCompany.SelectedItem.Value);
        for (int i = 0; i < entity.Count; i++)
        {
            ListItem listitem = new ListItem(entity.GetKey(i) + "-" + entity.Get(i), entity.GetKey(i));
            listitem.Attributes.Add("Title", listitem.Text);
            rcCmbEntity.Items.Add(listitem);
        }
        trEntity.Visible = rcCmbEntity.Items.Count > 1;
    }

    /// <summary>
    /// Returns early when the list already has items; each company string is both text and value.
    /// </summary>
    protected void fillCompany()
    {
        if (!rcCmbCompany.Items.Count.Equals(0))
            return;

        string[] companys = ((LoginUI)base.UIObject).GetCompanies(RCWebApplication.ApplicationId);
        for (int i = 0; i < companys.Length; i++)
        {
            ListItem listitem = new ListItem(companys[i].ToString(), companys[i].ToString());
            listitem.Attributes.Add("Title", listitem.Text);
            rcCmbCompany.Items.Add(listitem);
        }
    }

    /// <summary>
    /// Order matters: language, company, entity, branch, then user name; each later list depends on
    /// the value chosen before it.
    /// </summary>
    protected void FillItems()
    {
        string s_Value = string.Empty;

        fillLanguage();
        s_Value = GetCookieVal(COOKIE_LANGUAGE);
        // A cookie value of "1" selects index 1; without a cookie the default selection stays.
        rcCmbLanguage.SelectedIndex = s_Value != string.Empty ? Convert.ToInt32(s_Value) : rcCmbLanguage.SelectedIndex;

        rcCmbCompany.SelectedValue = "";
        fillCompany();

        // With no companies nothing else is filled.
        if (rcCmbCompany.Items.Count.Equals(0))
            return;

        // A single company is selected at once; otherwise the remembered company is used.
        if (rcCmbCompany.Items.Count.Equals(1))
            s_Value = rcCmbCompany.Items[0].Value;
        else
            s_Value = GetCookieVal(COOKIE_COMPANY_NAME);
        // Stops when the value is not assigned or no company item carries it, leaving entity and
        // branch empty.
        if (RCCoreLib.NotAssigned(s_Value) ||
            (rcCmbCompany.Items.Cast<ListItem>().Where(p => p.Value == s_Value).Count() == 0))
            return;

        rcCmbCompany.SelectedValue = s_Value;

        fillEntity();
        if (trEntity.Visible)
        {
            s_Value = GetCookieVal(COOKIE_ENTITY);
            // Without a remembered entity the first item is selected.
            rcCmbEntity.SelectedValue = s_Value != string.Empty ? s_Value : rcCmbEntity.Items[0].Value;
        }
        fillBranch();
        if (trBranch.Visible)
        {
            s_Value = GetCookieVal(COOKIE_BRANCH);
            // Without a remembered branch the first item is selected.
            rcCmbBranch.SelectedValue = s_Value != string.Empty ? s_Value : rcCmbBranch.Items[0].Value;
        }

        rcTxtUserName.Text = GetCookieVal(COOKIE_USER_NAME);

        // With a remembered user name, focus moves straight to the password box.
        if (RCCoreLib.Assigned(fActiveCookie) && fActiveCookie.HasKeys)
            if (RCCoreLib.Assigned(rcTxtUserName.Text))
                rcTxtPassword.Focus();
    }

    /// <summary>
    /// Only first requests fill the lists; postbacks keep them through view state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
            FillItems();
    }

    /// <summary>
    /// Refills branches for the new entity, then focuses the branch combo when visible and
    /// assigned, else the user name box when it has text.
    /// </summary>
    protected void rcCmbEntity_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillBranch();
        if (rcCmbBranch.Visible)
        {
            if (RCCoreLib.Assigned(rcCmbBranch.Text))
                rcCmbBranch.Focus();
        }
        else
        {
            if (RCCoreLib.Assigned(rcTxtUserName.Text))
                rcTxtUserName.Focus();
        }
    }
}
