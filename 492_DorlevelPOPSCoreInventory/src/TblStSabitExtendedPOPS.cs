/*
 * Registers one descriptor per inventory field under a string key, so that a table-bound object
 * exposes each field's label resource, display order, length and precision, lookups, code IDs,
 * validations and render rules. DoInit builds every descriptor the same way: it creates a fresh
 * NECOPOPForDAL, sets the properties that field needs and passes it to the inherited Add together
 * with the key. The two constructors differ only in which DAL type they hand to the NECOPOPS base.
 * All validations registered here are tied to the "InventoryRegistration" group. The code shares
 * no state beyond the entries that the base collects through Add.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Core.LanguageManager;
using Dorlevel.Core.LanguageManager.Resources.Resources_TR;
using Dorlevel.Packages;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using System.Web.UI.WebControls;
using static Dorlevel.Catalog.Catalogs.Code;


namespace Dorlevel.POPS.Core.Inventory
{
	/// <summary>
	/// Abstract, so it is never instantiated directly; a subclass either takes the default DAL
	/// binding or passes its own type through the second constructor, and in both cases inherits
	/// the DoInit field set below.
	/// </summary>
	public abstract class TblStSabitExtendedPOPS : NECOPOPS
	{
		/// <summary>
		/// Binds the descriptors to TblStSabitExtendedDAL by passing that type to the base
		/// constructor; nothing else is done here.
		/// </summary>
		public TblStSabitExtendedPOPS()
			: base(typeof(Dorlevel.DAL.Core.Inventory.TblStSabitExtendedDAL))
		{ }

		/// <summary>
		/// Lets a derived class supply a different DAL type while keeping the same field
		/// registrations from DoInit. The type is forwarded unchanged, so any check on it belongs
		/// to the base.
		/// </summary>
		public TblStSabitExtendedPOPS(Type dalType)
			: base(dalType)
		{ }

		/// <summary>
		/// Fills the base's field collection by calling Add once per field, in a fixed order. Every
		/// key used below is distinct. Fields that set no OrderIndex keep whatever default
		/// NECOPOPForDAL gives them. The OrderIndex values that are set run in steps of two, from 5
		/// to 49 and then from 55 to 65.
		/// </summary>
		protected override void DoInit()
		{
			// A single local is reused for every field. Each block reassigns it with new before
			// setting anything, so no setting from the previous field carries over into the next
			// descriptor.
			NECOPOPForDAL pop;

			pop = new NECOPOPForDAL();
			// The label comes from the CORE language module, with the item ID taken from the
			// inventory resource enum; the trailing comments give the Turkish label text.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.ITEM_CODE);//Stok Kodu
			pop.OrderIndex = 5;
			// KODU allows up to 35 characters, the same limit used later for PreviousCode,
			// NextCode, the barcodes, SERI_BASLANGIC, DutyRateCode, LastInventoryCode and
			// RelatedItemCode.
			pop.MaxLength = 35;
			// Attaches the inventory master lookup with a single column name, STOK_KODU. Most
			// other lookups in this method pass two column names.
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_MASTER_MAIN, "STOK_KODU"));
			// KODU is one of only two fields here with a required check; the other is PriceUnit.
			// Both checks belong to the "InventoryRegistration" group.
			pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InventoryRegistration"));
			Add("KODU", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.ITEM_DESP);//Stok Adı
			pop.OrderIndex = 7;
			pop.MaxLength = 100;
			Add("ADI", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.MEASURING_UNIT_1);//Ölçü Birimi 1
			pop.OrderIndex = 9;
			pop.MaxLength = 2;
			Add("ScaleUnit1", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.MEASURING_UNIT_2);//Ölçü Birimi 2
			pop.OrderIndex = 11;
			pop.MaxLength = 2;
			Add("ScaleUnit2", pop);

			pop = new NECOPOPForDAL();
			// The two numerator and two denominator fields, keyed Numerator1, Denimator1,
			// Numerator2 and Denimator2, share the same settings: amount type, ten decimals and a
			// range check. The keys are registered exactly as spelled.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.PAYMENT_NUMERATOR_1);//Ödeme Emareği 1
			pop.OrderIndex = 13;
			pop.NDSType = NDSType.Amount;
			pop.Decimal = 10;
			// The range bounds are int.MinValue and int.MaxValue turned into strings
			// ("-2147483648" and "2147483647") but compared as Double. With ten decimals,
			// 0.3333333333 passes, while 3000000000 fails because it exceeds the upper bound.
			pop.ValidationList.Add(new POPValidationData(new POPRangeValidation(int.MinValue.ToString(), int.MaxValue.ToString(), ValidationDataType.Double), "InventoryRegistration"));
			Add("Numerator1", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.PAYMENT_DENOMINATOR_1);//Ödeme Emareği 2
			pop.OrderIndex = 15;
			pop.NDSType = NDSType.Amount;
			pop.Decimal = 10;
			pop.ValidationList.Add(new POPValidationData(new POPRangeValidation(int.MinValue.ToString(), int.MaxValue.ToString(), ValidationDataType.Double), "InventoryRegistration"));
			Add("Denimator1", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.UNIT);//Birim
			pop.OrderIndex = 17;
			pop.MaxLength = 2;
			Add("ScaleUnit3", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.PAYMENT_NUMERATOR_2);//Ödeme Emareği 3
			pop.OrderIndex = 19;
			pop.NDSType = NDSType.Amount;
			pop.Decimal = 10;
			pop.ValidationList.Add(new POPValidationData(new POPRangeValidation(int.MinValue.ToString(), int.MaxValue.ToString(), ValidationDataType.Double), "InventoryRegistration"));
			Add("Numerator2", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.PAYMENT_DENOMINATOR_2);//Ödeme Emareği 4
			pop.OrderIndex = 21;
			pop.NDSType = NDSType.Amount;
			pop.Decimal = 10;
			pop.ValidationList.Add(new POPValidationData(new POPRangeValidation(int.MinValue.ToString(), int.MaxValue.ToString(), ValidationDataType.Double), "InventoryRegistration"));
			Add("Denimator2", pop);

			pop = new NECOPOPForDAL();
			// Both VAT fields take their labels from WindowItemsCore rather than
			// LanguageItemsCore, and each pairs a five-character limit with two decimals.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORTYREGISTRATION_FRM_VATRATEP);//KDV Oranı
			pop.OrderIndex = 23;
			pop.MaxLength = 5;
			pop.NDSType = NDSType.Amount;
			pop.Decimal = 2;
			// Accepts values from 0 to 100 inclusive, compared as Double. For example, 18 and
			// 18.50 pass, while 120 and -1 fail the range check.
			pop.ValidationList.Add(new POPValidationData(new POPRangeValidation("0", "100", ValidationDataType.Double), "InventoryRegistration"));
			Add("VATRate", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORTYREGISTRATION_FRM_BUYINGVATCODE);//Alış KDV Oranı
			pop.OrderIndex = 25;
			pop.MaxLength = 5;
			pop.NDSType = NDSType.Amount;
			pop.Decimal = 2;
			pop.ValidationList.Add(new POPValidationData(new POPRangeValidation("0", "100", ValidationDataType.Double), "InventoryRegistration"));
			Add("BuyingVATCode", pop);

			pop = new NECOPOPForDAL();
			// RiskDuration sets only a label and an order index: no length, type or validation.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.RISK_DURATION);//“Emniyet Süresi”
			pop.OrderIndex = 27;
			Add("RiskDuration", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.FIXED_ASSET);//Demirbaş
			pop.OrderIndex = 29;
			pop.MaxLength = 3;
			Add("TimeUnit", pop);

			pop = new NECOPOPForDAL();
			// Price1 to Price4 set only a label, an order index and the amount type. No decimal
			// count or validation is added, so those stay at the descriptor's defaults.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORYREGISTRATION_FRM_SALESPRICE1);//Fiyat1
			pop.OrderIndex = 31;
			pop.NDSType = NDSType.Amount;
			Add("Price1", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORYREGISTRATION_FRM_SALESPRICE2);//Fiyat2
			pop.OrderIndex = 33;
			pop.NDSType = NDSType.Amount;
			Add("Price2", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORYREGISTRATION_FRM_SALESPRICE3);//Fiyat3
			pop.OrderIndex = 35;
			pop.NDSType = NDSType.Amount;
			Add("Price3", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORYREGISTRATION_FRM_SALESPRICE4);//Fiyat4
			pop.OrderIndex = 37;
			pop.NDSType = NDSType.Amount;
			Add("Price4", pop);

			// BuyingPrice1 to BuyingPrice4 reuse the same four label resources as Price1 to Price4
			// and continue the order sequence at 39 to 45.
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORYREGISTRATION_FRM_SALESPRICE1);//Fiyat1
			pop.OrderIndex = 39;
			pop.NDSType = NDSType.Amount;
			Add("BuyingPrice1", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORYREGISTRATION_FRM_SALESPRICE2);//Fiyat2
			pop.OrderIndex = 41;
			pop.NDSType = NDSType.Amount;
			Add("BuyingPrice2", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORYREGISTRATION_FRM_SALESPRICE3);//Fiyat3
			pop.OrderIndex = 43;
			pop.NDSType = NDSType.Amount;
			Add("BuyingPrice3", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORYREGISTRATION_FRM_SALESPRICE4);//Fiyat4
			pop.OrderIndex = 45;
			pop.NDSType = NDSType.Amount;
			Add("BuyingPrice4", pop);

			pop = new NECOPOPForDAL();
			// The two foreign-currency price fields take ten decimals and are the first fields in
			// this method marked as dynamic components.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORYREGISTRATION_FRM_SALESDOVIZPRICE);//Satış Dövizli Fiyatı
			pop.OrderIndex = 47;
			pop.NDSType = NDSType.Amount;
			pop.Decimal = 10;
            // In this method, IsDynamicComponent is set to true only on fields that also receive a
            // package render entry with pmvtLowest on the next line. Any new dynamic field added
            // here would follow the same pairing.
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("FXSalesPrice", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORYREGISTRATION_FRM_BUYINGDOVIZPRICE);//Alış Dövizli Fiyatı
			pop.OrderIndex = 49;
			pop.NDSType = NDSType.Amount;
			pop.Decimal = 10;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("FXBuyingPrice", pop);

			pop = new NECOPOPForDAL();
			// GroupCode and Code1 to Code5 share one shape: an eight-character limit, a lookup on
			// the GRUP_KOD and GRUP_ISIM columns, and a CodeID from the inventory codes. Unlike
			// SellerCode and the currency fields, none of these attaches a CodeID validation.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.GROUP_CODE);//Grup Kodu
			pop.OrderIndex = 55;
			pop.MaxLength = 8;
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_GRP_CODE, "GRUP_KOD", "GRUP_ISIM"));
			pop.CodeID = Code.Core.Inventory.CODE_GROUP;
			Add("GroupCode", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.INV_CODE_1);//Özel Kod1
			pop.OrderIndex = 57;
			pop.MaxLength = 8;
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_1, "GRUP_KOD", "GRUP_ISIM"));
			pop.CodeID = Code.Core.Inventory.CODE_1;
			Add("Code1", pop);

			pop = new NECOPOPForDAL();
			// The Code2 block sets the lookup and CodeID before OrderIndex and MaxLength. The
			// order of these property assignments has no effect on the resulting descriptor,
			// because nothing in the block reads them back.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORYREGISTRATION_FRM_GRIDCOL_CODE2);//Özel Kod2
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_2, "GRUP_KOD", "GRUP_ISIM"));
			pop.CodeID = Code.Core.Inventory.CODE_2;
			pop.OrderIndex = 59;
			pop.MaxLength = 8;
			Add("Code2", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORYREGISTRATION_FRM_GRIDCOL_CODE3);//Özel Kod3
			pop.OrderIndex = 61;
			pop.MaxLength = 8;
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_3, "GRUP_KOD", "GRUP_ISIM"));
			pop.CodeID = Code.Core.Inventory.CODE_3;
			Add("Code3", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORYREGISTRATION_FRM_GRIDCOL_CODE4);//Özel Kod4
			pop.OrderIndex = 63;
			pop.MaxLength = 8;
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_4, "GRUP_KOD", "GRUP_ISIM"));
			pop.CodeID = Code.Core.Inventory.CODE_4;
			Add("Code4", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)WindowItemsCore.Inventory.INVENTORYREGISTRATION_FRM_GRIDCOL_CODE5);//Özel Kod5
			pop.OrderIndex = 65;
			pop.MaxLength = 8;
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_5, "GRUP_KOD", "GRUP_ISIM"));
			pop.CodeID = Code.Core.Inventory.CODE_5;
			Add("Code5", pop);

			// ManufacturerCode sets no OrderIndex, and from here to the end of DoInit no further
			// field sets one.
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.MANIFACTURER_CODE);//Üretici Kodu
			pop.MaxLength = 35;
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_MANUFACTURER_CODE, "URETICI_KODU"));
			Add("ManufacturerCode", pop);

			pop = new NECOPOPForDAL();
			// SellerCode is a customer code: its lookup and CodeID come from the customer catalog
			// rather than the inventory one, and it is limited to 15 characters.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.SYPLIER);//Tedarikçi
			pop.MaxLength = 15;
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
			pop.CodeID = Code.Core.Customer.CODE;
			// The validation reads pop.CodeID at the moment it is constructed, so CodeID must be
			// assigned first. With the two lines swapped, the validation would receive the
			// descriptor's default CodeID instead of Code.Core.Customer.CODE.
			pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "InventoryRegistration"));
			Add("SellerCode", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.PRICE_UNIT);//Fiyat Birimi=Nakit,Kredi,Vade(0)
			// PriceUnit has only a label and a required check; no length, type or lookup is set.
			pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InventoryRegistration"));
			Add("PriceUnit", pop);

			pop = new NECOPOPForDAL();
			// This and many later blocks pass 0 as the item ID instead of a named resource entry.
			// The trailing comment then records the intended label text.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Maksimal 
			pop.NDSType = NDSType.Amount;
			// MaximalInventory and the key ManimalInventory are both amount-typed with no decimal
			// count. The key is registered exactly as written.
			Add("MaximalInventory", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Minimal 
			pop.NDSType = NDSType.Amount;
			Add("ManimalInventory", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//GARANTİ_SURESI 
			pop.NDSType = NDSType.Amount;
			Add("EnsuringDuration", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//KULLANIM SURESI 
			pop.NDSType = NDSType.Amount;
			Add("UsageQuantity", pop);

			
			pop = new NECOPOPForDAL();
			// SaleFXType and BuyingFXType are configured identically apart from their label: the
			// same common CodeID, CodeID validation and KUR_LU lookup on the SIRA and ISIM
			// columns.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.SALES_FX_TYPE);//Satış Döviz Cinsi
			pop.CodeID = Code.Common.FXTYPE_VALIDATION;
			// As with SellerCode, the CodeID must already be set on the previous line before the
			// validation is built from it.
			pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "InventoryRegistration"));
			pop.LookUps.Add(new POPForLookUp(LookUp.Common.KUR_LU, "SIRA", "ISIM"));
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("SaleFXType", pop);

			pop = new NECOPOPForDAL();
			// FXCostPrice matches the other foreign-currency prices: amount type, ten decimals,
			// and dynamic rendering with pmvtLowest.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.FX_COST_PRICE);//Dövizli Maliyet Fiyatı
			pop.NDSType = NDSType.Amount;
			pop.Decimal = 10;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("FXCostPrice", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.INVENTORYREGISTRATION_FRM_CHKACCOUNTDETAILCODE);//Muhasebe Detay Kodu
			// AccountDetailCode combines a CodeID validation with a lookup whose second column is
			// S_YEDEK1, the same name used as a key further down.
			pop.CodeID = Code.Core.Inventory.ACC_DETAIL_CODE;
			pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "InventoryRegistration"));
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_ACCOUNT_DETAIL, "MUH_DETAYKOD", "S_YEDEK1"));
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("AccountDetailCode", pop);

			pop = new NECOPOPForDAL();
			// UnitGravity has ten decimals but no render entry, so it is not a dynamic component.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.UNIT_GRAVITY);//Birim Ağırlık
			pop.NDSType = NDSType.Amount;
			pop.Decimal = 10;
			Add("UnitGravity", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.TRANSPORT_AMOUNT);//Nakliye Tutarı
            // TransportAmount uses NDSType.Amount, the same member as the price fields.
            pop.NDSType = NDSType.Amount;
            Add("TransportAmount", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.INVENTORYREGISTRATION_FRM_CHKDOVIZBUYINGCURRENCY);//Alış Döviz Cinsi
			// Same CodeID, validation and lookup as SaleFXType; only the label resource differs.
			pop.CodeID = Code.Common.FXTYPE_VALIDATION;
			pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "InventoryRegistration"));
            pop.LookUps.Add(new POPForLookUp(LookUp.Common.KUR_LU, "SIRA", "ISIM"));
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("BuyingFXType", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.DEPOT_CODE);//Depo Kodu
			// DepotCode uses the warehouse CodeID for its validation and the DEPO_KODU and
			// DEPO_ISMI columns for its lookup, and it is also dynamic.
			pop.CodeID= Code.Core.Inventory.WAREHOUSE_CODE_VALIDATION;
			pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "InventoryRegistration"));
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_STOKDP_CODE, "DEPO_KODU", "DEPO_ISMI"));
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("DepotCode", pop);

            // FXAmount, ProductScaleUnit, IsComponent, IsProduct and InternalUpdated register
            // nothing but a label with item ID 0.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//FXAmount
            Add("FXAmount", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//ProductScaleUnit
            Add("ProductScaleUnit", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//IsComponent
            Add("IsComponent", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//IsProduct
            Add("IsProduct", pop);

			// From FormulaSum to VATDeductionRate, each block except InternalUpdated sets the
			// amount type and no decimal count, leaving precision to the descriptor default.
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//FormulaSum
			pop.NDSType=NDSType.Amount;
			Add("FormulaSum", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Internal Updated 
            Add("InternalUpdated", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Maximum Discount
            pop.NDSType = NDSType.Amount;
            Add("MaxDiscount", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//PharmacyProfit
            pop.NDSType = NDSType.Amount;
            Add("PharmacyProfit", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Quantity
            pop.NDSType = NDSType.Amount;
            Add("Quantity", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Overage
            pop.NDSType = NDSType.Amount;
            Add("Overage", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//VATDeductionRate
            pop.NDSType = NDSType.Amount;
            Add("VATDeductionRate", pop);

            pop = new NECOPOPForDAL();
            // Lock has only a label with item ID 0, like the flag-style keys around it.
            pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Lock
            Add("Lock", pop);

            pop = new NECOPOPForDAL();
			// PreviousCode and NextCode carry the same 35-character limit as KODU, but they have
			// no lookup or validation.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.PREVIOUS_CODE);//Önceki Stok Kodu      
			pop.MaxLength = 35;
			Add("PreviousCode", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.NEXT_CODE);//Sonraki Stok Kodu
			pop.MaxLength = 35;
			Add("NextCode", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.BARCODE1);//Barkod1
			pop.MaxLength = 35;
			// All three barcode fields share Code.Core.Inventory.BARCODE as their CodeID.
			pop.CodeID = Code.Core.Inventory.BARCODE;
			// This overload takes, in addition to the CodeID, a message string and two script call
			// strings. The first script, DoGetDependentValusOfBarcode(), is the same for all three
			// barcodes; the second ends in 1, 2 or 3 to match the field.
			pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID, "Barkod numaraları tekrarlanamaz", "DoGetDependentValusOfBarcode();", "DoClientSideValidateBarcode1();"), "InventoryRegistration"));
			Add("Barcode1", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.BARCODE2);//Barkod2
			pop.MaxLength = 35;
			pop.CodeID = Code.Core.Inventory.BARCODE;
			// Identical to Barcode1 except for the client-side function name. A fourth barcode
			// would need its own matching function name in this argument.
			pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID, "Barkod numaraları tekrarlanamaz", "DoGetDependentValusOfBarcode();", "DoClientSideValidateBarcode2();"), "InventoryRegistration"));
			Add("Barcode2", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.BARCODE3);//Barkod3
			pop.MaxLength = 35;
			pop.CodeID = Code.Core.Inventory.BARCODE;
			// Same pattern; only the trailing number in the client-side function name changes.
			pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID, "Barkod numaraları tekrarlanamaz", "DoGetDependentValusOfBarcode();", "DoClientSideValidateBarcode3();"), "InventoryRegistration"));
			Add("Barcode3", pop);

			pop = new NECOPOPForDAL();
			// LotSize and MinOrderQuantity are amount-typed with no decimal count;
			// FixedOrderInterval and OrderPolicy set only a label.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Lot Büyüklüğü
			pop.NDSType = NDSType.Amount;
			Add("LotSize", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Min Sipariş Miktarı
			pop.NDSType = NDSType.Amount;
			Add("MinOrderQuantity", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Sabit Sipariş Aralığı
			Add("FixedOrderInterval", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Sipariş Politikası
			Add("OrderPolicy", pop);

			// The five property codes and the five option codes that follow are registered with a
			// label of item ID 0 and nothing else.
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Özellik Kodu1
			Add("PropertyCode1", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Özellik Kodu2
			Add("PropertyCode2", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Özellik Kodu3
			Add("PropertyCode3", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Özellik Kodu4
			Add("PropertyCode4", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Özellik Kodu5
			Add("PropertyCode5", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Seçenek Kodu1
			Add("OptionCode1", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Seçenek Kodu2
			Add("OptionCode2", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Seçenek Kodu3
			Add("OptionCode3", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Seçenek Kodu4
			Add("OptionCode4", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Seçenek Kodu5
			Add("OptionCode5", pop);

			pop = new NECOPOPForDAL();
			// ComponentOptionCode closes the option-code group and likewise carries only a label
			// with item ID 0.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Malzeme Seçenek Kodu
			Add("ComponentOptionCode", pop);

			// SIP_VER_MAL, ELDE_BUL_MAL, YIL_TAH_KUL_MIK and EKON_SIP_MIKTAR are all amount-typed
			// with no decimal count, and their keys are kept in their column-style names.
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//SIP_VER_MAL
			pop.NDSType = NDSType.Amount;
			Add("SIP_VER_MAL", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//ELDE_BUL_MAL
			pop.NDSType = NDSType.Amount;
			Add("ELDE_BUL_MAL", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//YIL_TAH_KUL_MIK
			pop.NDSType = NDSType.Amount;
			Add("YIL_TAH_KUL_MIK", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//EKON_SIP_MIKTAR
			pop.NDSType = NDSType.Amount;
			Add("EKON_SIP_MIKTAR", pop);

			// PreviousBOM, OTOMATIK_URETIM, ALFKOD, SAFKOD and KODTURU register only a label with
			// item ID 0.
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//PreviousBOM
			Add("PreviousBOM", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//OTOMATIK_URETIM
			Add("OTOMATIK_URETIM", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//ALFKOD
			Add("ALFKOD", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//SAFKOD
			Add("SAFKOD", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//KODTURU
			Add("KODTURU", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);
			// S_YEDEK1 is limited to 15 characters and has no label comment; it is the only
			// setting besides the label.
			pop.MaxLength = 15;

			Add("S_YEDEK1", pop);

			pop = new NECOPOPForDAL();
			// VolumeCode has a lookup on GRUP_KOD and GRUP_ISIM like the group codes, but it sets
			// no CodeID. It is also dynamic.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.VOLUME_CODE);//Hacim Kodu
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_VOLUME_CODE, "GRUP_KOD", "GRUP_ISIM"));
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("VolumeCode", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);
			// F_YEDEK3 is amount-typed with no decimal count or length limit.
			pop.NDSType = NDSType.Amount;

			Add("F_YEDEK3", pop);

			pop = new NECOPOPForDAL();
			// PointValue combines an eight-character limit with ten decimals and dynamic
			// rendering. It is one of the few amount fields here that also sets MaxLength.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.POINT_VALUE);//Puan Değeri
			pop.MaxLength = 8;
			pop.NDSType = NDSType.Amount;
			pop.Decimal = 10;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("PointValue", pop);

			pop = new NECOPOPForDAL();
			// C_YEDEK5, B_YEDEK7, I_YEDEK8 and D_YEDEK10 each register only a label with item ID
			// 0.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);

			Add("C_YEDEK5", pop);

			pop = new NECOPOPForDAL();
			// ScaleProduct has a named label resource and dynamic rendering, but it sets no type,
			// length or validation.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.SCALE_PRODUCT);//Terazili Urun
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("ScaleProduct", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);

			Add("B_YEDEK7", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);

			Add("I_YEDEK8", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.UNIT_POINT);//Birim Puanı
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			// For UnitPoint the amount type is set after the render entry. The order does not
			// matter, because each line only assigns to this descriptor.
			pop.NDSType = NDSType.Amount;
			Add("UnitPoint", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);
			Add("D_YEDEK10", pop);

			// The series keys GIRIS_SERI through SERI_CIK_OT register only a label with item ID 0.
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);
			Add("GIRIS_SERI", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);
			Add("CIKIS_SERI", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);
			Add("SERI_BAK", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//SERI_MIK
			Add("SERI_MIK", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);
			Add("SERI_GIR_OT", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//SERI_CIK_OT
			Add("SERI_CIK_OT", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//SERI_BASLANGIC
			// SERI_BASLANGIC is the only series key that sets a length limit, at 35 characters.
			pop.MaxLength = 35;
			Add("SERI_BASLANGIC", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.PRICE_CODE);//Fiyat Kodu
			pop.MaxLength = 8;
			pop.MaxLength = 15;
			// PriceCode follows the same order as the other validated fields: CodeID is set first,
			// the CodeID validation is built from it, and then the FIYATKODU and ACIKLAMA lookup
			// is added.
			pop.CodeID = Code.Core.Inventory.PRICE_CODE;
			pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "InventoryRegistration"));
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_PRICE_CODE, "FIYATKODU", "ACIKLAMA"));
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("PriceCode", pop);

			pop = new NECOPOPForDAL();
			// PriceOrder is dynamic but sets no type, length, lookup or validation.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.PRICE_ORDER);//Fiyat Sırası
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("PriceOrder", pop);

			pop = new NECOPOPForDAL();
			// PLANLANACAK registers only a label with item ID 0.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//PLANLANACAK
			Add("PLANLANACAK", pop);

			pop = new NECOPOPForDAL();
			// LOT_SIZECUSTOMER and MIN_SIP_MIKTARCUSTOMER are amount-typed with no decimal count,
			// like LotSize and MinOrderQuantity above.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//LOT_SIZECUSTOMER
			pop.NDSType = NDSType.Amount;
			Add("LOT_SIZECUSTOMER", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//MIN_SIP_MIKTARCUSTOMER
			pop.NDSType = NDSType.Amount;
			Add("MIN_SIP_MIKTARCUSTOMER", pop);

			pop = new NECOPOPForDAL();
			// DutyRateCode allows 35 characters and is dynamic, but it has no lookup or CodeID.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.DUTY_RATE_CODE);//Gümrük Oran Kodu
			pop.MaxLength = 35;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("DutyRateCode", pop);

			pop = new NECOPOPForDAL();
			// ABCKODU and PERFORMANSKODU have length limits of 8 and 4; the four lock keys that
			// follow set only a label.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//ABCKODU
			pop.MaxLength = 8;
			Add("ABCKODU", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//PERFORMANSKODU
			pop.MaxLength = 4;
			Add("PERFORMANSKODU", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//SATICISIPKILIT
			Add("SATICISIPKILIT", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//MUSTERISIPKILIT
			Add("MUSTERISIPKILIT", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//SATINALMAKILIT
			Add("SATINALMAKILIT", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//SATISKILIT
			Add("SATISKILIT", pop);

			pop = new NECOPOPForDAL();
			// Width, Length and Heigth share the amount type with ten decimals. The last key is
			// registered exactly as spelled.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.WIDTH);//En
			pop.NDSType = NDSType.Amount;
			pop.Decimal = 10;
			Add("Width", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.LENGTH);//Boy
			pop.NDSType = NDSType.Amount;
			pop.Decimal = 10;
			Add("Length", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.HEIGTH);//Yükseklik
			pop.NDSType = NDSType.Amount;
			pop.Decimal = 10;
			Add("Heigth", pop);

			pop = new NECOPOPForDAL();
			// SIPLIMITVAR, ONAYTIPI and ONAYNUM register only a label with item ID 0.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//SIPLIMITVAR
			Add("SIPLIMITVAR", pop);

			pop = new NECOPOPForDAL();
			// LastInventoryCode has a named label and the 35-character limit used for item codes.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.LAST_INVENTORY_CODE);//Sonraki Stok
			pop.MaxLength = 35;
			Add("LastInventoryCode", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//ONAYTIPI
			Add("ONAYTIPI", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//ONAYNUM
			Add("ONAYNUM", pop);

			pop = new NECOPOPForDAL();
			// FictiveProduct, Configure and SuperRecipeExists set only a named label plus the
			// dynamic render pairing.
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.FICTIVE_PRODUCT);//Hayali Ürün
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("FictiveProduct", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.CONFIGURE);//Konfigüre Edilebilir mi
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("Configure", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.SUPER_RECIPE_EXISTS);//Süperreçete Mevcut mu
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("SuperRecipeExists", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.RELATED_ITEM_CODE);//İlgili Ürün Kodu
			pop.MaxLength = 35;
			// RelatedItemCode's lookup reads the KODU and ADI columns, which are also the keys of
			// the first two fields registered in this method.
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CONFIGURATION_ITEM, "KODU", "ADI"));
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("RelatedItemCode", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, (long)LanguageItemsCore.Inventory.CONFIGURATION_CODE);//Konfigürasyon Kodu
			pop.MaxLength = 15;
			// ConfigurationCode is limited to 15 characters and looks up the YAPKOD and YAPACIK
			// columns. It is the last dynamic field in the method.
			pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CONFIGURATION_MASTER, "YAPKOD", "YAPACIK"));
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			Add("ConfigurationCode", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource((long)LanguageModules.CORE, 0);//Updated
			// Updated is the final registration; it carries only a label with item ID 0.
			Add("Updated", pop);
		}
	}
}
