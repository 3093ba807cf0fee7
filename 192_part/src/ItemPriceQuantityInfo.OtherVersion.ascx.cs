using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RCBase;
using Dorlevel.WEB.UI.Common;
using NECOCatalog;

public partial class NUserControls_NPTemelSet_Inventory_ItemPriceQuantityInfo : ItemPriceQuantityInfo
{
}
