/*
 * Declares a web page with an empty body, so all of its behaviour comes from
 * TSReportingGroupWPage, closed over the Inventory StGrupUI, StGrupPOPS and StGrupDAL types.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DataTable = System.Data.DataTable;

using Dorlevel.DAL.Core;
using Dorlevel.POPS.Core;
using Dorlevel.UIService.Core;
using Dorlevel.WEB.UI;

using Dorlevel.WEB.WebForms.Core.Common;
using System.Data.SqlClient;

/// <summary>
/// BWFProgram and BWFModule attach the values 22 and 4 to this class as attribute metadata.
/// </summary>
[BWFProgram(22)]
[BWFModule(4)]
public class NPTemelSet_Inventory_StokGrupKod : Dorlevel.WEB.WebForms.Core.Common.TSReportingGroupWPage<Dorlevel.UIService.Core.Inventory.StGrupUI, Dorlevel.POPS.Core.Inventory.StGrupPOPS, Dorlevel.DAL.Core.Inventory.StGrupDAL>
{
}
