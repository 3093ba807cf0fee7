/*
 * Extends the survey-answer master descriptors with a nested CRMAnkCevapTraPOPS set stored under
 * "Answers".
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMAnkCevapMasEPOPS : CRMAnkCevapMasBasePOPS
    {
        public CRMAnkCevapMasEPOPS()
			: base(typeof(CrmAnkCevapMasEDAL))
		{ }

        protected override void DoInit()
        {
            base.DoInit();

            // A whole descriptor set is added as one entry, after the entries from base.DoInit.
            this.Add("Answers", new CRMAnkCevapTraPOPS());
        }
    }
}
