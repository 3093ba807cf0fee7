/*
 * Generic base for invoice report screens on the invoice filter UI. It returns a null caption and
 * an empty business object name, which concrete reports such as the waybill summary override.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Invoice.Common;

namespace Dorlevel.UIService.Core.Invoice
{
	public class InvoiceReportsUI<gtPOPS, gtDAL> : InvoiceFilterUI<gtPOPS, gtDAL> where gtPOPS : InvoiceReportPOPS<gtDAL> where gtDAL : IFDOfInvoiceReports
	{
		public override LanguageResource Caption
		{
			get
			{
				return null;
			}
		}

		public override string BusinessObjectTypeName
		{
			get
			{
				return string.Empty;
			}
		}
	}
}
