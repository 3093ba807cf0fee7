/*
 * Screen over NLDVMSIPPOPS that reports the same business object name as the NLDVMSIP grid screen,
 * with a caption resource pair.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Common;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.Invoice
{
	public class NLDVMSIPUI : TSNECOUI<NLDVMSIPPOPS>
	{
		public override LanguageResource Caption
		{
			get
			{
				return new LanguageResource(4, 0);
			}
		}

		public override string BusinessObjectTypeName
		{
			get
			{
				return Catalogs.DM.Core.Invoice.NLDVMSIPGRID_DM;
			}
		}

		protected override void DoAddParameterKeyList(List<string> list)
		{
			// Adds nothing, so the parameter keys are exactly those the base supplies.
			base.DoAddParameterKeyList(list);
		}
	}
}
