/*
 * Presents project records in a paged grid and hands cell-button clicks on to another part. During
 * form load, the base load runs first, then the grid is sized, the page size is set and the click
 * handler is attached. On activation, the UI object's column definitions go to the grid before it
 * binds, and the data source then moves to its first record. The control also reports a fixed
 * three-entry flow list.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Profile;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.UIService.Core.Accounting;

[Dorlevel.WEB.UI.BWFProgramAttribute(234)]
[Dorlevel.WEB.UI.BWFModuleAttribute(12)]
public class NUserControls_NPTemelSet_Accounting_ProjectGrid : Dorlevel.WEB.UserControls.Common.RCXGridUserControl<Dorlevel.UIService.Core.Accounting.ProjeGridUI, Dorlevel.POPS.Core.Accounting.UIProjePOPS>, Dorlevel.WEB.UI.Part.IDataFlow {

    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    #region RCXGridUserControl Members

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // The new list is the grid's own, separate from UIObject's list, and it must be set before
        // DataBind so the bound columns match it.
        Grid.GridColumnsPOPs = new List<NECOPOP>(UIObject.GridColumns);

        Grid.DataBind();

        ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.First);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        Grid.Width = Unit.Pixel(1200);

        // With 14 rows per page, 30 records give three pages of 14, 14 and 2.
        ActiveDataSource.PageSize = 14;

        // The handler is attached during form load, so later cell-button clicks in the request
        // reach Grid_ClickCellButton.
        Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
    }

    void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // The clicked button's CommandName is the only argument passed to DPartReg.
        ActiveDPartManager.ActivateDPart("DPartReg", new object[] { e.CommandName });
    }

    #endregion


    #region IDataFlow Members

    public List<PFVData> GetDPartFlowList()
    {
        // Each call builds a new list, so callers never share it.
        List<PFVData> data = new List<PFVData>();

        // The three entries keep this order, and each is created with true.
        data.Add(new PFVData(new LanguageResource(12, 2120), true));
        data.Add(new PFVData(new LanguageResource(12, 2128), true));
        data.Add(new PFVData(new LanguageResource(12, 2127), true));

        return data;
    }

    #endregion

    public NUserControls_NPTemelSet_Accounting_ProjectGrid() {
    }
}
