/*
 * Hosts a grid user control typed on CustomerCode3UI and CustomerCode3POPS that, on every load,
 * hooks the grid's cell button clicks and echoes the clicked button's command name into the HTTP
 * response.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Infragistics.WebUI.UltraWebGrid;

using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UserControls.Common;

using Dorlevel.POPS.Customer;
using Dorlevel.UIService.Core.Customer;

public class __test__CariKod3GridTest : RCGridUserControl<CustomerCode3UI, CustomerCode3POPS>
{
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // Subscribed on each load, postbacks included, because handlers are not kept between
        // requests.
        Grid.ClickCellButton += new RCGrid.ClickCellButtonHandler(GridClickCellButton);
    }

    private void GridClickCellButton(object sender, CellEventArgs cellArgs, CommandEventArgs cmdArgs)
    {
        // Written during event handling, so it lands ahead of the rendered page markup.
        Response.Write(cmdArgs.CommandName);

    }
}
