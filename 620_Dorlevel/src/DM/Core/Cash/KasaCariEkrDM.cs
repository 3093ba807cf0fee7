/*
 * Applies the shared cash-screen column handling to KasaCariEkrDAL records unchanged.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Cash;


namespace Dorlevel.DM.Core.Cash
{
    public class KasaCariEkrDM:KasaEkrBaseDM<KasaCariEkrDAL>
    {
      
     

    }
}
