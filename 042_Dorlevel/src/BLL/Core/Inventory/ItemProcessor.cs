/*
 * Exposes one inventory item as typed properties, each reading and writing a column on an ItemEDAL
 * or on one of its two child records. The PropertyMapping attributes pair every property name with
 * a column name and a member key. GetMemberObject turns the keys "STSABITEKEKR" and "STOKBIL" into
 * the supplemental and item-info child accessors, and passes every other key to the base class.
 * Both constructors finish with the main record out of new-record mode, so property access works
 * on a committed record. The child accessors create their record on first use and copy in the item
 * code current at that moment, so ItemCode should be set before any supplemental or info property
 * is touched.
 */
namespace Dorlevel.BLL.Core.Inventory
{
    using System;
    using System.Collections;
    using Dorlevel.DAL.Core.Common;
    using Dorlevel.DAL.Core.Inventory;
    using Dorlevel.Database.DAL;
    using Dorlevel.NECO;

    // Each PropertyMapping lists a property of this class, a column, and a member key. An empty
    // key marks a column of the main item record; "STSABITEKEKR" and "STOKBIL" are the keys
    // GetMemberObject resolves to child records. The first argument spells the property name
    // exactly as it is declared below, including Heigth, ManimalInventory and Denimator1, so
    // renaming a property means editing its mapping string as well. The list is not in the same
    // order as the properties; for example, Numerator1 and Denimator1 sit among the supplemental
    // entries while still carrying an empty key.
    [System.Serializable()]
    [Dorlevel.NECO.PropertyMapping("ItemCode", "STOK_KODU", "")]
    [Dorlevel.NECO.PropertyMapping("ScaleUnit3", "OLCU_BR3", "")]
    [Dorlevel.NECO.PropertyMapping("Numerator2", "PAY2", "")]
    [Dorlevel.NECO.PropertyMapping("Denimator2", "PAYDA2", "")]
    [Dorlevel.NECO.PropertyMapping("PriceUnit", "FIAT_BIRIMI", "")]
    [Dorlevel.NECO.PropertyMapping("MaximalInventory", "AZAMI_STOK", "")]
    [Dorlevel.NECO.PropertyMapping("ManimalInventory", "ASGARI_STOK", "")]
    [Dorlevel.NECO.PropertyMapping("EnsuringDuration", "TEMIN_SURESI", "")]
    [Dorlevel.NECO.PropertyMapping("UsageQuantity", "KUL_MIK", "")]
    [Dorlevel.NECO.PropertyMapping("RiskDuration", "RISK_SURESI", "")]
    [Dorlevel.NECO.PropertyMapping("TimeUnit", "ZAMAN_BIRIMI", "")]
    [Dorlevel.NECO.PropertyMapping("Price1", "SATIS_FIAT1", "")]
    [Dorlevel.NECO.PropertyMapping("Price2", "SATIS_FIAT2", "")]
    [Dorlevel.NECO.PropertyMapping("Price3", "SATIS_FIAT3", "")]
    [Dorlevel.NECO.PropertyMapping("Price4", "SATIS_FIAT4", "")]
    [Dorlevel.NECO.PropertyMapping("SaleFXType", "SAT_DOV_TIP", "")]
    [Dorlevel.NECO.PropertyMapping("FXBuyingPrice", "DOV_ALIS_FIAT", "")]
    [Dorlevel.NECO.PropertyMapping("FXCostPrice", "DOV_MAL_FIAT", "")]
    [Dorlevel.NECO.PropertyMapping("FXSalesPrice", "DOV_SATIS_FIAT", "")]
    [Dorlevel.NECO.PropertyMapping("AccountDetailCode", "MUH_DETAYKODU", "")]
    [Dorlevel.NECO.PropertyMapping("UnitGravity", "BIRIM_AGIRLIK", "")]
    [Dorlevel.NECO.PropertyMapping("TransportAmount", "NAKLIYET_TUT", "")]
    [Dorlevel.NECO.PropertyMapping("VATRate", "KDV_ORANI", "")]
    [Dorlevel.NECO.PropertyMapping("BuyingFXType", "ALIS_DOV_TIP", "")]
    [Dorlevel.NECO.PropertyMapping("DepotCode", "DEPO_KODU", "")]
    [Dorlevel.NECO.PropertyMapping("FXAmount", "DOV_TUR", "")]
    [Dorlevel.NECO.PropertyMapping("ProductScaleUnit", "URET_OLCU_BR", "")]
    [Dorlevel.NECO.PropertyMapping("IsComponent", "BILESENMI", "")]
    [Dorlevel.NECO.PropertyMapping("IsProduct", "MAMULMU", "")]
    [Dorlevel.NECO.PropertyMapping("FormulaSum", "FORMUL_TOPLAMI", "")]
    [Dorlevel.NECO.PropertyMapping("InternalUpdated", "UPDATE_KODU", "")]
    [Dorlevel.NECO.PropertyMapping("MaxDiscount", "MAX_ISKONTO", "")]
    [Dorlevel.NECO.PropertyMapping("PharmacyProfit", "ECZACI_KARI", "")]
    [Dorlevel.NECO.PropertyMapping("Quantity", "MIKTAR", "")]
    [Dorlevel.NECO.PropertyMapping("Overage", "MAL_FAZLASI", "")]
    [Dorlevel.NECO.PropertyMapping("VATDeductionRate", "KDV_TENZIL_ORAN", "")]
    [Dorlevel.NECO.PropertyMapping("Lock", "KILIT", "")]
    [Dorlevel.NECO.PropertyMapping("PreviousCode", "ONCEKI_KOD", "")]
    [Dorlevel.NECO.PropertyMapping("NextCode", "SONRAKI_KOD", "")]
    [Dorlevel.NECO.PropertyMapping("Barcode1", "BARKOD1", "")]
    [Dorlevel.NECO.PropertyMapping("Barcode2", "BARKOD2", "")]
    [Dorlevel.NECO.PropertyMapping("Barcode3", "BARKOD3", "")]
    [Dorlevel.NECO.PropertyMapping("BuyingVATCode", "ALIS_KDV_KODU", "")]
    [Dorlevel.NECO.PropertyMapping("BuyingPrice1", "ALIS_FIAT1", "")]
    [Dorlevel.NECO.PropertyMapping("BuyingPrice2", "ALIS_FIAT2", "")]
    [Dorlevel.NECO.PropertyMapping("BuyingPrice3", "ALIS_FIAT3", "")]
    [Dorlevel.NECO.PropertyMapping("BuyingPrice4", "ALIS_FIAT4", "")]
    [Dorlevel.NECO.PropertyMapping("LotSize", "LOT_SIZE", "")]
    [Dorlevel.NECO.PropertyMapping("MinOrderQuantity", "MIN_SIP_MIKTAR", "")]
    [Dorlevel.NECO.PropertyMapping("FixedOrderInterval", "SABIT_SIP_ARALIK", "")]
    [Dorlevel.NECO.PropertyMapping("OrderPolicy", "SIP_POLITIKASI", "")]
    [Dorlevel.NECO.PropertyMapping("PropertyCode1", "OZELLIK_KODU1", "")]
    [Dorlevel.NECO.PropertyMapping("PropertyCode2", "OZELLIK_KODU2", "")]
    [Dorlevel.NECO.PropertyMapping("PropertyCode3", "OZELLIK_KODU3", "")]
    [Dorlevel.NECO.PropertyMapping("PropertyCode4", "OZELLIK_KODU4", "")]
    [Dorlevel.NECO.PropertyMapping("PropertyCode5", "OZELLIK_KODU5", "")]
    [Dorlevel.NECO.PropertyMapping("OptionCode1", "OPSIYON_KODU1", "")]
    [Dorlevel.NECO.PropertyMapping("OptionCode2", "OPSIYON_KODU2", "")]
    [Dorlevel.NECO.PropertyMapping("OptionCode3", "OPSIYON_KODU3", "")]
    [Dorlevel.NECO.PropertyMapping("OptionCode4", "OPSIYON_KODU4", "")]
    [Dorlevel.NECO.PropertyMapping("OptionCode5", "OPSIYON_KODU5", "")]
    [Dorlevel.NECO.PropertyMapping("ComponentOptionCode", "BILESEN_OP_KODU", "")]
    [Dorlevel.NECO.PropertyMapping("VolumeCode", "S_YEDEK2", "")]
    [Dorlevel.NECO.PropertyMapping("PointValue", "F_YEDEK4", "")]
    [Dorlevel.NECO.PropertyMapping("ScaleProduct", "C_YEDEK6", "")]
    [Dorlevel.NECO.PropertyMapping("UnitPoint", "L_YEDEK9", "")]
    [Dorlevel.NECO.PropertyMapping("PriceCode", "FIYATKODU", "")]
    [Dorlevel.NECO.PropertyMapping("PriceOrder", "FIYATSIRASI", "")]
    [Dorlevel.NECO.PropertyMapping("DutyRateCode", "GUMRUKTARIFEKODU", "")]
    [Dorlevel.NECO.PropertyMapping("Width", "EN", "")]
    [Dorlevel.NECO.PropertyMapping("Length", "BOY", "")]
    [Dorlevel.NECO.PropertyMapping("Heigth", "GENISLIK", "")]
    [Dorlevel.NECO.PropertyMapping("LastInventoryCode", "SONSTOKKODU", "")]
    [Dorlevel.NECO.PropertyMapping("FictiveProduct", "FIKTIF_MAM", "")]
    [Dorlevel.NECO.PropertyMapping("Configure", "YAPILANDIR", "")]
    [Dorlevel.NECO.PropertyMapping("SuperRecipeExists", "SBOMVARMI", "")]
    [Dorlevel.NECO.PropertyMapping("RelatedItemCode", "BAGLISTOKKOD", "")]
    [Dorlevel.NECO.PropertyMapping("ConfigurationCode", "YAPKOD", "")]
    [Dorlevel.NECO.PropertyMapping("EntityBranchId", "EntityBranchId", "")]
    [Dorlevel.NECO.PropertyMapping("UseType", "TUR", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("CostingGroup", "MGRUP", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("ForeignDescription", "INGISIM", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedNumber1", "KULL1N", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedNumber2", "KULL2N", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedNumber3", "KULL3N", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedNumber4", "KULL4N", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedNumber5", "KULL5N", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("Denimator1", "PAYDA_1", "")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedNumber7", "KULL7N", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedNumber8", "KULL8N", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedString1", "KULL1S", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedString2", "KULL2S", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedString3", "KULL3S", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedString4", "KULL4S", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedString5", "KULL5S", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("Numerator1", "PAY_1", "")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedString7", "KULL7S", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedString8", "KULL8S", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("SpecialExpenditureTaxValue", "F_YEDEK1", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("SpecialExpenditureTax", "B_YEDEK1", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("ScaleUnit4", "I_YEDEK1", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("ScaleUnit5", "L_YEDEK1", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("DistributerCode", "DAGITICI_KODU", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("WarehouseExpenditure", "AMBARMASRAF", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("WarehouseExitLoacation", "AMBARCIKISYERI", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("ItemInfo", "BILGI", "STOKBIL")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedNumber6", "KULL6N", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("UserDefinedString6", "KULL6S", "STSABITEKEKR")]
    [Dorlevel.NECO.PropertyMapping("ManufacturerCode", "URETICI_KODU", "")]
    [Dorlevel.NECO.PropertyMapping("ItemName", "STOK_ADI", "")]
    [Dorlevel.NECO.PropertyMapping("GroupCode", "GRUP_KODU", "")]
    [Dorlevel.NECO.PropertyMapping("Code1", "KOD_1", "")]
    [Dorlevel.NECO.PropertyMapping("Code2", "KOD_2", "")]
    [Dorlevel.NECO.PropertyMapping("Code3", "KOD_3", "")]
    [Dorlevel.NECO.PropertyMapping("Code4", "KOD_4", "")]
    [Dorlevel.NECO.PropertyMapping("Code5", "KOD_5", "")]
    [Dorlevel.NECO.PropertyMapping("SellerCode", "SATICI_KODU", "")]
    [Dorlevel.NECO.PropertyMapping("ScaleUnit1", "OLCU_BR1", "")]
    [Dorlevel.NECO.PropertyMapping("ScaleUnit2", "OLCU_BR2", "")]
    public class ItemProcessor : NECO.DALProcessor<Dorlevel.DAL.Core.Inventory.ItemEDAL>
    {
        // Typed view of the inherited fData field. Every main-record property in this class reads
        // and writes through this one getter, so all of them act on the same ItemEDAL instance and
        // on whatever state that instance is in.
        protected Dorlevel.DAL.Core.Inventory.ItemEDAL DataDAL
        {
            get { return fData; }
        }

        // Accessor for the supplemental child record, which holds the columns mapped under the
        // "STSABITEKEKR" key. The getter has a side effect: when the child is empty, it creates
        // and commits a record before returning, so reading a supplemental property can add a
        // record.
        protected StSabitEkEkrDAL SupplementalDAL 
        {
            get
            {
                // Lazy creation. When Supplemental holds nothing, a new record is started, its
                // Code is set from the current ItemCode, and the record is committed at once.
                // Example: on a fresh processor where UseType is assigned before ItemCode, the
                // child gets whatever KODU holds at that moment. Changing ItemCode afterwards does
                // not reach the child through this getter, because Code is written only in this
                // branch.
                if(DataDAL.Supplemental.IsEmpty)
                {
                    DataDAL.Supplemental.StartNewRecord();
                    DataDAL.Supplemental.Code = ItemCode;
                    DataDAL.Supplemental.CommitNewRecord();
                }
                // The same Supplemental object is returned whether it already had a record or one
                // was just committed. Callers therefore never see it in new-record mode.
                return DataDAL.Supplemental;
            }
        }

        // Accessor for the item-info child record, which holds the columns mapped under the
        // "STOKBIL" key. It follows the same create-on-first-use pattern as SupplementalDAL.
        protected Dorlevel.DAL.STOKBIL ItemInfoDAL
        {
            get
            {
                // When ItemInfo is empty, a record is started, keyed by copying the current
                // ItemCode into its ItemCode, and committed. As with the supplemental record, the
                // key is copied once at creation, so the main ItemCode should already hold its
                // final value.
                if (DataDAL.ItemInfo.IsEmpty)
                {
                    DataDAL.ItemInfo.StartNewRecord();
                    DataDAL.ItemInfo.ItemCode = ItemCode;
                    DataDAL.ItemInfo.CommitNewRecord();
                }
                return DataDAL.ItemInfo;
            }
        }

        // Builds a processor around a new ItemEDAL that it creates itself. This gives callers a
        // blank item to fill in through the properties.
        public ItemProcessor() : base(new ItemEDAL())
        {
            // When the new EDAL has no record, one is started and committed immediately with no
            // values set. That leaves a committed current record for the setters below to write
            // into. If the EDAL is not empty, nothing is added.
            if (DataDAL.IsEmpty)
            {
                DataDAL.StartNewRecord();
                DataDAL.CommitNewRecord();
            }
        }

        // Wraps an ItemEDAL supplied by the caller. Unlike the parameterless constructor, this one
        // does not add a record when the EDAL is empty; an empty EDAL is used as it is.
        public ItemProcessor( Dorlevel.DAL.Core.Inventory.ItemEDAL dal ) : base(dal)
        {
            // An EDAL that arrives in new-record mode is committed here, so the processor starts
            // on a committed record in both constructors. An EDAL not in that mode is left
            // unchanged.
            if(dal.InNewRecord)
            {
                dal.CommitNewRecord();
            }
        }

        // Gives the generic base a way to obtain a fresh ItemEDAL of the concrete type. Each call
        // returns a newly constructed instance that is not shared with this processor's own
        // DataDAL.
        protected override Dorlevel.DAL.Core.Inventory.ItemEDAL GetNewEDAL()
        {
            return new ItemEDAL();
        }

        // Maps a member key taken from a PropertyMapping to the object that holds that column.
        // parentKey and membersInfo are used only when the call falls through to the base
        // implementation.
        protected override object GetMemberObject(string memberName, object[] parentKey, Hashtable membersInfo)
        {
            switch (memberName)
            {
                // The two child keys go through the accessor properties rather than straight to
                // the DataDAL members. Resolving either key can therefore create and commit a
                // child record keyed by the current ItemCode.
                case "STSABITEKEKR":
                    return SupplementalDAL;
                case "STOKBIL":
                    return ItemInfoDAL;
                // Every other key, including the empty key on the main-record mappings, is handled
                // by the base class unchanged.
                default:
                    return base.GetMemberObject(memberName, parentKey, membersInfo);
            }
        }

        #region STOK_KODU : Fields
        // The item code is stored in KODU on the main record. SupplementalDAL and ItemInfoDAL copy
        // this value into their child record only at the moment they create it, so setting it
        // early keeps all three records in step.
        public string ItemCode
        {
            get { return DataDAL.KODU; }
            set { DataDAL.KODU = value; }
        }
        #endregion

        #region URETICI_KODU : Fields
        // Main-record text column passed straight through. This class performs no trimming, length
        // check or null handling.
        public string ManufacturerCode
        {
            get { return DataDAL.ManufacturerCode; }
            set { DataDAL.ManufacturerCode = value; }
        }
        #endregion

        #region STOK_ADI : Fields
        // The item name is stored in ADI on the main record, even though the mapping attribute
        // names the column STOK_ADI.
        public string ItemName
        {
            get { return DataDAL.ADI; }
            set { DataDAL.ADI = value; }
        }
        #endregion

        #region GRUP_KODU : Fields
        // Main-record text column. Like the other main-record properties, it reads and writes
        // DataDAL directly and never triggers creation of a child record.
        public string GroupCode
        {
            get { return DataDAL.GroupCode; }
            set { DataDAL.GroupCode = value; }
        }
        #endregion

        #region KOD_1 : Fields
        // Code1 through Code5 are five independent text columns with identical pass-through
        // accessors. Nothing here links their values.
        public string Code1
        {
            get { return DataDAL.Code1; }
            set { DataDAL.Code1 = value; }
        }
        #endregion

        #region KOD_2 : Fields
        public string Code2
        {
            get { return DataDAL.Code2; }
            set { DataDAL.Code2 = value; }
        }
        #endregion

        #region KOD_3 : Fields
        public string Code3
        {
            get { return DataDAL.Code3; }
            set { DataDAL.Code3 = value; }
        }
        #endregion

        #region KOD_4 : Fields
        public string Code4
        {
            get { return DataDAL.Code4; }
            set { DataDAL.Code4 = value; }
        }
        #endregion

        #region KOD_5 : Fields
        public string Code5
        {
            get { return DataDAL.Code5; }
            set { DataDAL.Code5 = value; }
        }
        #endregion

        #region SATICI_KODU : Fields
        // Text column on the main record. The value goes to the EDAL exactly as given.
        public string SellerCode
        {
            get { return DataDAL.SellerCode; }
            set { DataDAL.SellerCode = value; }
        }
        #endregion

        #region OLCU_BR1 : Fields
        // ScaleUnit1, ScaleUnit2 and ScaleUnit3 are text columns on the main record. The numerator
        // and denominator pairs that follow are stored separately from them.
        public string ScaleUnit1
        {
            get { return DataDAL.ScaleUnit1; }
            set { DataDAL.ScaleUnit1 = value; }
        }
        #endregion

        #region OLCU_BR2 : Fields
        public string ScaleUnit2
        {
            get { return DataDAL.ScaleUnit2; }
            set { DataDAL.ScaleUnit2 = value; }
        }
        #endregion

        #region PAY_1 : Fields
        // Stored as a double with no relation enforced here. Nothing in this class divides
        // Numerator1 by Denimator1, so a zero Denimator1 is stored without complaint.
        public double Numerator1
        {
            get { return DataDAL.Numerator1; }
            set { DataDAL.Numerator1 = value; }
        }
        #endregion

        #region PAYDA_1 : Fields
        // Partner of Numerator1, spelled Denimator1 both here and in the mapping string, which
        // must keep matching this property name.
        public double Denimator1
        {
            get { return DataDAL.Denimator1; }
            set { DataDAL.Denimator1 = value; }
        }
        #endregion

        #region OLCU_BR3 : Fields
        public string ScaleUnit3
        {
            get { return DataDAL.ScaleUnit3; }
            set { DataDAL.ScaleUnit3 = value; }
        }
        #endregion

        #region PAY2 : Fields
        // Second numerator and denominator pair, also plain doubles. They are not validated or
        // combined by this class.
        public double Numerator2
        {
            get { return DataDAL.Numerator2; }
            set { DataDAL.Numerator2 = value; }
        }
        #endregion

        #region PAYDA2 : Fields
        public double Denimator2
        {
            get { return DataDAL.Denimator2; }
            set { DataDAL.Denimator2 = value; }
        }
        #endregion

        #region FIAT_BIRIMI : Fields
        // A single char, not a string. Assigning a string value needs an explicit conversion by
        // the caller, and no set of allowed characters is enforced here.
        public char PriceUnit
        {
            get { return DataDAL.PriceUnit; }
            set { DataDAL.PriceUnit = value; }
        }
        #endregion

        #region AZAMI_STOK : Fields
        // Upper stock bound, stored as a double. No check against ManimalInventory is made here,
        // so a maximum below the minimum is accepted.
        public double MaximalInventory
        {
            get { return DataDAL.MaximalInventory; }
            set { DataDAL.MaximalInventory = value; }
        }
        #endregion

        #region ASGARI_STOK : Fields
        // Lower stock bound, spelled ManimalInventory both in the property name and in its mapping
        // string.
        public double ManimalInventory
        {
            get { return DataDAL.ManimalInventory; }
            set { DataDAL.ManimalInventory = value; }
        }
        #endregion

        #region TEMIN_SURESI : Fields
        public double EnsuringDuration
        {
            get { return DataDAL.EnsuringDuration; }
            set { DataDAL.EnsuringDuration = value; }
        }
        #endregion

        #region KUL_MIK : Fields
        public double UsageQuantity
        {
            get { return DataDAL.UsageQuantity; }
            set { DataDAL.UsageQuantity = value; }
        }
        #endregion

        #region RISK_SURESI : Fields
        // Stored as a short, so values outside -32768 to 32767 cannot be assigned without an
        // explicit cast, and such a cast wraps.
        public short RiskDuration
        {
            get { return DataDAL.RiskDuration; }
            set { DataDAL.RiskDuration = value; }
        }
        #endregion

        #region ZAMAN_BIRIMI : Fields
        public string TimeUnit
        {
            get { return DataDAL.TimeUnit; }
            set { DataDAL.TimeUnit = value; }
        }
        #endregion

        #region SATIS_FIAT1 : Fields
        // Price1 through Price4 are four independent double columns. Nothing here orders them or
        // keeps them consistent with each other.
        public double Price1
        {
            get { return DataDAL.Price1; }
            set { DataDAL.Price1 = value; }
        }
        #endregion

        #region SATIS_FIAT2 : Fields
        public double Price2
        {
            get { return DataDAL.Price2; }
            set { DataDAL.Price2 = value; }
        }
        #endregion

        #region SATIS_FIAT3 : Fields
        public double Price3
        {
            get { return DataDAL.Price3; }
            set { DataDAL.Price3 = value; }
        }
        #endregion

        #region SATIS_FIAT4 : Fields
        public double Price4
        {
            get { return DataDAL.Price4; }
            set { DataDAL.Price4 = value; }
        }
        #endregion

        #region SAT_DOV_TIP : Fields
        // Byte-typed column. An int argument needs a cast, and values above 255 wrap when cast
        // unchecked; for example, 300 becomes 44.
        public byte SaleFXType
        {
            get { return DataDAL.SaleFXType; }
            set { DataDAL.SaleFXType = value; }
        }
        #endregion

        #region DOV_ALIS_FIAT : Fields
        // The three FX price columns that follow are independent doubles. This class performs no
        // conversion between them and the plain prices.
        public double FXBuyingPrice
        {
            get { return DataDAL.FXBuyingPrice; }
            set { DataDAL.FXBuyingPrice = value; }
        }
        #endregion

        #region DOV_MAL_FIAT : Fields
        public double FXCostPrice
        {
            get { return DataDAL.FXCostPrice; }
            set { DataDAL.FXCostPrice = value; }
        }
        #endregion

        #region DOV_SATIS_FIAT : Fields
        public double FXSalesPrice
        {
            get { return DataDAL.FXSalesPrice; }
            set { DataDAL.FXSalesPrice = value; }
        }
        #endregion

        #region MUH_DETAYKODU : Fields
        // Short-typed column on the main record, passed straight through.
        public short AccountDetailCode
        {
            get { return DataDAL.AccountDetailCode; }
            set { DataDAL.AccountDetailCode = value; }
        }
        #endregion

        #region BIRIM_AGIRLIK : Fields
        public double UnitGravity
        {
            get { return DataDAL.UnitGravity; }
            set { DataDAL.UnitGravity = value; }
        }
        #endregion

        #region NAKLIYET_TUT : Fields
        public double TransportAmount
        {
            get { return DataDAL.TransportAmount; }
            set { DataDAL.TransportAmount = value; }
        }
        #endregion

        #region KDV_ORANI : Fields
        // VAT rate stored as a double. This class applies no range such as 0 to 100.
        public double VATRate
        {
            get { return DataDAL.VATRate; }
            set { DataDAL.VATRate = value; }
        }
        #endregion

        #region ALIS_DOV_TIP : Fields
        // Byte column. It shares the byte range limits described for SaleFXType.
        public byte BuyingFXType
        {
            get { return DataDAL.BuyingFXType; }
            set { DataDAL.BuyingFXType = value; }
        }
        #endregion

        #region DEPO_KODU : Fields
        // Short column on the main record.
        public short DepotCode
        {
            get { return DataDAL.DepotCode; }
            set { DataDAL.DepotCode = value; }
        }
        #endregion

        #region DOV_TUR : Fields
        // Despite its name, this is a byte, so it holds only 0 to 255 and cannot carry a
        // fractional amount.
        public byte FXAmount
        {
            get { return DataDAL.FXAmount; }
            set { DataDAL.FXAmount = value; }
        }
        #endregion

        #region URET_OLCU_BR : Fields
        // Byte column on the main record.
        public byte ProductScaleUnit
        {
            get { return DataDAL.ProductScaleUnit; }
            set { DataDAL.ProductScaleUnit = value; }
        }
        #endregion

        #region BILESENMI : Fields
        // IsComponent and IsProduct are char columns, not bools. Setting one does not change the
        // other.
        public char IsComponent
        {
            get { return DataDAL.IsComponent; }
            set { DataDAL.IsComponent = value; }
        }
        #endregion

        #region MAMULMU : Fields
        public char IsProduct
        {
            get { return DataDAL.IsProduct; }
            set { DataDAL.IsProduct = value; }
        }
        #endregion

        #region FORMUL_TOPLAMI : Fields
        // Double column stored as given. This class does not compute any sum itself.
        public double FormulaSum
        {
            get { return DataDAL.FormulaSum; }
            set { DataDAL.FormulaSum = value; }
        }
        #endregion

        #region UPDATE_KODU : Fields
        // Char column mapped to UPDATE_KODU. It is only stored here; nothing in this class sets it
        // automatically when other properties change.
        public char InternalUpdated
        {
            get { return DataDAL.InternalUpdated; }
            set { DataDAL.InternalUpdated = value; }
        }
        #endregion

        #region MAX_ISKONTO : Fields
        // Double columns from here through VATDeductionRate pass straight through to the main
        // record without range checks.
        public double MaxDiscount
        {
            get { return DataDAL.MaxDiscount; }
            set { DataDAL.MaxDiscount = value; }
        }
        #endregion

        #region ECZACI_KARI : Fields
        public double PharmacyProfit
        {
            get { return DataDAL.PharmacyProfit; }
            set { DataDAL.PharmacyProfit = value; }
        }
        #endregion

        #region MIKTAR : Fields
        public double Quantity
        {
            get { return DataDAL.Quantity; }
            set { DataDAL.Quantity = value; }
        }
        #endregion

        #region MAL_FAZLASI : Fields
        public double Overage
        {
            get { return DataDAL.Overage; }
            set { DataDAL.Overage = value; }
        }
        #endregion

        #region KDV_TENZIL_ORAN : Fields
        public double VATDeductionRate
        {
            get { return DataDAL.VATDeductionRate; }
            set { DataDAL.VATDeductionRate = value; }
        }
        #endregion

        #region KILIT : Fields
        // Char column. Storing a value here does not stop any setter in this class from writing.
        public char Lock
        {
            get { return DataDAL.Lock; }
            set { DataDAL.Lock = value; }
        }
        #endregion

        #region ONCEKI_KOD : Fields
        // PreviousCode and NextCode are plain text columns. This class does not look up or link
        // other items through them.
        public string PreviousCode
        {
            get { return DataDAL.PreviousCode; }
            set { DataDAL.PreviousCode = value; }
        }
        #endregion

        #region SONRAKI_KOD : Fields
        public string NextCode
        {
            get { return DataDAL.NextCode; }
            set { DataDAL.NextCode = value; }
        }
        #endregion

        #region BARKOD1 : Fields
        // Barcode1, Barcode2 and Barcode3 are independent text columns. No uniqueness or format
        // check happens here.
        public string Barcode1
        {
            get { return DataDAL.Barcode1; }
            set { DataDAL.Barcode1 = value; }
        }
        #endregion

        #region BARKOD2 : Fields
        public string Barcode2
        {
            get { return DataDAL.Barcode2; }
            set { DataDAL.Barcode2 = value; }
        }
        #endregion

        #region BARKOD3 : Fields
        public string Barcode3
        {
            get { return DataDAL.Barcode3; }
            set { DataDAL.Barcode3 = value; }
        }
        #endregion

        #region ALIS_KDV_KODU : Fields
        // Although named as a code, this column is a double on both the property and the EDAL.
        public double BuyingVATCode
        {
            get { return DataDAL.BuyingVATCode; }
            set { DataDAL.BuyingVATCode = value; }
        }
        #endregion

        #region ALIS_FIAT1 : Fields
        // BuyingPrice1 through BuyingPrice4 mirror the four sale prices as independent doubles.
        public double BuyingPrice1
        {
            get { return DataDAL.BuyingPrice1; }
            set { DataDAL.BuyingPrice1 = value; }
        }
        #endregion

        #region ALIS_FIAT2 : Fields
        public double BuyingPrice2
        {
            get { return DataDAL.BuyingPrice2; }
            set { DataDAL.BuyingPrice2 = value; }
        }
        #endregion

        #region ALIS_FIAT3 : Fields
        public double BuyingPrice3
        {
            get { return DataDAL.BuyingPrice3; }
            set { DataDAL.BuyingPrice3 = value; }
        }
        #endregion

        #region ALIS_FIAT4 : Fields
        public double BuyingPrice4
        {
            get { return DataDAL.BuyingPrice4; }
            set { DataDAL.BuyingPrice4 = value; }
        }
        #endregion

        #region LOT_SIZE : Fields
        // The ordering columns that follow, lot size, minimum quantity, interval and policy, are
        // stored separately and not combined in this class.
        public double LotSize
        {
            get { return DataDAL.LotSize; }
            set { DataDAL.LotSize = value; }
        }
        #endregion

        #region MIN_SIP_MIKTAR : Fields
        public double MinOrderQuantity
        {
            get { return DataDAL.MinOrderQuantity; }
            set { DataDAL.MinOrderQuantity = value; }
        }
        #endregion

        #region SABIT_SIP_ARALIK : Fields
        // Short column on the main record.
        public short FixedOrderInterval
        {
            get { return DataDAL.FixedOrderInterval; }
            set { DataDAL.FixedOrderInterval = value; }
        }
        #endregion

        #region SIP_POLITIKASI : Fields
        // Char column. No set of allowed characters is enforced here.
        public char OrderPolicy
        {
            get { return DataDAL.OrderPolicy; }
            set { DataDAL.OrderPolicy = value; }
        }
        #endregion

        #region OZELLIK_KODU1 : Fields
        // PropertyCode1 through PropertyCode5 are byte columns, so each holds 0 to 255.
        public byte PropertyCode1
        {
            get { return DataDAL.PropertyCode1; }
            set { DataDAL.PropertyCode1 = value; }
        }
        #endregion

        #region OZELLIK_KODU2 : Fields
        public byte PropertyCode2
        {
            get { return DataDAL.PropertyCode2; }
            set { DataDAL.PropertyCode2 = value; }
        }
        #endregion

        #region OZELLIK_KODU3 : Fields
        public byte PropertyCode3
        {
            get { return DataDAL.PropertyCode3; }
            set { DataDAL.PropertyCode3 = value; }
        }
        #endregion

        #region OZELLIK_KODU4 : Fields
        public byte PropertyCode4
        {
            get { return DataDAL.PropertyCode4; }
            set { DataDAL.PropertyCode4 = value; }
        }
        #endregion

        #region OZELLIK_KODU5 : Fields
        public byte PropertyCode5
        {
            get { return DataDAL.PropertyCode5; }
            set { DataDAL.PropertyCode5 = value; }
        }
        #endregion

        #region OPSIYON_KODU1 : Fields
        // OptionCode1 through OptionCode5 and ComponentOptionCode are byte columns with the same
        // range.
        public byte OptionCode1
        {
            get { return DataDAL.OptionCode1; }
            set { DataDAL.OptionCode1 = value; }
        }
        #endregion

        #region OPSIYON_KODU2 : Fields
        public byte OptionCode2
        {
            get { return DataDAL.OptionCode2; }
            set { DataDAL.OptionCode2 = value; }
        }
        #endregion

        #region OPSIYON_KODU3 : Fields
        public byte OptionCode3
        {
            get { return DataDAL.OptionCode3; }
            set { DataDAL.OptionCode3 = value; }
        }
        #endregion

        #region OPSIYON_KODU4 : Fields
        public byte OptionCode4
        {
            get { return DataDAL.OptionCode4; }
            set { DataDAL.OptionCode4 = value; }
        }
        #endregion

        #region OPSIYON_KODU5 : Fields
        public byte OptionCode5
        {
            get { return DataDAL.OptionCode5; }
            set { DataDAL.OptionCode5 = value; }
        }
        #endregion

        #region BILESEN_OP_KODU : Fields
        public byte ComponentOptionCode
        {
            get { return DataDAL.ComponentOptionCode; }
            set { DataDAL.ComponentOptionCode = value; }
        }
        #endregion

        #region S_YEDEK2 : Fields
        // The mapping attribute ties this property to column S_YEDEK2, while the EDAL exposes it
        // under the name VolumeCode.
        public string VolumeCode
        {
            get { return DataDAL.VolumeCode; }
            set { DataDAL.VolumeCode = value; }
        }
        #endregion

        #region F_YEDEK4 : Fields
        // Mapped to column F_YEDEK4 and stored as a double.
        public double PointValue
        {
            get { return DataDAL.PointValue; }
            set { DataDAL.PointValue = value; }
        }
        #endregion

        #region C_YEDEK6 : Fields
        // Mapped to column C_YEDEK6 and stored as a char.
        public char ScaleProduct
        {
            get { return DataDAL.ScaleProduct; }
            set { DataDAL.ScaleProduct = value; }
        }
        #endregion

        #region L_YEDEK9 : Fields
        // Mapped to column L_YEDEK9 and stored as an int.
        public int UnitPoint
        {
            get { return DataDAL.UnitPoint; }
            set { DataDAL.UnitPoint = value; }
        }
        #endregion

        #region FIYATKODU : Fields
        // PriceCode is text and PriceOrder is an int. The two are stored independently.
        public string PriceCode
        {
            get { return DataDAL.PriceCode; }
            set { DataDAL.PriceCode = value; }
        }
        #endregion

        #region FIYATSIRASI : Fields
        public int PriceOrder
        {
            get { return DataDAL.PriceOrder; }
            set { DataDAL.PriceOrder = value; }
        }
        #endregion

        #region GUMRUKTARIFEKODU : Fields
        // Text column on the main record.
        public string DutyRateCode
        {
            get { return DataDAL.DutyRateCode; }
            set { DataDAL.DutyRateCode = value; }
        }
        #endregion

        #region EN : Fields
        // Width, Length and Heigth are independent doubles. Heigth is mapped to column GENISLIK
        // and is spelled Heigth in the mapping string, which must keep matching this property
        // name.
        public double Width
        {
            get { return DataDAL.Width; }
            set { DataDAL.Width = value; }
        }
        #endregion

        #region BOY : Fields
        public double Length
        {
            get { return DataDAL.Length; }
            set { DataDAL.Length = value; }
        }
        #endregion

        #region GENISLIK : Fields
        public double Heigth
        {
            get { return DataDAL.Heigth; }
            set { DataDAL.Heigth = value; }
        }
        #endregion

        #region SONSTOKKODU : Fields
        // Text column on the main record.
        public string LastInventoryCode
        {
            get { return DataDAL.LastInventoryCode; }
            set { DataDAL.LastInventoryCode = value; }
        }
        #endregion

        #region FIKTIF_MAM : Fields
        // FictiveProduct, Configure and SuperRecipeExists are char columns on the main record.
        public char FictiveProduct
        {
            get { return DataDAL.FictiveProduct; }
            set { DataDAL.FictiveProduct = value; }
        }
        #endregion

        #region YAPILANDIR : Fields
        public char Configure
        {
            get { return DataDAL.Configure; }
            set { DataDAL.Configure = value; }
        }
        #endregion

        #region SBOMVARMI : Fields
        public char SuperRecipeExists
        {
            get { return DataDAL.SuperRecipeExists; }
            set { DataDAL.SuperRecipeExists = value; }
        }
        #endregion

        #region BAGLISTOKKOD : Fields
        // Stored as text only. This class does not load or check the item it names.
        public string RelatedItemCode
        {
            get { return DataDAL.RelatedItemCode; }
            set { DataDAL.RelatedItemCode = value; }
        }
        #endregion

        #region YAPKOD : Fields
        // Text column on the main record.
        public string ConfigurationCode
        {
            get { return DataDAL.ConfigurationCode; }
            set { DataDAL.ConfigurationCode = value; }
        }
        #endregion


        #region ENTITY : Fields
        #region EntityBranchId : Fields
        // Uses the EntityBranchId type from the data layer. Its empty mapping key keeps it on the
        // main record.
        public EntityBranchId EntityBranchId
        {
            get { return DataDAL.EntityBranchId; }
            set { DataDAL.EntityBranchId = value; }
        }
        #endregion

        #region TUR : Fields
        // From here through WarehouseExitLoacation, every getter and setter goes through
        // SupplementalDAL. Even a read on an item that has no supplemental record will create and
        // commit one, keyed by the ItemCode current at that moment.
        public char UseType
        {
            get { return SupplementalDAL.UseType; }
            set { SupplementalDAL.UseType = value; }
        }
        #endregion

        #region MGRUP : Fields
        // Supplemental text column. The first access of this or any other supplemental property
        // triggers the lazy creation described on SupplementalDAL.
        public string CostingGroup
        {
            get { return SupplementalDAL.CostingGroup; }
            set { SupplementalDAL.CostingGroup = value; }
        }
        #endregion

        #region INGISIM : Fields
        // Supplemental text column.
        public string ForeignDescription
        {
            get { return SupplementalDAL.ForeignDescription; }
            set { SupplementalDAL.ForeignDescription = value; }
        }
        #endregion

        #region KULL1N : Fields
        // UserDefinedNumber1 through UserDefinedNumber8 are double columns on the supplemental
        // record. In the attribute list, numbers 6 and 7 appear out of sequence, but each has its
        // own mapping.
        public double UserDefinedNumber1
        {
            get { return SupplementalDAL.UserDefinedNumber1; }
            set { SupplementalDAL.UserDefinedNumber1 = value; }
        }
        #endregion

        #region KULL2N : Fields
        public double UserDefinedNumber2
        {
            get { return SupplementalDAL.UserDefinedNumber2; }
            set { SupplementalDAL.UserDefinedNumber2 = value; }
        }
        #endregion

        #region KULL3N : Fields
        public double UserDefinedNumber3
        {
            get { return SupplementalDAL.UserDefinedNumber3; }
            set { SupplementalDAL.UserDefinedNumber3 = value; }
        }
        #endregion

        #region KULL4N : Fields
        public double UserDefinedNumber4
        {
            get { return SupplementalDAL.UserDefinedNumber4; }
            set { SupplementalDAL.UserDefinedNumber4 = value; }
        }
        #endregion

        #region KULL5N : Fields
        public double UserDefinedNumber5
        {
            get { return SupplementalDAL.UserDefinedNumber5; }
            set { SupplementalDAL.UserDefinedNumber5 = value; }
        }
        #endregion

        #region KULL6N : Fields
        public double UserDefinedNumber6
        {
            get { return SupplementalDAL.UserDefinedNumber6; }
            set { SupplementalDAL.UserDefinedNumber6 = value; }
        }
        #endregion

        #region KULL7N : Fields
        public double UserDefinedNumber7
        {
            get { return SupplementalDAL.UserDefinedNumber7; }
            set { SupplementalDAL.UserDefinedNumber7 = value; }
        }
        #endregion

        #region KULL8N : Fields
        public double UserDefinedNumber8
        {
            get { return SupplementalDAL.UserDefinedNumber8; }
            set { SupplementalDAL.UserDefinedNumber8 = value; }
        }
        #endregion

        #region KULL1S : Fields
        // UserDefinedString1 through UserDefinedString8 are text columns on the supplemental
        // record.
        public string UserDefinedString1
        {
            get { return SupplementalDAL.UserDefinedString1; }
            set { SupplementalDAL.UserDefinedString1 = value; }
        }
        #endregion

        #region KULL2S : Fields
        public string UserDefinedString2
        {
            get { return SupplementalDAL.UserDefinedString2; }
            set { SupplementalDAL.UserDefinedString2 = value; }
        }
        #endregion

        #region KULL3S : Fields
        public string UserDefinedString3
        {
            get { return SupplementalDAL.UserDefinedString3; }
            set { SupplementalDAL.UserDefinedString3 = value; }
        }
        #endregion

        #region KULL4S : Fields
        public string UserDefinedString4
        {
            get { return SupplementalDAL.UserDefinedString4; }
            set { SupplementalDAL.UserDefinedString4 = value; }
        }
        #endregion

        #region KULL5S : Fields
        public string UserDefinedString5
        {
            get { return SupplementalDAL.UserDefinedString5; }
            set { SupplementalDAL.UserDefinedString5 = value; }
        }
        #endregion

        #region KULL6S : Fields
        public string UserDefinedString6
        {
            get { return SupplementalDAL.UserDefinedString6; }
            set { SupplementalDAL.UserDefinedString6 = value; }
        }
        #endregion

        #region KULL7S : Fields
        public string UserDefinedString7
        {
            get { return SupplementalDAL.UserDefinedString7; }
            set { SupplementalDAL.UserDefinedString7 = value; }
        }
        #endregion

        #region KULL8S : Fields
        public string UserDefinedString8
        {
            get { return SupplementalDAL.UserDefinedString8; }
            set { SupplementalDAL.UserDefinedString8 = value; }
        }
        #endregion

        #region F_YEDEK1 : Fields
        // Supplemental double column, mapped to F_YEDEK1.
        public double SpecialExpenditureTaxValue
        {
            get { return SupplementalDAL.SpecialExpenditureTaxValue; }
            set { SupplementalDAL.SpecialExpenditureTaxValue = value; }
        }
        #endregion

        #region B_YEDEK1 : Fields
        // Supplemental byte column, mapped to B_YEDEK1.
        public byte SpecialExpenditureTax
        {
            get { return SupplementalDAL.SpecialExpenditureTax; }
            set { SupplementalDAL.SpecialExpenditureTax = value; }
        }
        #endregion

        #region I_YEDEK1 : Fields
        public short ScaleUnit4
        {
            get { return SupplementalDAL.ScaleUnit1; }
            set { SupplementalDAL.ScaleUnit1 = value; }
        }
        #endregion

        #region L_YEDEK1 : Fields
        public int ScaleUnit5
        {
            get { return SupplementalDAL.ScaleUnit2; }
            set { SupplementalDAL.ScaleUnit2 = value; }
        }
        #endregion

        #region DAGITICI_KODU : Fields
        // Supplemental text column.
        public string DistributerCode
        {
            get { return SupplementalDAL.DistributerCode; }
            set { SupplementalDAL.DistributerCode = value; }
        }
        #endregion

        #region AMBARMASRAF : Fields
        // Supplemental text column, mapped to AMBARMASRAF.
        public string WarehouseExpenditure
        {
            get { return SupplementalDAL.WarehouseExpenditure; }
            set { SupplementalDAL.WarehouseExpenditure = value; }
        }
        #endregion

        #region AMBARCIKISYERI : Fields
        // Supplemental char column. The property name is spelled WarehouseExitLoacation, and the
        // mapping string must keep matching it.
        public char WarehouseExitLoacation
        {
            get { return SupplementalDAL.WarehouseExitLoacation; }
            set { SupplementalDAL.WarehouseExitLoacation = value; }
        }
        #endregion

        #endregion
        #region STOKBIL : Fields
        #region BILGI : Fields
        // The only property under the "STOKBIL" key. It reads and writes through ItemInfoDAL, so
        // its first access creates the item-info child record keyed by the current ItemCode.
        public string ItemInfo
        {
            get { return ItemInfoDAL.ItemInfo; }
            set { ItemInfoDAL.ItemInfo = value; }
        }
        #endregion
        #endregion
    }
}
