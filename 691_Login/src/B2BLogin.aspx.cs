/*
 * Builds the B2B sign-in page. It reads the b2b package entry from configuration to get the
 * company database and branch codes, and hands these to the login control. It then uses a
 * temporary logon to fetch seven program parameters through the common business layer. Any
 * parameter value that is set is placed into the top, left, right or bottom area of the page.
 * InitialDefaultLoginParams must run before fBranchCodes is read. GetPageLogonDetail calls it on
 * its own, so a single DoFormLoad reads the configuration twice.
 */
using Dorlevel.Catalogs;
using Dorlevel.Catalogs.Entity;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Localization;
using Dorlevel.Packages;
using Dorlevel.WEB.Configuration;
using Dorlevel.WEB.Framework;
using Dorlevel.WEB.RCWEBCoreLib;
using Dorlevel.WEB.UI;
using System.Security.Cryptography;
using System;
using Catalogs.BLL.Core;
using static Dorlevel.Catalog.Catalogs.BLL.Core;
using Dorlevel.Catalogs.Entity.Core;
using Dorlevel.Catalogs;
using Dorlevel.WEB.Configuration;

[BWFCommonModuleAttribute]
[BWFCommonProgram]
public partial class B2BLogin : RCBusinessPage
{
    /// <summary>
    /// Database name taken from the first b2b package entry.
    /// </summary>
    string fCompany = string.Empty;
    short fBranchCode = -1;
    /// <summary>
    /// Branch codes parsed from the package's semicolon-separated default segment. The first one is
    /// used for the temporary logon.
    /// </summary>
    short[] fBranchCodes;
    /// <summary>
    /// Language id of the b2b package entry.
    /// </summary>
    DorlevelLanguageType fLanguageType;

    /// <summary>
    /// These seven fields receive the parameter values in the order they are requested, and are
    /// then copied into the area controls.
    /// </summary>
    protected string FirmEmblemUrl;
    protected string AdvertisementPicUrl;
    protected string LeftAreaTitle;
    protected string LeftAreaContent;
    protected string RightAreaTitle;
    protected string RightAreaContent;
    protected string BottomAreaPicUrl;

    #region RCBusinessPage Members

        /// <summary>
        /// Ties the page to the b2b package rather than another package type.
        /// </summary>
        protected override Dorlevel.Packages.PackageType GetPackageType()
        {
            return Dorlevel.Packages.PackageType.b2b;
        }

        /// <summary>
        /// Reloads the configuration on each call and logs on with the first branch code. For
        /// example, a segment of "3;5" logs on to branch 3.
        /// </summary>
        protected override LogonDetail GetPageLogonDetail()
        {
            InitialDefaultLoginParams();
            return CreateTempLogonDetail(fCompany, this.fBranchCodes[0], "dorlevel", -1);
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            // Base loading runs before the configuration is read and the controls are filled.
            base.DoFormLoad(sender, e);
            InitialDefaultLoginParams();
            // The login control gets the company and the full branch list, not just the first
            // code.
            B2BLogin1.Company = fCompany;
            B2BLogin1.BranchCodes = fBranchCodes;

            // This logon comes from the same configuration as the values passed to the login
            // control just above.
            LogonDetail lDetail = GetPageLogonDetail();
            // The results are used by position, so the order of the seven names must match the
            // assignments from index 0 to 6 below.
            String[] debitInfos = (String[])base.InvokeBll(B2B.COMMON_BLL,
                                                            "GetPrgParamValues",
                                                            new object[2]{lDetail,
                                                                          new string[7]{
                                                                                        "FLOGO",
                                                                                        "FREKLAM",
                                                                                        "BASLIKBILGI1",
                                                                                        "KOBA1",
                                                                                        "BASLIKBILGI2",
                                                                                        "KOBA2",
                                                                                        "KORA1"}});
            // The indexes 0 to 6 assume the call returns at least seven values.
            FirmEmblemUrl = debitInfos[0];
            AdvertisementPicUrl = debitInfos[1];
            LeftAreaTitle = debitInfos[2];
            LeftAreaContent = debitInfos[3];
            RightAreaTitle = debitInfos[4];
            RightAreaContent = debitInfos[5];
            BottomAreaPicUrl = debitInfos[6];

            // Each area value is copied only when RCCoreLib.Assigned accepts it. Otherwise the
            // control keeps whatever it already shows.
            if (RCCoreLib.Assigned(FirmEmblemUrl))
                B2BLoginTop.FirmEmblemUrl = FirmEmblemUrl;

            if (RCCoreLib.Assigned(AdvertisementPicUrl))
                B2BLoginTop.AdvertisementPictureUrl = AdvertisementPicUrl;

            if (RCCoreLib.Assigned(RightAreaTitle))
                B2BLoginRight.Title = RightAreaTitle;

            if (RCCoreLib.Assigned(RightAreaContent))
                B2BLoginRight.Content = RightAreaContent;

            if (RCCoreLib.Assigned(LeftAreaTitle))
                B2BLoginLeft.Title = LeftAreaTitle;

            if (RCCoreLib.Assigned(LeftAreaContent))
                B2BLoginLeft.Content = LeftAreaContent;

            if (RCCoreLib.Assigned(BottomAreaPicUrl))
                B2BLoginBottom.PictureUrl = BottomAreaPicUrl;

        }

