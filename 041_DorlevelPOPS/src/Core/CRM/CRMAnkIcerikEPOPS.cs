/*
 * Extends CRMAnkIcerikBasePOPS over TBLCRMANKICERIKEDAL, keeping the inherited fields and adding
 * an Items entry that nests a CRMAnkSecenekPOPS field set.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMAnkIcerikEPOPS : CRMAnkIcerikBasePOPS
    {
        public CRMAnkIcerikEPOPS() : base(typeof(TBLCRMANKICERIKEDAL)) { }

        protected override void DoInit()
        {
            base.DoInit();

            this.Add("Items", new CRMAnkSecenekPOPS());
        }
    }
}
