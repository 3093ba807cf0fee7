/*
 * Binds CrmAnkCevapTraDAL and keeps the six inherited answer entries, since its DoInit override
 * only calls base.DoInit().
 */
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMAnkCevapTraPOPS : CRMAnkCevapTraBasePOPS
    {
        public CRMAnkCevapTraPOPS() :
            base(typeof(CrmAnkCevapTraDAL))
        { }

        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
