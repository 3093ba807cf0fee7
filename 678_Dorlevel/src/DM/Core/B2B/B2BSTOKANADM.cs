/*
 * Binds STOKANABASEDM to B2BSTOKANADAL and adds no members of its own.
 */
namespace Dorlevel.DM.Core.B2B
{
    using Dorlevel.DAL.Core.B2B;
    using Dorlevel.DM.Core.Inventory;

    public class B2BSTOKANADM : STOKANABASEDM<B2BSTOKANADAL>
    {
    }
}
