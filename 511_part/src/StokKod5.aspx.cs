/*
 * Declares an empty page class, so all its behaviour comes from the generic reporting base bound
 * to the StokKod5 UI, POPS and DAL types.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Common;


[
    BWFProgram(330),
    BWFModule(4)
]

public class NPTemelSet_Inventory_StokKod5 : TSReportingGroupWPage<StokKod5UI, StokKod5POPS, StokKod5DAL>
{
}
