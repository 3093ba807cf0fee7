/*
 * Builds the invoice field set over InvoiceEDAL. After base.DoInit, it nests a StHarPOPS under
 * Items and a FatuEkPOPS under Supplemental, then gives DocumentNumber the INVOICE_DOC_CODE lookup
 * on FATIRS_NO and a required InvMasterVal check.
 */
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Data;
using InvoiceLookUp = Dorlevel.Catalog.Catalogs.LookUp.Core.Invoice;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Invoice
{
	public class InvoicePOPS : FatuIrsBasePOPS
	{
		public InvoicePOPS()
			: base(typeof(InvoiceEDAL))
		{ }

		protected override void DoInit()
		{
			base.DoInit();

			StHarPOPS items = new StHarPOPS();
			this.Add("Items", items);

			FatuEkPOPS supp = new FatuEkPOPS();
			this.Add("Supplemental", supp);

			((NECOPOPForDAL)this["DocumentNumber"]).LookUps.Add(new POPForLookUp(InvoiceLookUp.INVOICE_DOC_CODE, "FATIRS_NO"));
			((NECOPOPForDAL)this["DocumentNumber"]).ValidationList.Add(
				new POPValidationData(new POPRequiredValidation(), "InvMasterVal"));
		}
	}
}
