/*
 * Sales waybill batch invoicing screen that binds the batch base to its POPS and filter data types
 * and overrides the base's caption and empty business object name.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.UIService.Core.Invoice
{
	public class SalesWaybillBatchInvoicingUI : BatchInvoicingUI<SalesWaybillBatchInvoicingPOPS, IFDOfSalesWaybillBatchInvoicing>
	{
		public override LanguageResource Caption
		{
			get
			{
				return new LanguageResource(1, 27);
			}
		}

		public override string BusinessObjectTypeName
		{
			get
			{
				string result;
				result = Catalogs.IDM.Core.Invoice.SALESWAYBILL_BATCH_INVOICING;
				return result;
			}
		}
	}
}
