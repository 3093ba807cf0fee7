/*
 * Concrete activity form that points the shared CRMSatAktSecBaseUI calls at the CRM_CRMSATAKT
 * object through its CRMSatAktSecPOPS property set.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
namespace Dorlevel.UIService.Core.CRM
{
	public class CRMSatAktSecUI : Dorlevel.UIService.Core.CRM.CRMSatAktSecBaseUI<Dorlevel.POPS.Core.CRM.CRMSatAktSecPOPS>
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMSATAKT;
			}
		}
	}
}
