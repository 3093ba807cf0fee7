/*
 * Grid screen over NLDVMSIPPOPS and NLDVMSIPDAL. Its caption resource pair is the same as the
 * NLDVAFAT grid's.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.Invoice
{
	public class NLDVMSIPGridUI : NLDVSipGridUI<NLDVMSIPPOPS, NLDVMSIPDAL>
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Catalogs.DM.Core.Invoice.NLDVMSIPGRID_DM;
			}
		}

		public override LanguageResource Caption
		{
			get
			{
				return new LanguageResource(1, 1747);
			}
		}

		public override IEnumerable<NECOPOP> GridColumns
		{
			get
			{
				// This only forwards the base sequence. The NLDVSipGridUI base yields nothing, so
				// the grid gets no columns from here.
				foreach (NECOPOP oP in base.GridColumns)
				{
					yield return oP;
				}
			}
		}
	}
}
