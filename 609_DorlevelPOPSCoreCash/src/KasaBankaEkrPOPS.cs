/*
 * Binds the shared cash grid field setup to KasaBankaEkrDAL and adds no fields of its own.
 */
using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.POPS.Core.Cash
{
    public class KasaBankaEkrPOPS : KasaGridPOPS
    {
        public KasaBankaEkrPOPS() : base(typeof(KasaBankaEkrDAL)) { }

        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
