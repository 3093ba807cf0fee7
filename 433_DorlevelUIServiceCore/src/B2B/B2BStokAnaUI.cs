/*
 * Pairs the B2BSTOKANAPOPS property set with the B2B_INV_MASTER business object through the
 * TSNECOUI base. It uses the same object and caption as the grid form B2BStokAnaGridUI and adds no
 * behaviour of its own.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.POPS.Core.B2B;
namespace Dorlevel.UIService.Core.B2B
{
	public class B2BStokAnaUI : Dorlevel.UIService.Core.Common.TSNECOUI<Dorlevel.POPS.Core.B2B.B2BSTOKANAPOPS>
	{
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
