/*
 * Pairs the TblCrmAdayPOPS property set with the CRM_TBLCRMSATAKT object. Its caption uses the
 * same resource pair as CRMSatAktSecBaseUI.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core.UI;
namespace Dorlevel.UIService.Core.CRM
{
	public class TblCrmSatAktUI : Dorlevel.Core.UI.NECOUI<Dorlevel.POPS.Core.CRM.TblCrmAdayPOPS>
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_TBLCRMSATAKT;
			}
		}
		public override Dorlevel.Core.LanguageResource Caption
		{
			get
			{
				return new Dorlevel.Core.LanguageResource(42, 83);
			}
		}
	}
}
