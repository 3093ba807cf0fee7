/*
 * Describes the inputs of IFDOfB2BPurchaseSale on top of whatever B2BBaseCustInvPurchSalePOPS
 * registers. DoInit calls the base first. It then adds a customer code taken from the Cache
 * helper, a purchase-or-sale choice, and lower and upper bounds for both date and inventory code.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core.Common;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.DAL.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.FilterInputData;

namespace Dorlevel.POPS.Core.B2B.Reports
{
    public class B2BPurchaseSalePOPS : B2BBaseCustInvPurchSalePOPS<IFDOfB2BPurchaseSale>
    {
        protected override void DoInit()
        {
            // Calling the base first adds its entries before these; without this call only the six
            // entries below would be registered.
            base.DoInit();
			#region  CustomerCode
			// The customer code descriptor comes from Cache.GetCustomerCode for the B2B module's
			// Report submodule and is added as returned; nothing on it is set in this method.
			NECOPOPForDAL popCustomerCode = Dorlevel.POPS.Core.Common.Cache.GetCustomerCode(ModuleTypes.B2B, SubModuleTypes.Report, true);
            Add("CustomerCode", popCustomerCode);
			#endregion  CustomerCode

			#region  PurchSaleType
			NECOPOPForDAL popPurchSaleType = new NECOPOPForDAL();
            popPurchSaleType.LanguageResource = new LanguageResource(LangMessageIDs.B2B, LangMessageID.PurchSaleQuestion);
            Add("PurchSaleType", popPurchSaleType);
			#endregion  PurchSaleType

			#region  DateLowerBound
			NECOPOPForDAL popDateLowerBound = new NECOPOPForDAL();
            // Both date bounds share the Date label, so only the key tells the lower bound from
            // the upper.
            popDateLowerBound.LanguageResource = new LanguageResource(LangMessageID.Date);
            Add("DateLowerBound", popDateLowerBound);
			#endregion  DateLowerBound

			#region  DateUpperBound
			NECOPOPForDAL popDateUpperBound = new NECOPOPForDAL();
            popDateUpperBound.LanguageResource = new LanguageResource(LangMessageID.Date);
            Add("DateUpperBound", popDateUpperBound);
			#endregion  DateUpperBound

			#region  InventoryCodeLowerBound
			NECOPOPForDAL popInventoryCodeLowerBound = new NECOPOPForDAL();
            popInventoryCodeLowerBound.LanguageResource = new LanguageResource(LangMessageID.CodeOrBarcode);
			// Each inventory code bound looks up INV_MASTER_CODE on column "STOK_KODU" and caps
			// input at 35 characters. Keep the two bounds matching so that either end can hold any
			// code the other can.
			popInventoryCodeLowerBound.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Inventory.INV_MASTER_CODE, "STOK_KODU"));
			popInventoryCodeLowerBound.MaxLength = 35;
            Add("InventoryCodeLowerBound", popInventoryCodeLowerBound);
			#endregion  InventoryCodeLowerBound

			#region  InventoryCodeUpperBound
			NECOPOPForDAL popInventoryCodeUpperBound = new NECOPOPForDAL();
            popInventoryCodeUpperBound.LanguageResource = new LanguageResource(LangMessageID.CodeOrBarcode);
			popInventoryCodeUpperBound.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Inventory.INV_MASTER_CODE, "STOK_KODU"));
			popInventoryCodeUpperBound.MaxLength = 35;
            Add("InventoryCodeUpperBound", popInventoryCodeUpperBound);
			#endregion  InventoryCodeUpperBound

        }
    }
}
