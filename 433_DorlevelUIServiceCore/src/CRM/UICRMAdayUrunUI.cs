// OZET Dorlevel.UIService.Core.CRM
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
	/// <summary>
	/// B2B-Aday Ürün User Interface Service Uygulama sınıfıdır.
	/// </summary>
	public class UICRMAdayUrunUI : UICRMAdayFirsatUrunUI<UICRMAdayUrunPOPS, UICRMAdayUrunDAL>
    {
        /// <summary>
        /// Önbelleğe alınacak nesnelerin kayıt edildiği alan
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_UICANDIDATEINVENTORYDM; }
        }

        /// <summary>
        /// İşleme ait caption bilgisi.
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(42, 356); }
        }

        /// <summary>
        /// Passes the record before and after the edit, in that order. The type name is written out
        /// here, not read from BusinessObjectTypeName, so the two must be changed together.
        /// </summary>
        public void DoPostInventory(UICRMAdayUrunDAL oldDAL, UICRMAdayUrunDAL newDAL)
        {
            InvokeBll(Catalogs.DM.Core.CRM.CRM_UICANDIDATEINVENTORYDM, "DoPostInventory", oldDAL, newDAL);
        }

        /// <summary>
        /// Adaya ait Ürün kaydını kodu kullanarak getirir.
        /// </summary>
        public UICRMAdayUrunDAL GetCandidateInventoryByCode(string candCode)
        {
            // Because of the 'as' cast, a null reply or one of another type gives null instead of
            // throwing, so callers must check the result.
            return InvokeBll(Catalogs.DM.Core.CRM.CRM_UICANDIDATEINVENTORYDM, "GetCandidateInventoryByCode", candCode) as
                UICRMAdayUrunDAL;
        }
    }
}
