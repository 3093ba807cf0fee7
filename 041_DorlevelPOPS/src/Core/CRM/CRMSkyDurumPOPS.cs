/*
 * Registers three descriptors, StatusCode, Description and EMail, for CRMSkyDurumDAL, each
 * labelled from the CRMSky resource component. None of the entries has a validation, lookup or
 * MaxLength, so the set supplies only labels.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;

namespace Dorlevel.POPS.Core.CRM
{
	/// <summary>
	/// CRM Şikayet Ekranı arayüzü POPS'udur.
	/// </summary>
	public class CRMSkyDurumPOPS : NECOPOPS
    {
		#region CRMSkyDurumPOPS

		public CRMSkyDurumPOPS()
			: base(typeof(DAL.Core.CRM.CRMSkyDurumDAL))
		{
		}

		#endregion

		#region DoInit
		protected override void DoInit()
        {
            NECOPOPForDAL pop;

            #region Şikayet Durum Kodu

            pop = new NECOPOPForDAL();

            // This StatusCode uses resource 958; the StatusCode key in UICRMSkySabitPOPS is a
            // separate registration with its own id, 1223.
            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 958);

            this.Add("StatusCode", pop);

            #endregion

            #region Açıklama
            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 30);


            this.Add("Description", pop);
            #endregion

            #region E-Mail

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 500);

            this.Add("EMail", pop);
            #endregion
        }
        #endregion
    }
}
