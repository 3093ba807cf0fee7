/*
 * Displays a survey's code, subject, status and begin and end dates in labels bound to the
 * control's active data source. Callers load that source through ManualBindData, and the control
 * hides itself before rendering if the code label turned out unassigned.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

[BWFProgram(63)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_Survey_CRMSurveyDefinitionTitleInfo :
	RCDataSourceUserControl<UICRMSurveyDefUI, UICRMAnkSabitPOPS>
{
	protected LanguageBagExtender RcLangBag;
	protected Image imgSurvey;
	protected RCDBLabel dbLblSurveyCode;
	protected RCDBLabel dbLblSurveySubject;
	protected RCLabel lblStatus;
	protected RCDBLabel dbLblStatusAsString;
	protected RCLabel lblBeginDate;
	protected RCDBLabel dbLblBeginDate;
	protected RCLabel lblEndDate;
	protected RCDBLabel dbLblEndDate;


	#region Objeler
	protected new global::System.Web.Profile.DefaultProfile Profile
	{
		get { return (global::System.Web.Profile.DefaultProfile)this.Context.Profile; }
	}

	protected new ASP.global_asax ApplicationInstance
	{
		get { return (ASP.global_asax)this.Context.ApplicationInstance; }
	}
	#endregion

	protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
	{
		base.DoAddManualLanguageResource(sender, e);
		// Runs after the base registration so the survey image also gets its tooltip resource.
		RcLangBag.AddControlPropRes(imgSurvey, new LanguageResource(42, 1167), "ToolTip");
	}

	public void ManualBindData(UICRMANKSABITDAL SurveyDefinitionDAL)
	{
		// Loads the DAL's internal table into the active data source that the labels read from.
		ActiveDataSource.SetDataTableToUI(SurveyDefinitionDAL.GetInternalDataTable());
	}

	protected override void OnPreRender(EventArgs e)
	{
		base.OnPreRender(e);
		// Checked in PreRender, after binding has filled the labels.
		Visible = RCCoreLib.Assigned(dbLblSurveyCode.Text);
	}

}
