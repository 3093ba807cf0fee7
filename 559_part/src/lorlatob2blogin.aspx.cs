/*
 * Serves the B2B login page: it reads the first B2B package entry from the package configuration
 * to get the company database, branch codes and language, and hands the company and branch codes
 * to the embedded login control. When that control reports a successful login, the operation type
 * chosen in the drop-down is stored in the new session. The page's own logon detail is built from
 * the same configuration, with the fixed user name "dorlevel", user ID -1 and user group -1.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

using System.Drawing;
using System.Drawing.Printing;

using Dorlevel.WEB.UI;
using Dorlevel.NComponents;
using Dorlevel.Localization;
using Dorlevel.Database;
using Dorlevel.WEB.RCWEBCoreLib;
using Dorlevel.Packages;
using Dorlevel.WEB.Configuration;
using Dorlevel;
using Dorlevel.Configuration;
using Dorlevel.Core;
using Dorlevel.DBService;
using System.Web.Configuration;

[BWFCommonProgram(Dorlevel.BWF.Logical.ProgramType.BWFForm, "BWF.B2B")]
[BWFCommonModule(Dorlevel.BWF.Logical.ModuleType.B2B)]
public class LorlatoB2BLogin : RCBusinessPage, IRequiresSessionState
{
	string fCompany = string.Empty;
	/// <summary>
	/// Nothing in this class assigns this field, so GetPageLogonDetail passes -1 as the segment
	/// value.
	/// </summary>
	short fBranchCode = -1;
	short[] fBranchCodes = null;
	DorlevelLanguageType fLanguageType;
	private const string CustomerCodeParamKey = "B2BUserCustomerCodeParamKey";
	
	private const string LorlatoB2BOperationType = "LorlatoB2BOperationType";
	
	#region Properties
	protected new System.Web.Profile.DefaultProfile Profile
	{
		get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
	}
	protected new ASP.global_asax ApplicationInstance
	{
		get { return (ASP.global_asax)this.Context.ApplicationInstance; }
	}
	/// <summary>
	/// Returns whatever was stored in the session's custom parameters under CustomerCodeParamKey.
	/// </summary>
	protected string GetCommonCustomerCode(LogonDetail logonDetail)
	{
		return logonDetail.Session.GetCustomParam(CustomerCodeParamKey);
	}
	#endregion
	
	protected override PackageType GetPackageType()
	{
		return PackageType.B2B;
	}
	
	protected override LogonDetail GetPageLogonDetail()
	{
		InitialDefaultLoginParams();

		return CreateTempLogonDetail(fCompany, fBranchCode, "dorlevel", -1);
	}
	
	protected override void DoFormLoad(object sender, EventArgs e)
	{
		base.DoFormLoad(sender, e);
		
		// The handler is attached on every load, before the configuration is read.
		this.B2BLogin1.OnLoginResultOK += new LoginOkEventHandler(B2BLogin1_OnLoginResultOK);
		
		InitialDefaultLoginParams();
		
		this.B2BLogin1.Company = fCompany;
		this.B2BLogin1.BranchCodes = fBranchCodes;
		
		GetPageLogonDetail();
	}

	/// <summary>
	/// Takes the first B2B package and splits DbDefaultSegment on ';', so "1;3" gives {1, 3}.
	/// short.Parse throws on any empty or non-numeric piece, such as the one a trailing ';' leaves.
	/// </summary>
	private void InitialDefaultLoginParams()
	{
		bool fFind = false;
		foreach (RCPackagesConfigPackage package in RCPackagesConfig.GetConfig().rcPackages)
		{
			if (package.PackageType == PackageType.B2B)
			{
				fCompany = package.DbName;
				string[] segmentValues = package.DbDefaultSegment.Split(';');
				fBranchCodes = new short[segmentValues.Length];
				for (int i = 0; i < segmentValues.Length; i++)
				{
					fBranchCodes[i] = short.Parse(segmentValues[i]);
				}
				
				fLanguageType = package.LanguageId;

				fFind = true;
				break;
			}
		}
		
		// Raises an error when no B2B package exists, so the fields are not used with their
		// defaults.
		RCCoreLib.RaiseErrByCondition(!fFind, "Default parameters of B2B Module can not be read. Check rcPackage information in web.config file.");
		RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fBranchCodes) || fBranchCodes.Length == 0, "No segment value found. Default segment(s) must be defined in web.config file.");
	}
	
	private LogonDetail CreateTempLogonDetail(string Company, short BranchCode, string UserName, short UserID)
	{
		LogonDetail fLogonDetail = new LogonDetail(RCWebApplication.ApplicationId, PackageType.B2B, Company, UserName, UserID, true);
		fLogonDetail.UserGrpId = -1;
		fLogonDetail.PackageSegmentValue = BranchCode;
		fLogonDetail.Session.Language = 0;
		fLogonDetail.Session.RightToLeft = false;
		
		return fLogonDetail;
	}
	
	private void B2BLogin1_OnLoginResultOK(LogonDetail logonDetail)
	{
        // Saves the selected operation type under the LorlatoB2BOperationType key in the logged-in
        // session's custom parameters.
        logonDetail.Session.AddCustomParam(LorlatoB2BOperationType, drpOpType.SelectedValue);
	}
	
	protected global::System.Web.UI.WebControls.Image imgLogo;
	
	protected global::System.Web.UI.WebControls.Label lblType;
	
	protected global::System.Web.UI.WebControls.DropDownList drpOpType;
	
	protected global::NUserControls_NPTemelSet_B2B_Login_B2BLogin B2BLogin1;
	
	protected global::System.Web.UI.HtmlControls.HtmlTable tblLogin;
}
