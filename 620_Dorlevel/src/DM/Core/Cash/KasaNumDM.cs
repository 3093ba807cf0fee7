/*
 * Binds the cash numbering manager to KasaNumDAL records and adds no members of its own.
 */
using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.DM.Core.Cash
{
    public class KasaNumDM : TblKasaNumDM<KasaNumDAL>
    {
    }
}
