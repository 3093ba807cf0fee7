/*
 * Waybill summary report screen that binds the report base to its POPS and filter data types, and
 * fills in the caption and business object name that the base leaves null and empty.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.UIService.Core.Invoice
{
	public class InvoiceWaybillSummaryUI : InvoiceReportsUI<InvoiceWaybillSummaryPOPS, IFDOfInvoiceWaybillSummary>
	{
		public override LanguageResource Caption
		{
			get
			{
				return new LanguageResource(1, 76);
			}
		}

		public override string BusinessObjectTypeName
		{
			get
			{
				string result;
				result = Catalogs.IDM.Core.Invoice.INVOICE_WAYBILL_SUMMARY;
				return result;
			}
		}
	}
}
