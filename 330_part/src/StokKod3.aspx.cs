/*
 * Defines a page class with no members of its own; its behavior comes from a generic base typed on
 * StokKod3 UI, POPS and DAL classes.
 */
using System.Web;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;

[BWFModule(4)]
[BWFProgram(328)]
public class NPTemelSet_Inventory_StokKod3 : TSReportingGroupWPage<StokKod3UI, StokKod3POPS, StokKod3DAL>
{
    /// <summary>
    /// Empty; construction is left to the base class.
    /// </summary>
    public NPTemelSet_Inventory_StokKod3()
    {
    }
}
