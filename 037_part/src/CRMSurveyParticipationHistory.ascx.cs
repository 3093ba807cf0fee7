/*
 * A grid user control that lists rows filtered by the code held in hdnSurveyCode on the ANKETKODU
 * column. The code arrives through SetData or the ActiveSurveyCode setter, and setting it raises
 * doReload so the next DoActivationDataBind refilters and rebinds. Clicking a cell button stores
 * that row's id from the command name and rebinds with the same filter. Columns and add, delete,
 * update and sizing permissions are set on form load.
 */
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using System;
using System.Collections.Generic;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

[BWFModule(42)]
[BWFProgram(64)]
public class NUserControls_NPTemelSet_CRM_CRMSurveyParticipationHistory :
    RCGridUserControl<CRMAnkCevapMasGridUI, UICRMAnkCevapMasPOPS>, IDataProcess
{
    protected LanguageBagExtender RcLangBagExtParticipationList;
    protected HiddenField hdnSurveyCode;
    protected HiddenField hdnParticipationId;
    protected HtmlTableCell GridColumn; // grid alani
    protected DGroup RCDGrpParticipationList;
    protected UpdatePanel updSurveyParticipationList;

    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    // Anket koduna gore filtreleme yapacak. Param ile de gelebilir.
    public string ActiveSurveyCode
    {
        get { return hdnSurveyCode.Value; }
        set
        {
            hdnSurveyCode.Value = value;
            // Ilgili usercontrol ile de SetActiveData yapilsin
            doReload = true;
        }
    }

    // Secili katilim
    public int ActiveSurveyParticipationCode
    {
        // Convert.ToInt32 throws if the hidden field is empty or not numeric, so read this only
        // after a value has been stored.
        get { return Convert.ToInt32(hdnParticipationId.Value); }
        set { hdnParticipationId.Value = value.ToString(); }
    }
    /// <summary>
    /// Raised by the ActiveSurveyCode setter and checked in DoActivationDataBind to decide whether
    /// to refilter.
    /// </summary>
    bool doReload;

    //anket koduna gore filtreleme yap
    void SetActiveData()
    {
        // Assigns a new condition rather than adding one, so each call filters on the current
        // survey code only.
        ActiveDataSource.Filters = new SQLCondition("ANKETKODU", SQLOperator.Equal, ActiveSurveyCode); //Getirilirken filtrelenecek
        BindGrid();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        SetGridSettings();

        Grid.ClickCellButton += new RCGrid.ClickCellButtonHandler(Grid_ClickCellButton);
    }

    private void BindGrid()
    {
        // Starts the rebound grid at page one so a changed filter cannot leave it on a page past
        // the new result count.
        Grid.ForceBindToFirstPage = true;
        Grid.DataBind();
    }

    private void SetGridSettings()
    {
        Grid.GridColumnsPOPs = new List<NECOPOP>(UIObject.GridColumns);
        Grid.AllowAdd = true;
        Grid.AllowDelete = true;
        Grid.AllowUpdate = true;
        Grid.AllowColSizing = true;
    }

    private void Grid_ClickCellButton(object sender, CellEventArgs cellArgs, CommandEventArgs cmdArgs)
    {
        // The button's command name carries the row id and must parse as an integer.
        ActiveSurveyParticipationCode = Convert.ToInt32(cmdArgs.CommandName); //ParticipationId
        SetActiveData();
    }

    protected override ControlCollection GetGridParentControl()
    {
        // The grid is placed inside the GridColumn table cell.
        return GridColumn.Controls;
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        if (doReload)
        {
            SetActiveData();
        }
    }

    #region IDataProcess Members

    public void SetData(params object[] partData)
    {
        // Only the first element is used, cast to string.
        if (RCCoreLib.ValidArray(partData))
        {
            ActiveSurveyCode = (string)partData[0];
        }
        // Runs even without valid data, reusing the code already in the hidden field.
        SetActiveData();
    }

    /// <summary>
    /// Parçanın çalışması için gerekli bilgiler (Uygulama parametreleri) alanı
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        // Returns a single flow entry built from a language resource.
        return new List<PFVData>(new PFVData[] { new PFVData(new Dorlevel.Core.LanguageResource(42, 1408)) }); //Kriterler
    }

    #endregion
}
