/*
 * Ties the UI project field set from UIProjeBasePOPS to ProjeSCRDAL and adds no fields of its own,
 * since DoInit only calls the base.
 */
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Accounting;

namespace Dorlevel.POPS.Core.Accounting
{
    public class ProjeSCRPOPS : UIProjeBasePOPS
    {
        public ProjeSCRPOPS()
            : base(typeof(ProjeSCRDAL))
        { }

        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
