/*
 * Runs a login page where the user picks a language, a company and a company detail, then checks a
 * user name and password against the password-check logon record of that detail. On success that
 * record becomes a logon detail in SLP. Every other logon record of the same detail is then
 * checked without a password and added too, and only when all pass is the remembering cookie set
 * or expired and forms authentication redirects. A ChangePassword result is kept in view state so
 * later requests can rebuild the real logon detail in GetPageLogonDetail. OnInit finds the
 * controls, DoFormCreate reads the cookie and fills the combos from UIObject, and DoFormLoad wires
 * the master page's button and combo events.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using System.Data;
using Dorlevel;
using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Localization;
using Dorlevel.Packages;
using Dorlevel.POPS.Common;
using Dorlevel.UIService.Common;
using Dorlevel.WEB;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using System.Web.Security;

[BWFCommonProgram(), BWFCommonModule()]
public class NVSLogin : RCUIBusinessPage<NVSLoginUI, NVSLoginPOPS>, IRequiresSessionState
{
    #region Constants and Variables

    /// <summary>
    /// Sub-key names inside the single login cookie; CreateLoginCookie writes all four and
    /// FillItems reads them back through GetCookieVal.
    /// </summary>
    private const string COOKIE_LANGUAGE = "COOKIE_LANGUAGE";
    private const string COOKIE_COMPANYMAS_NAME = "COOKIE_COMPANYMAS_NAME";
    private const string COOKIE_COMPANYDETAIL_NAME = "COOKIE_COMPANYDETAIL_NAME";
    private const string COOKIE_USER_NAME = "COOKIE_USER_NAME";

    /// <summary>
    /// Receives the text and tooltip resources registered in DoAddManualLanguageResource.
    /// </summary>
    protected LanguageBagExtender langBagExtender;
    protected RCLabel rclCompanyDetail;
    /// <summary>
    /// Lists the details of the selected company; its selected value is the parent id for every
    /// logon-record query, read through fCompanyDetailId.
    /// </summary>
    protected RCComboBox rcCmbCompanyDetail;
    protected HtmlTableRow trCompanyDetail;
    /// <summary>
    /// These controls are looked up by id in AssignMasterPageItems during OnInit, so they are null
    /// before that call.
    /// </summary>
    private RCComboBox rcCmbLanguage;
    private RCComboBox rcCmbCompany;
    private RCTextEdit rcTxtUserName;
    private RCTextEdit rcTxtPassword;
    private RCLabel rclLanguage;
    private RCLabel rclCompany;
    private RCLabel rclUserName;
    private RCLabel rclPassword;
    private UpdatePanel RcPnlTop;
    private RCCheckBox rcChbCookie;
    protected RCImgButton rcOkBtn;
    protected RCImgButton rcDelBtn;

    /// <summary>
    /// Index of the language item FillLanguage selects; as a plain field it is not kept across
    /// postbacks and only Master_LangCombo changes it.
    /// </summary>
    private int fPageLang = 0;
    /// <summary>
    /// Login cookie from the request, set in DoFormCreate only when the browser reports cookie
    /// support; while null, GetCookieVal returns empty for every key.
    /// </summary>
    private HttpCookie fActiveCookie = null;

    #endregion

    #region Properties

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    public new ASP.nmasterpages_login_master Master
    {
        get
        {
            return (ASP.nmasterpages_login_master)base.Master;
        }
    }

    /// <summary>
    /// The application id is part of the name, so each application keeps its own login cookie.
    /// </summary>
    private string NVS_LOGIN_COOKIE_NAME
    {
        get
        {
            return "RC20NVSLogin_" + RCWEBCoreLib.RCWebApplication.ApplicationId.ToString();
        }
    }

    /// <summary>
    /// Kept in view state so a ChangePassword result from CheckLogin is still there on the
    /// following postback.
    /// </summary>
    private LoginInfoDAL LoginInfo
    {
        get { return ViewState["LoginInfo"] as LoginInfoDAL; }
        set { ViewState["LoginInfo"] = value; }
    }

    /// <summary>
    /// False until SaveLoginInfo stores the flag; records whether the pending login came from the
    /// delete button.
    /// </summary>
    private bool DeleteLogin
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "DeleteLogin", false); }
        set { ViewState["DeleteLogin"] = value; }
    }

    private PackageType fPackType
    {
        // Stored as an enum and read back by its name; NONE when nothing has been saved.
        get { return RCCoreLib.Assigned(ViewState["PackType"]) ? (PackageType)Enum.Parse(typeof(PackageType), ViewState["PackType"].ToString()) : PackageType.NONE; }
        set { ViewState["PackType"] = value; }
    }

    /// <summary>
    /// These view-state values are written together by SaveLoginInfo and read back by
    /// GetPageLogonDetail for the ChangePassword case.
    /// </summary>
    private string fDatabaseName
    {
        get { return RCCoreLib.Assigned(ViewState["DatabaseName"]) ? ViewState["DatabaseName"].ToString() : string.Empty; }
        set { ViewState["DatabaseName"] = value; }
    }

    private string fSegmentValue
    {
        get { return RCCoreLib.Assigned(ViewState["SegmentValue"]) ? ViewState["SegmentValue"].ToString() : string.Empty; }
        set { ViewState["SegmentValue"] = value; }
    }

    private string fActiveUserName
    {
        get { return RCCoreLib.Assigned(ViewState["ActiveUserName"]) ? ViewState["ActiveUserName"].ToString() : string.Empty; }
        set { ViewState["ActiveUserName"] = value; }
    }

    /// <summary>
    /// Returns -1 when no detail is selected; otherwise the value is converted, so a selected value
    /// of "12" gives 12 and a non-numeric value throws.
    /// </summary>
    private int fCompanyDetailId
    {
        get { return RCCoreLib.Assigned(rcCmbCompanyDetail.SelectedValue) ? Convert.ToInt32(rcCmbCompanyDetail.SelectedValue) : -1; }
    }

    #endregion

    #region Functions

    /// <summary>
    /// The first request uses the page focus call; postbacks send the focus request through
    /// ScriptManager instead.
    /// </summary>
    private void DoSetFocus(string clientID)
    {
        if (!IsPostBack)
            SetFocus(clientID);
        else
            ScriptManager.SetFocus(clientID);
    }

    #region Events

    private void Master_OkButton(object sender, EventArgs e)
    {
        // A normal login keeps any logon details already in SLP.
        CheckLogin(false);
    }

    private void Master_CompanyCombo(object sender, EventArgs e)
    {
        FillCompanyDetail();
        DoSetFocus(rcCmbCompanyDetail.ClientID);
    }

    /// <summary>
    /// Stores the selected item's value as the index FillLanguage selects; a non-numeric value
    /// throws.
    /// </summary>
    private void Master_LangCombo(object sender, EventArgs e)
    {
        fPageLang = Convert.ToInt32(rcCmbLanguage.SelectedItem.Value);
    }

    private void Master_DelButton(object sender, EventArgs e)
    {
        // Passing true makes PrepareLogonAndCookie clear SLP first, and makes a failed login sign
        // out and clear existing sessions.
        CheckLogin(true);
    }

    /// <summary>
    /// Forces the result saved by SaveLoginInfo to OK and reruns validation with the saved delete
    /// flag, so the flow continues as a successful login; LoginInfo must already be in view state.
    /// </summary>
    private void PasswordChanged()
    {
        LoginInfo.Result = LoginResult.OK;

        ValidateUser(DeleteLogin, LoginInfo);
    }

    #endregion

    /// <summary>
    /// Each lookup casts with as, so a missing control or one of another type leaves its field
    /// null; OnInit runs this before base initialization.
    /// </summary>
    private void AssignMasterPageItems()
    {
        rcCmbCompany = FastFindControl("rcCmbCompany") as RCComboBox;
        rcCmbLanguage = FastFindControl("rcCmbLanguage") as RCComboBox;
        rcTxtUserName = FastFindControl("rcTxtUserName") as RCTextEdit;
        rcTxtPassword = FastFindControl("rcTxtPassword") as RCTextEdit;
        rclLanguage = FastFindControl("rclLanguage") as RCLabel;
        rclCompany = FastFindControl("rclCompany") as RCLabel;
        rclUserName = FastFindControl("rclUserName") as RCLabel;
        rclPassword = FastFindControl("rclPassword") as RCLabel;
        RcPnlTop = FastFindControl("RcPnlTop") as UpdatePanel;
        rcChbCookie = FastFindControl("rcChbCookie") as RCCheckBox;
        rcOkBtn = FastFindControl("rcOkBtn") as RCImgButton;
        rcDelBtn = FastFindControl("rcDelBtn") as RCImgButton;
    }

    /// <summary>
    /// Empty when there is no cookie or it has no sub-keys; a key missing from the cookie yields
    /// null through the indexer rather than empty.
    /// </summary>
    private string GetCookieVal(string key)
    {
        if (RCCoreLib.Assigned(fActiveCookie) && fActiveCookie.HasKeys) return fActiveCookie[key]; else return string.Empty;
    }

    /// <summary>
    /// The cookie expires five days after server local time and keeps the three selections and the
    /// user name, not the password; each combo must have a selected item.
    /// </summary>
    private void CreateLoginCookie()
    {
        HttpCookie cookie = new HttpCookie(NVS_LOGIN_COOKIE_NAME);

        cookie.Expires = DateTime.Now.AddDays(5);

        cookie[COOKIE_LANGUAGE] = rcCmbLanguage.SelectedItem.Value;
        cookie[COOKIE_COMPANYMAS_NAME] = rcCmbCompany.SelectedItem.Value;
        cookie[COOKIE_COMPANYDETAIL_NAME] = rcCmbCompanyDetail.SelectedItem.Value;
        cookie[COOKIE_USER_NAME] = rcTxtUserName.Text;
        Response.Cookies.Add(cookie);
    }

    /// <summary>
    /// Order matters: each combo is filled and selected before the next, because FillCompanyDetail
    /// reads the company combo's selected item. Without a cookie value the first item is chosen, so
    /// an empty language or detail list throws at Items[0]; an empty company list is stopped
    /// earlier by FillCompany.
    /// </summary>
    private void FillItems()
    {
        string selectedValue = string.Empty;

        FillLanguage();
        selectedValue = GetCookieVal(COOKIE_LANGUAGE);
        rcCmbLanguage.SelectedValue = selectedValue != string.Empty ? selectedValue : rcCmbLanguage.Items[0].Value;

        FillCompany();
        selectedValue = GetCookieVal(COOKIE_COMPANYMAS_NAME);
        rcCmbCompany.SelectedValue = selectedValue != string.Empty ? selectedValue : rcCmbCompany.Items[0].Value;

        FillCompanyDetail();
        selectedValue = GetCookieVal(COOKIE_COMPANYDETAIL_NAME);
        rcCmbCompanyDetail.SelectedValue = selectedValue != string.Empty ? selectedValue : rcCmbCompanyDetail.Items[0].Value;

        rcTxtUserName.Text = GetCookieVal(COOKIE_USER_NAME);

        fActiveUserName = rcTxtUserName.Text;
    }

    /// <summary>
    /// Each item shows "key-value" and carries the key as its value, so a pair with key "1" and
    /// value "X" shows as "1-X". Selecting by fPageLang throws when that index is past the end.
    /// </summary>
    private void FillLanguage()
    {
        rcCmbLanguage.Items.Clear();

        NameValueCollection lang = UIObject.GetLanguages();
        for (int i = 0; i < lang.Count; i++)
        {
            rcCmbLanguage.Items.Add(new ListItem(lang.GetKey(i) + "-" + lang.Get(i), lang.GetKey(i)));
        }

        rcCmbLanguage.Items[fPageLang].Selected = true;
    }

    /// <summary>
    /// Here the key is the shown text and the value is the item value, the reverse of the language
    /// list; an empty list raises an error.
    /// </summary>
    private void FillCompany()
    {
        rcCmbCompany.Items.Clear();

        NameValueCollection company = UIObject.GetCompanies();
        for (int i = 0; i < company.Count; i++)
        {
            rcCmbCompany.Items.Add(new ListItem(company.GetKey(i), company.Get(i)));
        }

        RCCoreLib.RaiseErrByCondition(rcCmbCompany.Items.Count == 0, "There is no logon detail for Dorlevel Visa Security.");
    }

    /// <summary>
    /// Rebuilds the list from scratch, so any previous detail selection is lost; the company value
    /// must convert to an integer.
    /// </summary>
    private void FillCompanyDetail()
    {
        rcCmbCompanyDetail.Items.Clear();

        NameValueCollection company = UIObject.GetCompanyDetails(Convert.ToInt32(rcCmbCompany.SelectedItem.Value));
        for (int i = 0; i < company.Count; i++)
        {
            rcCmbCompanyDetail.Items.Add(new ListItem(company.GetKey(i), company.Get(i)));
        }
    }

    private void SaveLoginInfo(LoginInfoDAL LoginInfo, bool DelLogin, PackageType PackType, string DbName, string SegmentValue)
    {
        // The parameter shadows the property, so this is needed to write to view state.
        this.LoginInfo = LoginInfo;
        DeleteLogin = DelLogin;
        fPackType = PackType;
        fDatabaseName = DbName;
        fSegmentValue = SegmentValue;
    }

    /// <summary>
    /// Resets the base page's logon detail id, remembers the typed user name, and reads the
    /// password-check record of the selected detail. A temporary logon detail (user 0, group -1,
    /// not admin) is built from that record so UIObject.CheckLogin can test the password before
    /// real user ids are known.
    /// </summary>
    private void CheckLogin(bool DelLogin)
    {
        LogonDetailId = -1;
        fActiveUserName = rcTxtUserName.Text;
        TblNVSLogonDetailsDAL CheckPasswordRecord = GetCheckPasswordRecord(fCompanyDetailId);

        if (RCCoreLib.Assigned(CheckPasswordRecord) && CheckPasswordRecord.Found)
        {
            LoginInfoDAL loginResult = UIObject.CheckLogin(PrepareTemporaryLogonDetail(CheckPasswordRecord.PackType, CheckPasswordRecord.DbName, CheckPasswordRecord.SegmentValue, rcTxtUserName.Text), rcTxtUserName.Text, rcTxtPassword.Text);

            switch (loginResult.Result)
            {
                case LoginResult.OK:
                    // When SLP already holds logon details the membership check is skipped and
                    // logon details are prepared directly.
                    if (SLP.Count > 0)
                        PrepareLogonAndCookie(DelLogin, loginResult);
                    else
                        ValidateUser(DelLogin, loginResult);

                    break;
                case LoginResult.ChangePassword:
                    // Saves the result and record values for later requests, alerts the message,
                    // then has the master page show the password change.
                    SaveLoginInfo(loginResult, DelLogin, CheckPasswordRecord.PackType, CheckPasswordRecord.DbName, CheckPasswordRecord.SegmentValue);
                    ScriptManager.RegisterStartupScript(Master.LoginPanel, typeof(Panel), "Error", "alert('" + loginResult.LoginMessage + "');", true);
                    Master.ChangePassword();
                    break;
                default:
                    // Any other result only alerts; a delete login that already has sessions also
                    // signs out and empties SLP.
                    ScriptManager.RegisterStartupScript(Master.LoginPanel, typeof(Panel), "Error", "alert('" + loginResult.LoginMessage + "');", true);
                    if (DelLogin && SLP.Count > 0)
                    {
                        FormsAuthentication.SignOut();
                        SLP.Clear();
                    }
                    break;
            }
        }
        else
        {
            // Reached when the password-check record is null or not found.
            ScriptManager.RegisterStartupScript(Master.LoginPanel, typeof(Panel), "Error", "alert('" + "Geçerli visa kaydı bulunamadı." + "');", true);
        }
    }

    /// <summary>
    /// Passes the Base64 of the UTF-8 serialized result as the user name with an empty password;
    /// only a true answer continues to logon preparation.
    /// </summary>
    private void ValidateUser(bool DelLogin, LoginInfoDAL LoginInfo)
    {
        if (Membership.ValidateUser(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(RCSerialization.SerializeObject(LoginInfo.Result))), string.Empty))
        {
            PrepareLogonAndCookie(DelLogin, LoginInfo);
        }
    }

    private void PrepareLogonAndCookie(bool DelLogin, LoginInfoDAL LoginInfo)
    {
        // Clearing before the adds below makes the new logon details replace, rather than join,
        // those already in SLP.
        if (DelLogin)
            SLP.Clear();

        PrepareCheckPasswordLogonDetail(LoginInfo);

        // The check-password detail is added before the others, so on failure it and any details
        // added before the failing record stay in SLP.
        if (PrepareAllLogonDetails())
        {
            if (rcChbCookie.Checked)
                CreateLoginCookie();
            else
                Response.Cookies[NVS_LOGIN_COOKIE_NAME].Expires = DateTime.Now.AddDays(-1);

            // The authentication ticket is not persistent and uses the user name remembered by
            // CheckLogin or FillItems.
            FormsAuthentication.RedirectFromLoginPage(fActiveUserName, false);
        }
        else
        {
            ScriptManager.RegisterStartupScript(this.Page, typeof(Panel), "Error", "alert('" + "Oturum detayı kayıtlarında hata oluştuğu için giriş işlemi başarısız" + "');", true);
        }
            
    }

    /// <summary>
    /// Shared builder for temporary and real logon details; the application id comes from the
    /// running web application.
    /// </summary>
    private LogonDetail PrepareLogonDetail(PackageType pt, string dbName, string segmentValue, string userName, int userId, int userGrpId, bool IsAdminUser, bool rightToLeft, DorlevelLanguageType lt, DorlevelCultureType culture)
    {
        LogonDetail LogonInfo = new LogonDetail(RCWEBCoreLib.RCWebApplication.ApplicationId, pt, dbName, userName, userId, IsAdminUser);
        LogonInfo.UserGrpId = userGrpId;
        LogonInfo.PackageSegmentValue = segmentValue;
        LogonInfo.Session.RightToLeft = rightToLeft;
        LogonInfo.Session.Language = lt;
        LogonInfo.Session.Culture = culture;
        return LogonInfo;
    }

    /// <summary>
    /// Placeholder ids (user 0, group -1, not admin) with nltTR and neutral culture, used only to
    /// ask UIObject about a login.
    /// </summary>
    private LogonDetail PrepareTemporaryLogonDetail(PackageType pt, string dbName, string segmentValue, string userName)
    {
        return PrepareLogonDetail(pt, dbName, segmentValue, userName, 0, -1, false, false, DorlevelLanguageType.nltTR, DorlevelCultureType.CultureNeutral);
    }

    /// <summary>
    /// Takes user, group and admin flag from a successful login and the language from the language
    /// combo.
    /// </summary>
    private LogonDetail PrepareRealLogonDetail(LoginInfoDAL loginResult, PackageType pt, string dbName, string segmentValue, string userName)
    {
        return PrepareLogonDetail(pt, dbName, segmentValue, userName, loginResult.UserId, loginResult.GroupId, loginResult.IsAdminUser, false, GetLanguageType(), DorlevelCultureType.CultureNeutral);
    }

    private void PrepareCheckPasswordLogonDetail(LoginInfoDAL loginResult)
    {
        // The record is read again here rather than passed from CheckLogin; a null record raises
        // an error.
        TblNVSLogonDetailsDAL CheckPasswordRecord = GetCheckPasswordRecord(fCompanyDetailId);

        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(CheckPasswordRecord), "There is no valid visa record.");

        LogonDetail CheckPasswordLogonDetail = PrepareLogonDetail(CheckPasswordRecord.PackType, CheckPasswordRecord.DbName, CheckPasswordRecord.SegmentValue, rcTxtUserName.Text, loginResult.UserId, loginResult.GroupId, loginResult.IsAdminUser, false, GetLanguageType(), DorlevelCultureType.CultureNeutral);

        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(CheckPasswordLogonDetail), "Logondetail for visa security cannot be null.");

        SLP.Add(CheckPasswordLogonDetail);
    }

    /// <summary>
    /// Walks the other logon records of the selected detail, checking each without a password; the
    /// first non-OK result returns false at once. Records with a blank user name use the user name
    /// typed for the password check.
    /// </summary>
    private bool PrepareAllLogonDetails()
    {
        TblNVSLogonDetailsDAL OtherLogonDetails = GetOtherLogonDetails(fCompanyDetailId);

        if (RCCoreLib.Assigned(OtherLogonDetails) && OtherLogonDetails.Found)
        {
            while (!OtherLogonDetails.EOF)
            {
                string OtherLoginUserName = OtherLogonDetails.UserName.Trim().Equals(string.Empty) ? fActiveUserName : OtherLogonDetails.UserName;
                LogonDetail NewLogonDetail = PrepareTemporaryLogonDetail(OtherLogonDetails.PackType, OtherLogonDetails.DbName, OtherLogonDetails.SegmentValue, OtherLoginUserName);
                LoginInfoDAL NewLoginInfo = UIObject.CheckLoginWithoutPassword(NewLogonDetail, OtherLoginUserName);
                switch (NewLoginInfo.Result)
                {
                    case LoginResult.OK:
                        LogonDetail NewRealLogonDetail = PrepareRealLogonDetail(NewLoginInfo, OtherLogonDetails.PackType, OtherLogonDetails.DbName, OtherLogonDetails.SegmentValue, OtherLoginUserName);
                        SLP.Add(NewRealLogonDetail);
                        break;
                    default:
                        return false;
                }
                OtherLogonDetails.MoveNext();
            }
            return true;
        }
        else
            return RCCoreLib.Assigned(GetCheckPasswordRecord(fCompanyDetailId));
    }

    /// <summary>
    /// Falls back to nltTR when the language combo was not found.
    /// </summary>
    private DorlevelLanguageType GetLanguageType()
    {
        // The enum is parsed from the list position, not the item value. The language list order
        // must therefore match DorlevelLanguageType numbering. Enum.Parse accepts a numeric string
        // even when no member has that value.
        return RCCoreLib.Assigned(rcCmbLanguage) ? (DorlevelLanguageType)Enum.Parse(typeof(DorlevelLanguageType), rcCmbLanguage.SelectedIndex.ToString()) : DorlevelLanguageType.nltTR;
    }

    /// <summary>
    /// Parent id is the selected company detail id, -1 when none is selected.
    /// </summary>
    private TblNVSLogonDetailsDAL GetCheckPasswordRecord(int ParentId)
    {
        return UIObject.GetCheckPasswordRecord(ParentId);
    }

    private TblNVSLogonDetailsDAL GetOtherLogonDetails(int ParentId)
    {
        return UIObject.GetOtherLogonDetails(ParentId);
    }

    #endregion

    #region RC Region - CHANGE FOR CUSTOM IMPLEMENTATIONS

    /// <summary>
    /// This page reports no package type of its own.
    /// </summary>
    protected override PackageType GetPackageType()
    {
        return PackageType.NONE;
    }

    #region Form Events

    protected override void OnInit(EventArgs e)
    {
        // Controls are looked up before base initialization so the base page and later events see
        // them assigned.
        AssignMasterPageItems();
        base.OnInit(e);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // The cookie is read before FillItems because FillItems preselects from it.
        if (Request.Browser.Cookies)
            fActiveCookie = Request.Cookies[NVS_LOGIN_COOKIE_NAME];

        FillItems();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // Handlers are attached on every load, since event subscriptions are not kept between
        // requests.
        base.DoFormLoad(sender, e);

        Master.OkButton += new MasterPageButtonClickHandler(Master_OkButton);
        Master.CompanyCombo += new MasterPageButtonClickHandler(Master_CompanyCombo);
        Master.DelButton += new MasterPageButtonClickHandler(Master_DelButton);
        Master.LangCombo += new MasterPageButtonClickHandler(Master_LangCombo);
    }

    #endregion

    #region Custom Functionality
    /// <summary>
    /// In the ChangePassword case the real logon detail is rebuilt from the values saved by
    /// SaveLoginInfo; otherwise a fixed logon detail built from constant values is returned.
    /// </summary>
    protected override LogonDetail GetPageLogonDetail()
    {
        if (RCCoreLib.Assigned(LoginInfo) && LoginInfo.Result == LoginResult.ChangePassword)
            return PrepareRealLogonDetail(LoginInfo, fPackType, fDatabaseName, fSegmentValue, rcTxtUserName.Text);
        else
            return new LogonDetail(RCWEBCoreLib.RCWebApplication.ApplicationId, PackageType.TEMELSET, "CRMFORERUNNER", "DORLEVEL", 5, true) { UserGrpId = -1, PackageSegmentValue = 0, Session = { Culture = DorlevelCultureType.CultureNeutral, RightToLeft = false, Language = DorlevelLanguageType.nltTR } };
    }
    #endregion

    protected override void DoCheckSecurity()
    {
        base.DoCheckSecurity();
    }

    /// <summary>
    /// Registers localized Text and ToolTip for both buttons and Text for the remember checkbox,
    /// each keyed by a resource pair.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        langBagExtender.AddControlPropRes(rcOkBtn, new LanguageResource(100, 1143), "Text");
        langBagExtender.AddControlPropRes(rcOkBtn, new LanguageResource(100, 1144), "ToolTip");
        langBagExtender.AddControlPropRes(rcDelBtn, new LanguageResource(100, 1141), "Text");
        langBagExtender.AddControlPropRes(rcDelBtn, new LanguageResource(100, 1142), "ToolTip");
        langBagExtender.AddControlPropRes(rcChbCookie, new LanguageResource(100, 1145), "Text");
    }

    #endregion
}
