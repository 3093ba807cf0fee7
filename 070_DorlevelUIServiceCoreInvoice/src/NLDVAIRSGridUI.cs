/*
 * Input grid screen over NLDVAIRSPOPS and NLDVAIRSDAL that gives its grid business object name and
 * caption and lists the grid's columns.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.Invoice
{
	public class NLDVAIRSGridUI : NLDVFatGridUI<NLDVAIRSPOPS, NLDVAIRSDAL>
	{
		public override LanguageResource Caption
		{
			get
			{
				return new LanguageResource(1, 1749);
			}
		}

		public override string BusinessObjectTypeName
		{
			get
			{
				return Catalogs.DM.Core.Invoice.NLDVAIRSGRID_DM;
			}
		}

		public override IEnumerable<NECOPOP> GridColumns
		{
			get
			{
				yield return NECOPOPS["SelectRecord"];
				yield return NECOPOPS["DoCustomerTrans"];
				yield return NECOPOPS["DoChangeDocumentNumber"];
				yield return NECOPOPS["DoChangeCustomerCode"];
				yield return NECOPOPS["DoCopy"];
				// Unlike the NLDVAFAT grid, a waybill invoicing action sits between copy and print
				// here.
				yield return NECOPOPS["DOWAYBILLINVOICING"];
				yield return NECOPOPS["DOPRINT"];
				// Base columns are yielded after all seven fixed entries, so their order stays
				// behind the selection and action columns.
				foreach (NECOPOP oP in base.GridColumns)
				{
					yield return oP;
				}
			}
		}
	}
}
