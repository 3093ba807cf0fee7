/*
 * Gives UISTOKANADAL a data manager by inheriting STOKANABASEDM, adding nothing.
 */
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DM.Core.Inventory
{
    public class UISTOKANADM : STOKANABASEDM<UISTOKANADAL>
    {
    }
}
