/*
 * Test page that, on each request, gives the grid NGrid2 two columns from a CARI1POPS instance and
 * links it to RCDataSource1. It calls First on the first request and Last when Button1 is clicked.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Packages;
using Dorlevel.POPS.Core;
using Dorlevel.Core.UI;

public partial class GridTest : RCBusinessPage
{
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        CARI1POPS _pops = new CARI1POPS();
        // These adds run on postbacks as well. Only the First call below is limited to the first
        // request.
        NGrid2.GridColumnsPOPs.Add(_pops["KOD"]);
        NGrid2.GridColumnsPOPs.Add(_pops["IL"]);

        // The link uses the data source's UniqueID, not its ID.
        NGrid2.SourceRCDataSourceId = RCDataSource1.UniqueID;
        if (!IsPostBack)
            NGrid2.First();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);


    }

    protected override void Render(HtmlTextWriter writer)
    {
        base.Render(writer);
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        NGrid2.Last();
    }
}
