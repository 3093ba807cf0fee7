/*
 * Code-behind base for the design copy user control, a grid user control typed over
 * DizaynSabitGridUI and UIDizaynSabitPOPS. Its control fields are filled by the derived class's
 * BuildControlTree. GetGridParentControl then tells the base grid class to place the grid in
 * tcGrid. On load it limits the data source to 10 rows per page and hooks the grid's cell button
 * click. On activation it rebinds the grid.
 */
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.POPS.Core.Design;
using Dorlevel.UIService.Core.Design;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UserControls.Common;
using System;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;

[BWFModuleAttribute(29)]
[BWFProgramAttribute(1)]
public class NUserControls_NPTemelSet_Design_RCDesignCopy : RCGridUserControl<DizaynSabitGridUI, UIDizaynSabitPOPS>
{

    protected DefaultProfile Profile
    {
        // The cast throws InvalidCastException if the request profile is not a DefaultProfile.
        get { return ((DefaultProfile)(this.Context.Profile)); }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    #region CONTROLS

    protected TableCell tcGrid;
    protected RCLabel RCLabel1;
    protected RCComboBox RCComboBox1;
    protected RCLabel RCLabel2;
    protected RCTextEdit RCTextEdit1;
    protected RCImgButton RCImgButton1;
    protected RCImgButton RCImgButton2;
    protected Table tblGrid;

    #endregion



    /// <summary>
    /// If tcGrid has not yet been assigned, this throws NullReferenceException.
    /// </summary>
    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        return this.tcGrid.Controls;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // Base load runs first so that ActiveDataSource and Grid are ready; the cast assumes the
        // data source is a BaseRCDataSource.
        base.DoFormLoad(sender, e);
        ((BaseRCDataSource)base.ActiveDataSource).PageSize = 10;
        this.Grid.ClickCellButton += new Dorlevel.WEB.UI.Grid.RCGrid.ClickCellButtonHandler(this.Grid_ClickCellButton);
    }

    private void Grid_ClickCellButton(object sender, CellEventArgs cellArgs, CommandEventArgs cmdArgs)
    {

    }
    protected override void DoActivationDataBind()
    {
        // Rebinds the grid without calling the base activation logic.
        base.Grid.DataBind();
    }

}
