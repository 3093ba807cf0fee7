/*
 * Defines the grid view over B2B stock-master records: it pairs the B2BSTOKANAPOPS property set
 * with the B2B_INV_MASTER business object and picks the grid columns. It uses the same object,
 * property set and caption as B2BStokAnaUI.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.POPS.Core.B2B;
namespace Dorlevel.UIService.Core.B2B
{
	public class B2BStokAnaGridUI : Dorlevel.Core.UI.GridNECOUI<Dorlevel.POPS.Core.B2B.B2BSTOKANAPOPS>
	{
		/// <summary>
		/// This is an iterator, so each NECOPOPS lookup runs only when the sequence is enumerated.
		/// The columns come out in the order written, from AddItem to SCALE_BR1.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<Dorlevel.Core.UI.NECOPOP> GridColumns
		{
			get
			{
				yield return base.NECOPOPS["AddItem"];
				yield return base.NECOPOPS["CODE"];
				yield return base.NECOPOPS["NAME"];
				yield return base.NECOPOPS["BALANCE"];
				yield return base.NECOPOPS["SCALE_BR1"];
				yield break;
			}
		}
		public override string BusinessObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.DM.Core.B2B.B2B_INV_MASTER;
			}
		}
		public override Dorlevel.Core.LanguageResource Caption
		{
			get
			{
				return new Dorlevel.Core.LanguageResource(1);
			}
		}
	}
}
