using System.Web.UI;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Domain;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core.Inventory.POPS;
using Dorlevel.Core.PMS.POPS;
using System.Web.Services;

using Dorlevel.Utility.Log;
using Dorlevel.Utility.DateHelper;
using System.Web.UI.WebControls;
using Dorlevel.Utility.Types;
using Dorlevel.Utility.Logging;
using Lib;
using Dorlevel.Utility.BLLExceptionNotificator;
using Dorlevel.Utility.Extensions;
using Dorlevel.Utility.Extensions.TypeConverter;

public partial class NPTemelSet_Inventory_Reports_InventoryDateIntervalSummary : DorlevelReportFilterPage
{
}
