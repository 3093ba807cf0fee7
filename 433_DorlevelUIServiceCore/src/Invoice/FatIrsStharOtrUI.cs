/*
 * Input grid for the invoice and dispatch sub-line DM. It lists seven columns by property name and
 * orders rows only by operation date.
 */
using System.Collections.Generic;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.Invoice
{
	public class FatIrsStharOtrUI : InputGridNECOUI<FatIrsStharOtrPOPS>
	{
		#region Metadata

		public override string BusinessObjectTypeName
		{
			get { return Catalogs.DM.Core.Invoice.FATIRSSTHAROTR_DM; }
		}

		public override LanguageResource Caption
		{
			get { return new LanguageResource(1, 3347); }
		}

		/// <summary>
		/// Yield order sets column order: date and document first, then item, quantity and the two
		/// prices.
		/// </summary>
		public override IEnumerable<NECOPOP> GridColumns
		{
			get
			{
				yield return NECOPOPS["OperationDate"];
				yield return NECOPOPS["DocumentNo"];
				yield return NECOPOPS["ItemCode"];
				yield return NECOPOPS["ItemName"];
				yield return NECOPOPS["QuantitySold"];
				yield return NECOPOPS["NetPrice"];
				yield return NECOPOPS["GrossPrice"];
			}
		}
		/// <summary>
		/// Only OperationDate is given, so rows sharing a date have no further order set here.
		/// </summary>
		public override IEnumerable<NECOPOP> GridOrderColumns
		{
			get
			{
				yield return NECOPOPS["OperationDate"];
			}
		}

		#endregion
	}
}
