/*
 * Generic base for batch invoicing screens on top of the invoice filter UI. It supplies a fixed
 * caption resource and an empty business object name, which the purchase and sales batch screens
 * override, and it gets the next document number from the business layer.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Invoice.Common;

namespace Dorlevel.UIService.Core.Invoice
{
	public class BatchInvoicingUI<IFPOPS, IFData> : InvoiceFilterUI<IFPOPS, IFData> where IFPOPS : BatchInvoicingPOPS<IFData> where IFData : IFDOfBatchInvoicing
	{
		public override LanguageResource Caption
		{
			get
			{
				return new LanguageResource(1934);
			}
		}

		public override string BusinessObjectTypeName
		{
			get
			{
				return string.Empty;
			}
		}

		public string GetNextInvoiceCode(LogonDetail ld, short DocumentType)
		{
			string dMINVOICE_DM;
			string method;
			object[] objs;
			dMINVOICE_DM = Catalogs.DM.Core.Invoice.INVOICE_DM;
			method = "GetNextDocNumber";
			objs = new object[2];
			objs[0] = ld;
			objs[1] = DocumentType;
			// The two arguments are passed by position to "GetNextDocNumber", logon detail first
			// and then the document type. Adding an empty string turns the result into a string,
			// and a null result comes back as an empty string rather than null.
			return (InvokeBll(dMINVOICE_DM, method, objs) + "");
		}
	}
}
