/*
 * Login page that reads the first TEMELSET package entry from the package configuration and hands
 * its database name and branch codes to the embedded B2B login control. InitialDefaultLoginParams
 * fills the shared fields fCompany, fBranchCodes and fLanguageType. Both DoFormLoad and
 * GetPageLogonDetail call it before reading those fields, so each entry point works even if the
 * other has not run. GetPageLogonDetail then builds a temporary LogonDetail for the first branch
 * code.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
// Add new references
using Dorlevel.Database;
using Dorlevel.WEB.Configuration;
using Dorlevel.WEB.UI;
using static Dorlevel.WEB.RCWEBCoreLib;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Localization;

[BWFCommonProgram()]
[BWFCommonModule()]
public class QuatazaB2BLogin : RCBusinessPage, System.Web.SessionState.IRequiresSessionState
{
    #region Private Variables
    private string fCompany = string.Empty;
    private short fBranchCode = -1;
    /// <summary>
    /// Stays null until InitialDefaultLoginParams runs, and holds one entry per semicolon-separated
    /// default segment.
    /// </summary>
    private short[] fBranchCodes;
    private DorlevelLanguageType fLanguageType;
    #endregion

    protected ASP.customization_quataza_b2b_controls_weberb2blogincontrol_ascx B2BLogin1;

    /// <summary>
    /// returns default profile setting for current page
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// returns ApplicationClass instance
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Gets callers package type
    /// </summary>
    /// <returns>PackageType.Product type of inhereted instance overwrites this method</returns>
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    /// <summary>
    /// Gets callers LogonDetail
    /// </summary>
    /// <returns></returns>
    protected override LogonDetail GetPageLogonDetail()
    {
        InitialDefaultLoginParams();
        // Only the first configured branch code is used, together with a fixed user name and user
        // ID -1.
        return CreateTempLogonDetail(fCompany, fBranchCodes[0],"dorlevel",-1);
    }

    /// <summary>
    /// Executed when the form is loaded.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        
        // The configuration is read again on every load, so the control receives values from the
        // current configuration entry.
        InitialDefaultLoginParams();

        // The control gets the whole branch list, while the logon detail uses only its first
        // entry.
        B2BLogin1.Company = fCompany;
        B2BLogin1.BranchCodes = this.fBranchCodes;
    }

    private void InitialDefaultLoginParams()
    {
        bool check = false;
        //Read parameters of B2B Module
        foreach (RCPackagesConfigPackage package in RCPackagesConfig.GetConfig().rcPackages)
        {
            if (package.PackageType == PackageType.TEMELSET)
            {
                fCompany = package.DbName;
                // For example, "1;2" yields fBranchCodes = [1, 2]. Int16.Parse throws on a
                // non-numeric or empty segment, or on one outside the short range.
                string[] segments = package.DbDefaultSegment.Split(';');
                fBranchCodes = new short[segments.Length];
                for (int i = 0; i < segments.Length; i++)
                {
                    fBranchCodes[i] = Int16.Parse(segments[i]);
                }
                fLanguageType = package.LanguageId;
                check = true;
                // Only the first TEMELSET package found is used; later entries are ignored.
                break;
            }
        }
        //Check parameters
        RCCoreLib.RaiseErrByCondition(check == false,
        "Default parameters of B2B Module can not be read. Check rcPackage information in web.config file.");
        // The second check rejects a missing or empty branch list.
        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fBranchCodes) || this.fBranchCodes.Length == 0,
        "No segment value found. Default segment(s) must be defined in web.config file.");
    }

    /// <summary>
    /// Returns a temporary LogonDetail for service calls
    /// </summary>
    private LogonDetail CreateTempLogonDetail(string Company,short BranchCode, string UserName, short UserID)
    {
        // create temp user for session
        LogonDetail Temp = new LogonDetail(RCWebApplication.ApplicationId, PackageType.TEMELSET, Company, UserName, UserID, true);
        // The group ID is fixed at -1 and the segment value is the branch passed in.
        Temp.UserGrpId = -1;
        Temp.PackageSegmentValue = BranchCode;
        // The language is set to the fixed value nltTR, not to the fLanguageType read from
        // configuration.
        Temp.Session.Language = DorlevelLanguageType.nltTR;
        Temp.Session.RightToLeft = false;

        return Temp;
    }
}
