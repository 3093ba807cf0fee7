/*
 * Input grid screen over NLDVAFATPOPS and NLDVAFATDAL that gives its grid business object name and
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
	public class NLDVAFATGridUI : NLDVFatGridUI<NLDVAFATPOPS, NLDVAFATDAL>
	{
		public override LanguageResource Caption
		{
			get
			{
				return new LanguageResource(1, 1747);
			}
		}

		public override string BusinessObjectTypeName
		{
			get
			{
				return Catalogs.DM.Core.Invoice.NLDVAFATGRID_DM;
			}
		}

		public override IEnumerable<NECOPOP> GridColumns
		{
			get
			{
				// The iterator is lazy, so each NECOPOPS lookup runs only when the grid enumerates
				// the columns. Record selection comes first, then four action entries and print.
				yield return NECOPOPS["SelectRecord"];
				yield return NECOPOPS["DoCustomerTrans"];
				yield return NECOPOPS["DoChangeDocumentNumber"];
				yield return NECOPOPS["DoChangeCustomerCode"];
				yield return NECOPOPS["DoCopy"];
				yield return NECOPOPS["DOPRINT"];
				// Base columns follow the fixed entries, so the selection and action columns
				// always lead the grid.
				foreach (NECOPOP oP in base.GridColumns)
				{
					yield return oP;
				}
			}
		}
	}
}
