/*
 * Binds the shared cash grid field setup to KasaTransferEkrDAL and adds no fields of its own.
 */
using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.POPS.Core.Cash
{
    public class KasaTransferEkrPOPS : KasaGridPOPS
    {
        public KasaTransferEkrPOPS() : base(typeof(KasaTransferEkrDAL)) { }

        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
