using System.Web;
using System.Web.UI;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;

public partial class NPTemelSet_Stok_StokKod4 : TSReportingGroupWPage<StokKod4UI, StokKod4POPS, StokKod4DAL>
{
}
