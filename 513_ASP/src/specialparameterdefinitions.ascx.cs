/*
 * Configures the inherited grid against the control's active data source when the control
 * initializes. It defines the grid's displayed and input columns from a PrgOzelPrmPOPS instance
 * and hides the PAKETNO column once the form loads. After activation data binding, it calls the
 * grid's First method.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.Odbc;
using System.Web.Services;
using System.Web.Configuration;
using System.Web.Profile;

using Dorlevel.Core;
using Dorlevel;

using Dorlevel.Core.UI;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;


using Dorlevel.UIService;
using Dorlevel.POPS;

using Dorlevel.WEB;

using Dorlevel.UIService.Common;
using Dorlevel.POPS.Common;

[BWFModule(22)]
[BWFProgram(27)]
public class NUserControls_NPCommon_SpecialParameterDefinitions : RCDataSourceUserControl<PrgOzelPrmUI, PrgOzelPrmPOPS>
{
    protected NDBGrid grid;

    protected DefaultProfile Profile { get { return (DefaultProfile)this.Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)this.Context.ApplicationInstance; } }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // Depends on grid already being built by FrameworkInitialize and on the base OnInit having
        // run first.
        grid.SourceRCDataSourceId = ActiveDataSource.ID;

        grid.UIObject = UIObject;

        grid.AllowInsert = true;

        PrgOzelPrmPOPS pops = new PrgOzelPrmPOPS();
        // Four columns are shown, but only three are input columns, so PackageNumber appears in
        // the grid but is not offered for input.
        grid.GridColumnsPOPs.Add(pops["PackageNumber"]);
        grid.GridColumnsPOPs.Add(pops["GroupCode"]);
        grid.GridColumnsPOPs.Add(pops["Key"]);
        grid.GridColumnsPOPs.Add(pops["Value"]);

        grid.InputColumnsPOPs.Add(pops["GroupCode"]);
        grid.InputColumnsPOPs.Add(pops["Key"]);
        grid.InputColumnsPOPs.Add(pops["Value"]);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The handler is attached at form load, not in OnInit, so only column-visibility checks
        // made after this point hide PAKETNO.
        grid.OnColumnVisible += grid_OnColumnVisible;
    }
    private void grid_OnColumnVisible(NBoundField ugc)
    {
        string field = ugc.DataField;

        if (field.isInList("PAKETNO"))
            ugc.Hidden = true;
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // Runs after the base binding, so First acts on the data that has just been bound.
        grid.First();
    }
}
