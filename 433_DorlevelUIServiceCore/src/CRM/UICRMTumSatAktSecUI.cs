/*
 * Activity form using the UICRMTumSatAktPOPS property set. It routes the base class's object-bound
 * calls to CRM_UICRMTUMSATAKT.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.CRM;
namespace Dorlevel.UIService.Core.CRM
{
	public class UICRMTumSatAktSecUI : Dorlevel.UIService.Core.CRM.CRMSatAktSecBaseUI<Dorlevel.POPS.Core.CRM.UICRMTumSatAktPOPS>
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_UICRMTUMSATAKT;
			}
		}
	}
}
