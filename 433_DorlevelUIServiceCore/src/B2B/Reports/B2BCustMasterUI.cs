/*
 * Report form for B2B customer master data. B2BFilterUI does the work, typed by the
 * B2BCustMasterPOPS property set and the IFDOfB2BCustMaster filter definition. This class only
 * names the CUST_MASTER object and supplies a two-part language resource as its caption.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.UIService.Core.B2B.Common;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.POPS.Core.B2B.Reports;
namespace Dorlevel.UIService.Core.B2B.Reports
{
	public class B2BCustMasterUI : Dorlevel.UIService.Core.B2B.Common.B2BFilterUI<Dorlevel.POPS.Core.B2B.Reports.B2BCustMasterPOPS, Dorlevel.DAL.Core.B2B.Reports.IFDOfB2BCustMaster>
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.IDM.Core.B2B.CUST_MASTER;
			}
		}

		public override Dorlevel.Core.LanguageResource Caption
		{
			get
			{
				return new Dorlevel.Core.LanguageResource(44, 1274);
			}
		}
	}
}
