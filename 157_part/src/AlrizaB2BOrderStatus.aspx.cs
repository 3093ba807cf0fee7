/*
 * Shows order statuses through the ucOrderStatus control, limited to the logged-on user's salesman
 * code when one is found. The code is read once from the YEDEK1 column of the user's KULLANP row
 * and kept in ViewState. DoFormCreate sets the control's filter before DoActivationDataBind asks
 * it to load statuses.
 */
using Dorlevel.WEB.UI;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB;
using System.Data;
using static Dorlevel.Catalog.Catalogs.BLL.Core;
using static Dorlevel.Catalog.Catalogs.BLL.Core.Common;

[BWFProgram(1)]
[BWFModule(44)]
public partial class AlrizaB2BOrderStatus : RCBusinessPage
{
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        SQLFilter orderFilter = null;
        string salesmanCode = SalesmanCode;

        if (RCCoreLib.Assigned(salesmanCode))
            orderFilter = new SQLCondition("PLASIYERKODU", SQLOperator.Equal, salesmanCode);

        // Without a salesman code, the filter falls back to rows whose TIP is not null.
        if (RCCoreLib.Assigned(orderFilter))
            ucOrderStatus.StatusFilter = orderFilter;
        else
            ucOrderStatus.StatusFilter = new SQLNotNullCondition("TIP");
    }


    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        ucOrderStatus.DoGetOrderStatus();
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    public string SalesmanCode
    {
        get
        {
            string code = ViewState.GetValue<string>("SalesmanCode");

            // GetSalesman returns an empty string rather than null, so a user with no code is also
            // cached and not queried again.
            if (code == null)
            {
                code = GetSalesman();
                ViewState["SalesmanCode"] = code;
            }
            return code;
        }
        set { ViewState["SalesmanCode"] = value; }
    }

    private string GetSalesman()
    {
        string SalesmanCode = "";

        // Single quotes are doubled because the id is pasted into a quoted SQL literal.
        string userId = Convert.ToString(LogonDetail.UserId).Replace("'", "''");
        DataTable dt = InvokeBll(B2B.ORDER_BLL, "GetSQLDataTable", "Select YEDEK1 FROM KULLANP WHERE KULLANICI_NO= '" + userId + "'") as DataTable;

        var query = dt.Select();
        // Only the first row is used; with no row, the code stays empty.
        DataRow rowSalesman = query.FirstOrDefault();
        if (RCCoreLib.Assigned(rowSalesman))
        {
             SalesmanCode = Convert.ToString(rowSalesman[0]);
        }
        return SalesmanCode;
    }
}
