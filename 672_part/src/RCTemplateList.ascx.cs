/*
 * Lists template rows in a paged grid, filtered by a package type, module number and program
 * number that the host part passes in through SetData. SetData stores those values and the id of
 * another part in ViewState, so they survive postbacks. DoActivationDataBind then builds an AND
 * filter from them and binds the grid. When a grid cell button is clicked, four
 * semicolon-separated numbers are parsed from the command name and the stored part is activated
 * with them.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Packages;
using Dorlevel.WEB.UI.Part;

[BWFCommonProgram]
[BWFCommonModule]

public partial class NUserControls_RCTemplateList : RCXGridUserControl<BelgeSablonGridUI, UIBelgeSablonPOPS>,
    IDataProcess
{
    protected HtmlTableCell gclm;

    /// <summary>
    /// Defaults to package type 0 when nothing is in ViewState yet.
    /// </summary>
    private PackageType PType
    {
        get
        {
            int t = RCCoreLib.Assigned(this.ViewState["PType"]) ? Convert.ToInt16(this.ViewState["PType"]) : 0;
            return (PackageType)t;
        }
        set { this.ViewState["PType"] = value; }
    }

    /// <summary>
    /// Returns -1 until SetData stores a module number; ProgNo below works the same way.
    /// </summary>
    private int ModNo
    {
        get { return RCCoreLib.Assigned(this.ViewState["ModuleNo"]) ? Convert.ToInt32(this.ViewState["ModuleNo"]) : -1; }
        set { this.ViewState["ModuleNo"] = value; }
    }

    private string DParttoActivate
    {
        get { return RCCoreLib.Assigned(this.ViewState["DPAct"]) ? this.ViewState["DPAct"].ToString() : string.Empty; }
        set { this.ViewState["DPAct"] = value; }
    }

    private int ProgNo
    {
        get { return RCCoreLib.Assigned(this.ViewState["ProgNo"]) ? Convert.ToInt32(this.ViewState["ProgNo"]) : -1; }
        set { this.ViewState["ProgNo"] = value; }
    }

    private void SetPackageModuleProgNo(string DPartId, PackageType PackageType, int ModuleNo, int ProgramNo)
    {
        DParttoActivate = DPartId;
        ModNo = ModuleNo;
        ProgNo = ProgramNo;
        PType = PackageType;
    }

    /// <summary>
    /// The click handler is attached on every load because ASP.NET does not keep event
    /// subscriptions across postbacks.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        this.Grid.AllowPaging = true;
        this.Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
    }

    private void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // The data comes from CommandName, not CommandArgument. It must hold at least four numeric
        // fields, or Convert throws. For example, "7;2;10;3" gives 7, PackageType 2, 10 and 3.
        string commandArgument = e.CommandName.ToString();
        string[] commandArguments = commandArgument.Split(';');

        base.ActiveDPartManager.ActivateDPart(DParttoActivate,
                  new object[] {
                    Convert.ToInt32(commandArguments[0]),
                    (PackageType)Convert.ToInt16(commandArguments[1]),
                    Convert.ToInt32(commandArguments[2]),
                    Convert.ToInt32(commandArguments[3]) });
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // All three conditions are ANDed, so a row must match the package, module and program at
        // once.
        SQLAndGroup asg = new SQLAndGroup();
        asg.Filters.Add(new SQLCondition("PAKET_NO", SQLOperator.Equal, Convert.ToInt16(this.PType)));
        asg.Filters.Add(new SQLCondition("MODUL_NO", SQLOperator.Equal, this.ModNo));
        asg.Filters.Add(new SQLCondition("PROGRAM_NO", SQLOperator.Equal, this.ProgNo));
        this.ActiveDataSource.Filters = asg;
        this.Grid.DataBind();
    }

    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        return this.gclm.Controls;
    }

    #region IDataProcess Members
    /// <summary>
    /// Reads items 0 to 3 in the order part id, package type, module number, program number.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (RCCoreLib.ValidArray(partData))
            SetPackageModuleProgNo(partData[0].ToString(), (PackageType)Convert.ToInt16(partData[1]), Convert.ToInt32(partData[2]), Convert.ToInt32(partData[3]));
    }
    #endregion
}
