/*
 * Generic base for input grids over NLDVBaseSipPOPS types. It returns an empty business object
 * name, a null caption and no grid columns, and subclasses fill these in.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.Invoice
{
	public class NLDVSipGridUI<gtPOPS, gtDAL> : InputGridNECOUI<gtPOPS> where gtPOPS : NLDVBaseSipPOPS<gtDAL> where gtDAL : NLDVBaseSipDAL
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return string.Empty;
			}
		}

		public override LanguageResource Caption
		{
			get
			{
				return null;
			}
		}

		public override IEnumerable<NECOPOP> GridColumns
		{
			get
			{
				// yield break gives an empty sequence, so a subclass that forwards
				// base.GridColumns adds nothing from here.
				yield break;
			}
		}
	}
}