        /// <summary>
        /// Scans the configured packages and stops at the first b2b entry, so any later b2b entries
        /// are ignored.
        /// </summary>
        private void InitialDefaultLoginParams()
        {
            Boolean isDefaultParamsRead = false;
            foreach (RCPackagesConfigPackage package in RCPackagesConfig.GetConfig().rcPackages)
            {
                if (package.PackageType == Dorlevel.Packages.PackageType.b2b)
                {
                    this.fCompany = package.DbName;
                    // Splitting "1;2" gives {"1","2"}, which becomes the branch codes {1,2}. An
                    // empty or non-numeric piece, such as one left by a trailing ";", makes
                    // Int16.Parse throw.
                    String[] vals = package.DbDefaultSegment.Split(new Char[] { ';' });

                    this.fBranchCodes = new short[vals.Length];
                    for (int i = 0; i < vals.Length; i++)
                      this.fBranchCodes[i] = Int16.Parse(vals[i]);

                    // Reaching this point means the entry was read fully, which is what the first
                    // check below tests.
                    this.fLanguageType = package.LanguageId;
                    isDefaultParamsRead = true;
                    break;
                }
            }

            // The first check fails when no b2b entry was found. The second fails when no branch
            // code was produced.
            RCCoreLib.RaiseErrByCondition(!isDefaultParamsRead, "Default parameters of B2B Module can not be read. Check rcPackage information in web.config file.");
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fBranchCodes) || fBranchCodes.Length == 0, "No segment value found. Default segment(s) must be defined in web.config file.");
        }

        /// <summary>
        /// UserName and UserID come from the caller. The language is always set to Turkish and
        /// left-to-right, whatever fLanguageType holds.
        /// </summary>
        private LogonDetail CreateTempLogonDetail(string Company, short BranchCode, string UserName, short UserID)
        {
            // This is a temporary logon with the fixed user "dorlevel", user ID -1 and group -1.
            // The page uses it to read parameters before anyone signs in.
            LogonDetail lDetail = new LogonDetail(RCWebApplication.ApplicationId, PackageType.b2b, Company, UserName, UserID, true);
            lDetail.UserGrpId = -1;
            // The branch code becomes the logon's package segment value, which selects the branch.
            lDetail.PackageSegmentValue = BranchCode;
            lDetail.Session.Language = DorlevelLanguageType.Turkish;
            lDetail.Session.RightToLeft = false;
            return lDetail;
        }

        #endregion
}
