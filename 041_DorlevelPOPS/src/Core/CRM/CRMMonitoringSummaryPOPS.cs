/*
 * Describes CRMMonitoringSummaryID by nesting two whole descriptor sets instead of single fields:
 * SummaryInfoPOPS under "SummaryInfo" and CRMFatuIrsPOPS under "CRMInvoiceDAL".
 */
using Dorlevel.Core.UI;
using Dorlevel.Core.Common;
using Dorlevel.Core.Data;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Common;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Core.CRM
{
	public class CRMMonitoringSummaryPOPS : NECOPOPS
	{
		public CRMMonitoringSummaryPOPS()
			: base(typeof(CRMMonitoringSummaryID))
		{
		}

		protected override void DoInit()
		{
			Add("SummaryInfo", new SummaryInfoPOPS());
			// The key CRMInvoiceDAL does not match the name of the descriptor class added under
			// it.
			Add("CRMInvoiceDAL", new CRMFatuIrsPOPS());

		}
	}
}
