using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Editors.Data;
using Dorlevel.RC.POPS;
using Dorlevel.RC.POPS.Data;

public partial class NPTemelSet_B2B_Reports_B2BDeliveryDetailedOrderSummary : Dorlevel.WEB.UI.NPageBasic
{
}
