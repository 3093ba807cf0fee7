/*
 * CRM sales-forecast list form on CRMFilterUI, typed by the IFDOfCrmSalesForecast property set and
 * filter. It names the CRM_SALESPREDICTION_LIST object and a caption.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
namespace Dorlevel.UIService.Core.CRM
{
	public class CRMSalesForecastUI : Dorlevel.UIService.Core.CRM.CRMFilterUI<Dorlevel.POPS.Core.CRM.IFDOfCrmSalesForecastPOPS, Dorlevel.DAL.Core.CRM.IFDOfCrmSalesForecast>
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.IDM.Core.CRM.CRM_SALESPREDICTION_LIST;
			}
		}
		public override Dorlevel.Core.LanguageResource Caption
		{
			get
			{
				return new Dorlevel.Core.LanguageResource(42, 401);
			}
		}
	}
}
