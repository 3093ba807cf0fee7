/*
 * Code-behind for a survey definition page: public methods switch the detail area by activating
 * one named part of SurveyContentDPManager (registration, grid or content entry), and the page
 * also reports its package tier and contributes its local UI actions.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using Dorlevel.WEB.WebForms.Core;

using Dorlevel.WEB.WebForms.Core.Utility;
using Dorlevel.WEB.WebForms.Core.BusinessPage;
using Dorlevel.WEB.WebForms.Core.ParameterControls;
using Dorlevel.WEB.WebForms.Core.LocalizedResource;
using Dorlevel.WEB.WebForms.Core.UserControls;
using Dorlevel.WEB.WebForms.Core.Grid;
using Dorlevel.WEB.WebForms.Core.Web;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using System.Data.SqlTypes;
using System.Web.Profile;

using Dorlevel.Core.Services;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core.Localization;
using Dorlevel.Core.Utils;
using Dorlevel.Launcher.Managers;
using Dorlevel.Launcher.DALManager;
using Dorlevel.Launcher.Utilities;
using Dorlevel.Launcher.Objects;
using Dorlevel.Launcher.Dns;
using Dorlevel.Packages;

public partial class NPTemelSet_CRM_CRMSurveyDefinition : CRMBusinessPage
{
	/// <summary>
	/// Hides the base Profile with a typed view; the cast throws if Context.Profile is not a
	/// DefaultProfile.
	/// </summary>
	protected new DefaultProfile Profile
	{
		get { return (DefaultProfile)this.Context.Profile; }
	} 
	/// <summary>
	/// Typed view of the application instance; the cast throws for any other type.
	/// </summary>
	protected new global::ASP.global_asax ApplicationInstance
	{
		get { return (global::ASP.global_asax)this.Context.ApplicationInstance; }
	} 

	public void ShowSurveyDefRegistration() 
	{
		SurveyContentDPManager.ActivateDPart("DPartSurveyRec");
	}

	public void ShowSurveyDefGrid() 
	{
		SurveyContentDPManager.ActivateDPart("DPartGrid");
	}

	public void ShowSurveyDefAddContent() 
	{
		SurveyContentDPManager.ActivateDPart("DPartCntntRec");
	}

	/// <summary>
	/// Fixed tier: this page always reports Professional.
	/// </summary>
	protected override PackageType GetPackageType()
	{
		return PackageType.Professional;	
	}

	/// <summary>
	/// Appends the local actions after any already in the list, leaving existing entries in place.
	/// </summary>
	protected void PageActions_OnGetActions(List<UIAction> actions)
	{
		actions.AddRange(BindLocalActions());
	}

	/// <summary>
	/// Only delegates to the base; no page-specific resources are added.
	/// </summary>
	protected override void DoAddManualLanguageResource()
	{
		base.DoAddManualLanguageResource();
	}
}
