/*
 * Describes the CurrOpenAccountGraphicPOPS business object to the NECOUI layer, overriding only
 * the caption resource it shows.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.B2B.Reports
{
	public class BaseCurrOpenAccountGraphicUI : NECOUI<CurrOpenAccountGraphicPOPS>
	{
		#region Metadata

		public override LanguageResource Caption
		{
			get { return new LanguageResource(44, 0); }
		}

		#endregion
	}
}
