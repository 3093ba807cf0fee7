/*
 * Shows a grid of records with a three-button toolbar that filters the list by the MUH column: all
 * rows, rows where MUH holds the Yes value, or rows where it holds the No value. DoFormLoad first
 * runs the base load, then attaches the grid's column-visibility and cell-button handlers and the
 * toolbar's click handler. DoAddManualLanguageResource binds each button's Text to a language
 * resource. A toolbar click sets or clears Filters on ActiveDataSource, marks only the clicked
 * button as selected and rebinds the grid. A SELECTITEM cell command opens the dpSM part for the
 * clicked row's key.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebToolbar;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Statement;
using Dorlevel.UIService.Core.Statement;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.DAL.Common;
using Dorlevel.Database.SQLQuery;

[BWFProgram(2)]
[BWFModule(11)]
public class NUserControls_NPTemelSet_Statement_StatementList : RCXGridUserControl<DekoMasGridUI, UIDekoMasPOPS>
{
    #region Private Consts

    /// <summary>
    /// These keys must equal the Key values of the toolbar buttons. FromKeyButton looks buttons up
    /// by them, and the click switch compares them exactly, so a difference in case would stop the
    /// filter from changing.
    /// </summary>
    private const string BTN_ALL_STATEMENTS = "btnAllStatements";
    private const string BTN_COMPLETED_STATEMENTS = "btnCompletedStatements";
    private const string BTN_UNCOMPLETED_STATEMENTS = "btnUnCompletedStatements";

    #endregion

    protected LanguageBagExtender langBagEx;
    protected UltraWebToolbar tbStatements;
    protected HtmlTableCell tdGrid;

    private readonly LanguageResource lrAllStatements = new LanguageResource(11, 1661);
    private readonly LanguageResource lrCompletedStatements = new LanguageResource(11, 1662);
    private readonly LanguageResource lrUnCompletedStatements = new LanguageResource(11, 1663);

    #region Protected Properties

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    #endregion

    #region Private Metods

    /// <summary>
    /// Walks every toolbar item and skips separators and any other non-button item. Selected
    /// becomes true only on the button whose Key matches btnKey, ignoring case, and false on all
    /// others, so with no match no button stays selected.
    /// </summary>
    private void SetSelectedButton(string btnKey)
    {
        foreach (object i in tbStatements.Items)
            if (i is TBarButton)
            {
                TBarButton btn = ((TBarButton)i);
                btn.Selected = btn.Key.Equals(btnKey, StringComparison.InvariantCultureIgnoreCase);
            }
    }

    #endregion

    #region Protected Metods

    /// <summary>
    /// Calls the base registration first, then ties each button's Text property to its resource. A
    /// key with no matching button would hand a missing button to AddObjectPropRes.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        //Toolbar
        langBagEx.AddObjectPropRes(tbStatements.Items.FromKeyButton(BTN_ALL_STATEMENTS), lrAllStatements, "Text");
        langBagEx.AddObjectPropRes(tbStatements.Items.FromKeyButton(BTN_COMPLETED_STATEMENTS), lrCompletedStatements, "Text");
        langBagEx.AddObjectPropRes(tbStatements.Items.FromKeyButton(BTN_UNCOMPLETED_STATEMENTS), lrUnCompletedStatements, "Text");
    }

    /// <summary>
    /// Gives the base class the tdGrid cell's child collection to use as the grid's parent.
    /// </summary>
    protected override ControlCollection GetGridParentControl()
    {
        return tdGrid.Controls;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // The base load runs before Grid is used here.
        base.DoFormLoad(sender, e);

        //Grid için Eventler
        Grid.OnColumnVisible += new NGrid.OnColumnVisibleEvent(Grid_OnColumnVisible);
        Grid.ClickCellButton += Grid_ClickCellButton;
        tbStatements.ButtonClicked += new Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar.ButtonClickedEventHandler(tbStatements_ButtonClicked);
    }

    #endregion

    #region Private Grid Metodlar

    /// <summary>
    /// Runs for each bound column. Only the column whose DataField is INCKEYNO is hidden; other
    /// columns keep their Hidden value.
    /// </summary>
    void Grid_OnColumnVisible(NBoundField ugc)
    {
        string ds = ugc.DataField;
        if (ds.isInList("INCKEYNO")) ugc.Hidden = true;
    }

    #endregion

    #region Private Toolbar Metodlar

    /// <summary>
    /// Dekont toolbar a tiklanilinca çalişir
    /// </summary>
    private void tbStatements_ButtonClicked(object sender, Infragistics.WebUI.UltraWebToolbar.ButtonEvent be)
    {
        // An unknown key leaves the current filter in place, but the button is still selected and
        // the grid is still rebound.
        switch (be.Button.Key)
        {
            case BTN_ALL_STATEMENTS: //Tüm Dekontlar
                // A null Filters removes the MUH condition, so every row is listed again.
                ActiveDataSource.Filters = null;
                break;
            case BTN_COMPLETED_STATEMENTS: //Tamamlanmis Dekontlar
                // Example: pressing the completed button gives the condition MUH = Yes value, and
                // after DataBind the grid lists only those rows.
                ActiveDataSource.Filters = new SQLCondition("MUH", SQLOperator.Equal, new DBByteYesNo(YesNo.Yes).ObjectValue);
                break;
            case BTN_UNCOMPLETED_STATEMENTS:
                ActiveDataSource.Filters = new SQLCondition("MUH", SQLOperator.Equal, new DBByteYesNo(YesNo.No).ObjectValue);
                break;
        }

        // These steps run for every key, so the highlight follows the last click and the grid
        // shows the new filter.
        SetSelectedButton(be.Button.Key);
        Grid.DataBind();
    }

    #endregion
    #region Private ClickCellButton Metodlar

    void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // Only the SELECTITEM command is handled, compared while ignoring case; any other command
        // does nothing.
        if (e.CommandArgument.ToString().Equals("SELECTITEM", StringComparison.InvariantCultureIgnoreCase))
        {
            // The part opens only when it exists and its display condition passes. CommandName
            // carries the row key as IncKeyNo, and NewRecord is passed as the string false.
            if (ActiveDPartManager.FindDPart("dpSM").Assigned() && ActiveDPartManager.CheckDisplayCondition("dpSM"))
                ActiveDPartManager.ActivateDPart("dpSM", new PropertyParam("IncKeyNo", e.CommandName), new PropertyParam("NewRecord", "false"));
        }
    }

    #endregion

}
