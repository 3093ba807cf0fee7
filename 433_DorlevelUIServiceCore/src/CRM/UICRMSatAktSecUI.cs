/*
 * Activity form on UICRMSatAktPOPS whose object is CRM_CRMSATAKTEXTENDED. That is the same object
 * the base class uses for GetCurrentWeekActivites.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.CRM;
namespace Dorlevel.UIService.Core.CRM
{
	public class UICRMSatAktSecUI : Dorlevel.UIService.Core.CRM.CRMSatAktSecBaseUI<Dorlevel.POPS.Core.CRM.UICRMSatAktPOPS>
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMSATAKTEXTENDED;
			}
		}
	}
}
