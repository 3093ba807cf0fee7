/*
 * Binds the shared cash desk manager to KasaMasEkrDAL records and adds no members.
 */
using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.DM.Core.Cash
{
    public class KasaMasEkrDM : TblKasaMasDM<KasaMasEkrDAL>
    {
    }
}
