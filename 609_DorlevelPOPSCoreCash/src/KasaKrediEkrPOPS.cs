/*
 * Binds the shared cash grid field setup to KasaKrediEkrDAL and adds no fields of its own.
 */
using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.POPS.Core.Cash
{
    public class KasaKrediEkrPOPS : KasaGridPOPS
    {
        public KasaKrediEkrPOPS() : base(typeof(KasaKrediEkrDAL)) { }

        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
