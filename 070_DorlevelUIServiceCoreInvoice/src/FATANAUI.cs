/*
 * Ties the generic screen base to FATANAPOPS, and names the invoice business object and the
 * language resource this screen uses for its caption.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.Invoice
{
	public class FATANAUI : TSNECOUI<FATANAPOPS>
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Catalogs.DM.Core.Invoice.INVOICE_FATANADM;
			}
		}

		public override LanguageResource Caption
		{
			get
			{
				return new LanguageResource(1, 685);
			}
		}
	}
}
