/*
 * Runs the login page: it reads the default company and branch codes from the first TEMELSET
 * package in configuration and hands them to the login user control. Before a login is accepted,
 * OnAllowLogin rewrites the entered customer code with the selected operation type, checks that
 * the rewritten code exists in the customer table, and shows a warning through a conditional
 * update panel when it does not. After a successful login, OnLoginResultOK saves the operation
 * type and both the original and rewritten customer codes as session custom parameters. Both
 * handlers call getCustCode, so the lookup and the stored code are always built the same way.
 */
#pragma warning disable 1591

using System;
using System.Configuration;
using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Routing;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.WebControls;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB.Configuration;
using Dorlevel.Localization;
using System.Net.Mail;
using Lorlato.Web.UI.B2B;
using Lorlato.Core.B2B.Web;


[Dorlevel.WEB.UI.BWFCommonProgramAttribute()]
[Dorlevel.WEB.UI.BWFCommonModuleAttribute()]
public class LorlatoB2BLogin : Lorlato.Web.UI.B2B.LorlatoB2BBasePage, System.Web.SessionState.IRequiresSessionState {
    
    protected System.Web.UI.WebControls.Image imgLogo;
    
    protected System.Web.UI.WebControls.Label lblType;
    
    protected System.Web.UI.WebControls.DropDownList drpOpType;
    
    protected ASP.nusercontrols_nptemelset_b2b_login_b2blogin_ascx B2BLogin1;
    
    protected System.Web.UI.WebControls.Label lblWarn;
    
    protected System.Web.UI.UpdatePanel upWarn;
    
    protected System.Web.UI.HtmlControls.HtmlTable tblLogin;
    
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Filled by InitialDefaultLoginParams and passed to B2BLogin1.BranchCodes in DoFormLoad.
    /// </summary>
    private short[] fBranchCodes;
    
    private Dorlevel.Localization.DorlevelLanguageType fLanguageType;
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected override Dorlevel.Packages.PackageType GetPackageType() {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
    
    protected override Dorlevel.Database.LogonDetail GetPageLogonDetail() {
        // Configuration is read again on every call, including the one DoFormLoad makes just
        // before calling this method.
        this.InitialDefaultLoginParams();
        return this.CreateTempLogonDetail(this.fCompany, this.fBranchCode, "dorlevel", -1);
    }
    
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        // Handlers are attached on every load, since the user control is rebuilt on each request.
        this.B2BLogin1.OnLoginResultOK += new LoginOkEventHandler(B2BLogin1_OnLoginResultOK);
        this.B2BLogin1.OnAllowLogin += new AllowLoginEventHandler(B2BLogin1_OnAllowLogin);
        // Must run before the next two lines, which copy fCompany and fBranchCodes into the user
        // control.
        this.InitialDefaultLoginParams();
        this.B2BLogin1.Company = this.fCompany;
        this.B2BLogin1.BranchCodes = this.fBranchCodes;
        Dorlevel.Database.LogonDetail logonD = this.GetPageLogonDetail();
    }
    
    protected override void OnPreRender(System.EventArgs e) {
        base.OnPreRender(e);
    }
    
    protected override void Render(System.Web.UI.HtmlTextWriter writer) {
        base.Render(writer);
    }
    
    private bool B2BLogin1_OnAllowLogin(Dorlevel.Database.LogonDetail logonDetail, string customerCode) {
        // Example: with "7" selected and code "1234", getCustCode gives "7234" and the lookup uses
        // that value; the result is also kept in the allow field.
        this.allow = CustomerExists(getCustCode(customerCode));
        lblWarn.Visible = !(this.allow);
        // Needed because upWarn is Conditional with ChildrenAsTriggers off, so the changed Visible
        // flag would not reach the browser during a partial postback otherwise.
        upWarn.Update();
        return allow;
    }
    
