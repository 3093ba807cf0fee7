/*
 * Exchange-rate form that pairs KurPOPS with the KUR_DM object and provides a single lookup of the
 * current rate.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.POPS.Common;
namespace Dorlevel.UIService.Common
{
	public class KurUI : Dorlevel.Core.UI.NECOUI<Dorlevel.POPS.Common.KurPOPS>
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM;
			}
		}
		public override Dorlevel.Core.LanguageResource Caption
		{
			get
			{
				return new Dorlevel.Core.LanguageResource(199);
			}
		}
		/// <summary>
		/// The byte rate type is passed to GetCurrentFX. The unboxing cast needs a boxed double, so
		/// null or any other numeric type throws.
		/// </summary>
		public double GetCurrentFx(byte FxType)
		{
			return (double)base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM, "GetCurrentFX", new object[]
			{
				FxType
			});
		}
	}
}
