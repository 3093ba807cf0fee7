/*
 * A data manager for TblCaharDAL that adds nothing to the behavior it inherits from WFDM.
 */
namespace Dorlevel.DM.Core.Customer
{
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Customer;

    public class TblCaharDM : WFDM<TblCaharDAL>
    {
    }
}
