#pragma warning disable 1591

using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.WEB.UI.Grid;

/// <summary>
/// NUserControls_NPTemelSet_CRM_CRMSurvayDefGrid user control.
/// </summary>
public class NUserControls_NPTemelSet_CRM_CRMSurvayDefGrid : global::Dorlevel.WEB.WebForms.Core.CRM.Survey.SurveyListGridControl<global::Dorlevel.UIService.Core.CRM.CRMAnkSabitGridForSurveyDefinitionUI, global::Dorlevel.POPS.Core.CRM.UICrmAnkSabitDefinitionEkrPOPS> {
    
    /// <summary>
    /// Profile property.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected override ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        this.Grid.ClickCellButton += new RCGrid.ClickCellButtonHandler(Grid_ClickCellButton);
    }

    void Grid_ClickCellButton(object sender, CellEventArgs cellArgs, CommandEventArgs cmdArgs)
    {
        activeSurveyCode = cmdArgs.CommandName;
    }
}
#pragma warning restore 1591
