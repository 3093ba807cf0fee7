/*
 * Login page for a B2B module: it applies a fixed theme, reads the first TEMELSET package from the
 * configuration to get a company and its branch codes, and hands them to the embedded login
 * control. The same configuration read also feeds a temporary logon detail for the first branch,
 * so the page can run before any real user signs in.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System;
using Dorlevel.Core;
using Dorlevel.Localization;
using Dorlevel.Database;
using ASP;
using Dorlevel.Packages;
using static Dorlevel.WEB.RCWEBCoreLib;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.Configuration;

[BWFCommonProgram]
[BWFCommonModule]
public class Customization_Lanrimex_B2B_LanrimexLogin : RCBusinessPage, IReadOnlySessionState, IRequiresSessionState
{
    protected Image imgLogo;
    protected NUserControls_NPTemelSet_B2B_Login_B2BLogin B2BLogin1;
    protected HtmlForm form1;

    private string fCompany = string.Empty;
    private short fBranchCode = -1;
		
	protected System.Web.Profile.DefaultProfile Profile
	{
			get
			{
			return (System.Web.Profile.DefaultProfile)this.Context.Profile;
			}
	}
	
	
	protected global_asax ApplicationInstance
	{
			get
			{
			return (global_asax)this.Context.ApplicationInstance;
			}
	}
	
	
    private short[] fBranchCodes;
    private DorlevelLanguageType fLanguageType;

    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);

        // ASP.NET only accepts a Theme change in PreInit or earlier; setting it later throws
        // InvalidOperationException.
        this.Theme = "LANRIMEX";
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override LogonDetail GetPageLogonDetail()
    {
        // Reads the configuration again, so the logon detail does not depend on DoFormLoad having
        // run first; index 0 exists because the parameter checks raise on an empty array.
        InitialDefaultLoginParams();
        return CreateTempLogonDetail(fCompany, fBranchCodes[0], "dorlevel", -1);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        InitialDefaultLoginParams();

        this.B2BLogin1.Company = this.fCompany;
        this.B2BLogin1.BranchCodes = this.fBranchCodes;

        GetPageLogonDetail();
    }

    private void InitialDefaultLoginParams()
    {
        bool err = false;
        // Only the first TEMELSET package is used; later ones are ignored because of the
        // break.
        foreach (RCPackagesConfigPackage package in RCPackagesConfig.GetConfig().rcPackages)
        {
            if (package.PackageType == PackageType.TEMELSET)
            {
                fCompany = package.DbName;
                // A segment string such as "1;2" yields branch codes {1, 2}; an empty or
                // non-numeric entry, such as a trailing ";", makes short.Parse throw a
                // FormatException.
                string[] segmentValues = package.DbDefaultSegment.Split(';');
                fBranchCodes = new short[segmentValues.Length];
                for(int i = 0; i < segmentValues.Length; i++)
                {
                    fBranchCodes[i] = short.Parse(segmentValues[i]);
                }
                fLanguageType = package.LanguageId;
                // Despite its name, err is set to true when a package was found, and the first
                // check below raises only while it is still false.
                err = true;
                break;
            }
        }
        RCCoreLib.RaiseErrByCondition(!err, "Default parameters of B2B Module can not be read. Check rcPackage information in web.config file.");
        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fBranchCodes) || fBranchCodes.Length == 0, "No segment value found. Default segment(s) must be defined in web.config file.");
    }

    private LogonDetail CreateTempLogonDetail(string Company, short BranchCode, string UserName, short UserID)
    {
        // Builds a placeholder identity with user name "dorlevel", user and group id -1, and
        // Turkish, left-to-right session settings.
        LogonDetail tempLogonDetail = new LogonDetail(RCWebApplication.ApplicationId, PackageType.TEMELSET, Company, UserName, UserID, true);
        tempLogonDetail.UserGrpId = -1;
        tempLogonDetail.PackageSegmentValue = BranchCode;
        tempLogonDetail.Session.Language = DorlevelLanguageType.nltTR;
        tempLogonDetail.Session.RightToLeft = false;
        return tempLogonDetail;
    }
}
