/*
 * Registers the fields for STOKDPDAL directly, without calling a base DoInit. DepoCode and
 * DepositWareHaouse carry the WAREHOUSE_CODE CodeID, and CustomerCode carries the customer CODE.
 * These CodeIDs are set straight on the entries, with no lookup or code-ID validation attached
 * here.
 */
namespace Dorlevel.POPS.Core.Inventory
{
    public class StokDPPOPS : Dorlevel.Core.UI.NECOPOPS
    {
        public StokDPPOPS() : base(typeof(Dorlevel.DAL.Core.Inventory.STOKDPDAL))
        {

        }

         protected override void DoInit()
        {
            // Two of the fourteen entries use WAREHOUSE_CODE as their CodeID: this one and
            // DepositWareHaouse at the end.
            Add("DepoCode", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 556), CodeID = Catalog.Catalogs.Code.Core.Inventory.WAREHOUSE_CODE });
            Add("DepoName", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 646) });
            Add("DepoLock", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 517) });
            Add("CustomerCode", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 641), CodeID = Catalog.Catalogs.Code.Core.Customer.CODE });
            Add("NegativeOnHand", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 688) });
            Add("PriceType", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 648) });
            Add("S_YEDEK1", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 0) });
            Add("S_YEDEK2", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 0) });
            Add("I_YEDEK1", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 0) });
            Add("I_YEDEK2", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 0) });
            Add("C_YEDEK1", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 0) });
            Add("C_YEDEK2", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 0) });
            Add("D_YEDEK1", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 0) });
            Add("DepositWareHaouse", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 0), CodeID = Catalog.Catalogs.Code.Core.Inventory.WAREHOUSE_CODE });
        }
    }
}
