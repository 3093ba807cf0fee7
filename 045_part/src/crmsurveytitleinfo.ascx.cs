/*
 * Shows the data row whose code matches SurveyCode, which is kept in ViewState so it survives
 * postbacks. Load puts the data source on its last row and hides both navigators, and pre-render
 * re-filters only when the label shows a different code.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB;

using Dorlevel.Core;

using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;

[BWFProgram(63)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CRMSurveyTitleInfo : RCDataUserControl<CRMSurveyDefUI, CRMAnkSabitPOPS>
{
    public string SurveyCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "SurveyCode"); }
        set { ViewState["SurveyCode"] = value; }
    }

    protected override void OnInit(EventArgs e)
    {
        // Set before base.OnInit, so the flag is already false while the base class initialises.
        DisplayIUInformation = false;
        base.OnInit(e);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Both after the first load and after an insert, the current row becomes the last one.
        ActiveDataSource.AfterInitNavigation = DBNavigation.Last;
        ActiveDataSource.AfterInsertOperation = AfterInsertOpr.GotoLastRow;
        FooterNavigator.Visible = false;
        Navigator.Visible = false;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        this.RcLangBag.AddControlPropRes(imgSurvey, new LanguageResource(42, 1167), "ToolTip");
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        if (RCCoreLib.Assigned(this.SurveyCode))
        {
            // If SurveyCode is "A" and the label already shows "A", nothing happens; if the label
            // shows "B", the filter is replaced.
            if (!this.SurveyCode.Equals(this.dbLblSurveyCode.Text))
            {
                this.ActiveDataSource.Filters = new SQLCondition("ANKETKODU",
                    SQLOperator.Equal, this.SurveyCode);
                // With the filter in place, this moves to the last row that matches the code.
                this.ActiveDataSource.Navigate(DBNavigation.Last);
            }
        }
    }
}
