/*
 * A survey-definition grid that enables row deletion after the base load and lets a user open the
 * part "DPartSurveyRec" for a chosen survey code. A code can come from a cell-button click or from
 * a selected row's values. The cell-button path keeps the code in view state so it survives
 * postbacks, while the row path holds it only in a per-request field.
 */
using System;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.POPS.Core.CRM;

[BWFProgram(63)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_CRMSurvayDefGrid : RCGridUserControl<CRMAnkSabitGridUI, UICRMAnkSabitPOPS>
{
  protected DGroup DGGrid;
  protected UpdatePanel UPContent;
  protected LanguageBagExtender RcLangBagExt;

  #region temelset_zorunlu

  /// <summary>
  /// Shadows the inherited property with a typed cast of the context profile, so callers get
  /// DefaultProfile members directly.
  /// </summary>
  protected new DefaultProfile Profile
  {
    get 
    { 
      return (DefaultProfile)Context.Profile; 
    }
  }

  protected new ASP.global_asax ApplicationInstance
  {
    get 
    { 
      return (ASP.global_asax)Context.ApplicationInstance; 
    }
  }

  #endregion
  
  /// <summary>
  /// Built-in form load event
  /// </summary>
  protected override void DoFormLoad(object sender, EventArgs e)
  {
    base.DoFormLoad(sender, e);
    
    Grid.AllowDelete = true;
    Grid.SelectedRowValues += new RCGrid.SelectedRowValuesHandler(Grid_SelectedRowValues);
    // Double-click or Enter on a row is handled with a server round trip instead of client-side.
    Grid.EventOnDblClickEnter = RCGridEventOnDblClickEnter.gceServer;
    Grid.ClickCellButton += new RCGrid.ClickCellButtonHandler(Grid_ClickCellButton);
   
  }

  private string currentSurveyCode
  {
    set 
    {
      this.ViewState["currentSurveyCode"] = value;
    }
    get 
    {
      // Returns an empty string when nothing is stored, so readers never receive null.
      if (!RCCoreLib.Assigned(this.ViewState["currentSurveyCode"]))
      {
        return string.Empty;
      }
      else
      {
        return this.ViewState["currentSurveyCode"].ToString();
      }
    }
  }

  void Grid_ClickCellButton(object sender, Infragistics.WebUI.UltraWebGrid.CellEventArgs cellArgs, CommandEventArgs cmdArgs)
  {
    // The button's command name serves as the survey code.
    currentSurveyCode = cmdArgs.CommandName;
    // The part is looked up first, so a click does nothing when the manager has no part with this
    // name.
    if (RCCoreLib.Assigned(this.ActiveDPartManager.FindDPart("DPartSurveyRec")))
    {
      ActiveDPartManager.ActivateDPart("DPartSurveyRec", currentSurveyCode);
    }
  }

  string fSurveyCode;
  protected void Grid_SelectedRowValues(RCGridClickEventArgs e)
  {
    // Reads the code from the selected row's ANKETKODU column.
    fSurveyCode = e.FieldValues["ANKETKODU"].ToString();
    ActiveDPartManager.ActivateDPart("DPartSurveyRec", fSurveyCode);
  }

  protected override void DoAddManualLanguageResource(object sender, EventArgs e)
  {
    base.DoAddManualLanguageResource(sender, e);
  }

  protected override void OnInit(EventArgs e)
  {
    base.OnInit(e);
  }

  protected override void DoDataBind()
  {
    base.DoDataBind();
  }

  protected override void DoActivationDataBind()
  {
    base.DoActivationDataBind();
    // Set after the base activation binding so this width applies to the grid.
    Grid.Width = new Unit("600px");

  }
}