    /// <summary>
    /// Takes the first TEMELSET package from web.config. A DbDefaultSegment of "1;2" gives branch
    /// codes {1, 2}. A trailing ';' or a value outside the Int16 range makes Parse throw.
    /// </summary>
    private void InitialDefaultLoginParams() {
        bool Found = false;
        foreach (Dorlevel.WEB.Configuration.RCPackagesConfigPackage package in Dorlevel.WEB.Configuration.RCPackagesConfig.GetConfig().rcPackages) {
            if ((package.PackageType == Dorlevel.Packages.PackageType.TEMELSET)) {
                this.fCompany = package.DbName;
                string[] branches = package.DbDefaultSegment.Split(';');
                this.fBranchCodes = new short[branches.Length];
                for (int i = 0; (i < branches.Length); i++) {
                    // Each part must parse as a 16-bit integer; an empty part, such as from
                    // "1;;2", makes Parse throw.
                    this.fBranchCodes[i] = System.Int16.Parse(branches[i]);
                }
                this.fLanguageType = package.LanguageId;
                Found = true;
                break;
            }
        }
        // Checked only after the loop, so a configuration with no TEMELSET package raises this
        // error.
        Dorlevel.Core.RCCoreLib.RaiseErrByCondition((Found == false), "Default parameters of B2B Module can not be read. Check rcPackage information in web.config file.");
        Dorlevel.Core.RCCoreLib.RaiseErrByCondition(((Dorlevel.Core.RCCoreLib.NotAssigned(this.fBranchCodes) == true) 
                        || (this.fBranchCodes.Length == 0)), "No segment value found. Default segment(s) must be defined in web.config file.");
    }
    
    private Dorlevel.Database.LogonDetail CreateTempLogonDetail(string Company, short BranchCode, string UserName, short UserID) {
        Dorlevel.Database.LogonDetail logonDetail = new Dorlevel.Database.LogonDetail(Dorlevel.WEB.RCWEBCoreLib.RCWebApplication.ApplicationId, Dorlevel.Packages.PackageType.TEMELSET, Company, UserName, ((int)(UserID)), true);
        // The temporary logon detail always uses user group -1 and Turkish language, whatever the
        // configuration says.
        logonDetail.UserGrpId = -1;
        logonDetail.PackageSegmentValue = BranchCode;
        logonDetail.Session.Language = Dorlevel.Localization.DorlevelLanguageType.nltTR;
        logonDetail.Session.RightToLeft = false;
        return logonDetail;
    }
    
    private void B2BLogin1_OnLoginResultOK(Dorlevel.Database.LogonDetail logonDetail) {
        // The common code is read before its key is overwritten below; reversing the two steps
        // would store the rewritten code as the common one.
        logonDetail.Session.AddCustomParam(this.LorlatoB2BOperationType, drpOpType.SelectedValue);
        string custCommon = logonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey");
        logonDetail.Session.AddCustomParam("CommonCustomerCodeParamKey", custCommon);
        // Example: "1ABC" with "7" selected is stored as "7ABC" under the customer-code key, while
        // "1ABC" is kept under the common key.
        logonDetail.Session.AddCustomParam("B2BUserCustomerCodeParamKey", getCustCode(custCommon));
    }
    
    private string getCustCode(string commonCode) {
        string custCode = "";
        if (Dorlevel.Core.RCCoreLib.Assigned(commonCode)) {
            // The first character is dropped and replaced by the selected value, so a
            // one-character code gives just that value.
            custCode = (drpOpType.SelectedValue + commonCode.Substring(1));
        }
        return custCode;
    }
    
    private bool CustomerExists(string customerCode) {
        string SQL = ("Select CARI_KOD FROM TBLCASABIT WHERE CARI_KOD=\'" 
                    + ((customerCode ?? string.Empty).Replace("\'", "\'\'") + "\'"));
        System.Data.DataTable customers = base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", SQL) as System.Data.DataTable;
        // True only when a table comes back and it has at least one row.
        return (Dorlevel.Core.RCCoreLib.Assigned(customers) 
                    && (customers.Rows.Count > 0));
    }
    
    private string fCompany = string.Empty;
    
    private short fBranchCode = -1;
    
    /// <summary>
    /// Starts true and is overwritten on each call to B2BLogin1_OnAllowLogin.
    /// </summary>
    private bool allow = true;
}

#pragma warning restore 1591
