using System.Web.UI;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using System.Web.Services;

using System.Web.UI.WebControls;

public partial class NPTemelSet_Inventory_Reports_InventoryDateIntervalSummary : DorlevelReportFilterPage
{
}
