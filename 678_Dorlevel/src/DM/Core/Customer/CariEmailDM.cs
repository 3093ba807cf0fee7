/*
 * Concrete customer e-mail data module over CariEmailDAL, with no added members.
 */
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DM.Core.Customer
{
    public class CariEmailDM : CariEmailBaseDM<CariEmailDAL>
    {
    }
}
