/*
 * Extends the inherited group code and Code1 to Code5 range entries with three entries for
 * IFDOfB2BInvMaster: ItemCode with a B2B item lookup and a 35-character limit, ManufacturerCode
 * with a manufacturer lookup and no MaxLength set here, and BalanceStatus with only a label.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.B2B.Reports;
namespace Dorlevel.POPS.Core.B2B.Reports
{
	public class B2BInvMasterPOPS : B2BBaseCustInvPurchSalePOPS<IFDOfB2BInvMaster>
	{
        protected override void DoInit()
        {
            // Runs first so the inherited range entries are in place before these three are added.
            base.DoInit();

            //Stok kodu
            {
                NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(LanguageResourceType.Inventory, 506);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.B2B.B2B_ITEM_CODE, "STOK_KODU"));
                pop.MaxLength = 35;
                this.Add("ItemCode", pop);
            }



            //Üretici kodu
            {
                NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(LanguageResourceType.Inventory, 1958);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_MANUFACTURER_CODE, "URETICI_KODU"));
                this.Add("ManufacturerCode", pop);
            }
            
            {
				NECOPOPForDAL popForBalanceSituation = new NECOPOPForDAL();
				popForBalanceSituation.LanguageResource = new LanguageResource(LanguageResourceType.INVENTORY_ADMIN, 1340);  //Envanter Durumu
				this.Add("BalanceStatus", popForBalanceSituation);
			}
		}
	}
}
