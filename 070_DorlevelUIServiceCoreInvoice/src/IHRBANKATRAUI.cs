/*
 * Screen over IHRBANKATRAPOP that reports its export business object name and the same caption
 * resource pair as the other export screen.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Common;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.Invoice
{
	public class IHRBANKATRAUI : TSNECOUI<IHRBANKATRAPOP>
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Catalogs.DM.Core.Invoice.EXPORT_IHRBANKATRADM;
			}
		}

		public override LanguageResource Caption
		{
			get
			{
				return new LanguageResource(4, 0);
			}
		}

		protected override void DoAddParameterKeyList(List<string> list)
		{
			// Defers wholly to the base, so the key list is the base's list.
			base.DoAddParameterKeyList(list);
		}
	}
}
