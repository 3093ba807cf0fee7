/*
 * Builds the field settings for one data object whose data-access type is UITEKLIFTRADAL. The
 * constructor hands that type to the NECOPOPS base, and the DoInit override then creates one
 * NECOPOPForDAL per property name and registers it with Add under that name. Each descriptor
 * carries a LanguageResource pair and an OrderIndex. Some descriptors also get an NDSType of
 * Amount or Quantity, a MaxLength, the find-key flag or a lookup. Nothing in this class calls
 * DoInit itself, and it keeps no state of its own beyond what it passes to Add.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.RQ
{
    /// <summary>
    /// Adds no fields or extra methods to NECOPOPS. Its only contributions are the data-access type
    /// chosen in the constructor and the descriptor set registered in DoInit.
    /// </summary>
    public class TEKLIFTRAPOPS : NECOPOPS
    {
        /// <summary>
        /// Passes the UITEKLIFTRADAL type object to the base constructor rather than an instance.
        /// The pairing between this descriptor set and that data-access class is fixed here at
        /// construction, and nothing else in the class can change it.
        /// </summary>
        public TEKLIFTRAPOPS()
            : base(typeof(Dorlevel.DAL.Core.RQ.UITEKLIFTRADAL))
        {
        }

        /// <summary>
        /// Registers every descriptor in one linear pass with no branching. The set is therefore
        /// the same on every call, and the only inputs are the literal values written below.
        /// </summary>
        protected override void DoInit()
        {
            // One local variable is reused for every field, but each block assigns it a fresh
            // NECOPOPForDAL before setting anything. Properties that a block leaves untouched,
            // such as MaxLength or NDSType on most fields, stay at whatever a new instance starts
            // with. They are not carried over from the block above.
            NECOPOPForDAL FPOP = null;
            FPOP = new NECOPOPForDAL();
            // The two integers are passed through to LanguageResource exactly as written. Blocks
            // that share the same pair get identical resources, for example ExtraFieldUse and
            // ExtraField, or FxName and FXType.
            FPOP.LanguageResource = new LanguageResource(4, 507);
            // OrderIndex values do not follow the order of the Add calls. ItemName is added before
            // Code but gets 2 while Code gets 1, and CalculatedAmount gets 90 while the
            // surrounding entries are in the single digits. No two descriptors in this method
            // share an OrderIndex value.
            FPOP.OrderIndex = 2;
            // Only three descriptors set MaxLength: ItemName with 100, Code with 35, and
            // ProjectCode with 15. Every other key keeps the default of a new NECOPOPForDAL.
            FPOP.MaxLength = 100;
            this.Add("ItemName", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.OrderIndex = 90;
            FPOP.LanguageResource = new LanguageResource(1, 1628);
            // CalculatedAmount is tagged Amount like the other monetary fields in this method.
            // Fields without an NDSType assignment, such as DocumentNo or OperationDate, receive
            // no tag at all.
            FPOP.NDSType = NDSType.Amount;
            this.Add("CalculatedAmount", FPOP);

            FPOP = new NECOPOPForDAL();
            // Code is the only descriptor in this method with IsFindKeyField set. Moving or
            // removing this line leaves the set with no field carrying that flag.
            FPOP.IsFindKeyField = true;
            FPOP.LanguageResource = new LanguageResource(4, 506);
            FPOP.OrderIndex = 1;
            FPOP.MaxLength = 35;
            this.Add("Code", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(4, 1984);
            FPOP.OrderIndex = 4;
            // From here down to OrderIndex 11, each block sets only a language resource and a
            // consecutive index, starting at 4. Apart from the scattered values 90, 92, 100 and
            // 105, indices 4 through 86 form an unbroken run.
            this.Add("DocumentNo", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(4, 588);
            FPOP.OrderIndex = 5;
            this.Add("OperationDate", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(4, 2230);
            FPOP.OrderIndex = 6;
            this.Add("Sthar_Description", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 372);
            FPOP.OrderIndex = 7;
            this.Add("DocumentType", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 1928);
            FPOP.OrderIndex = 8;
            this.Add("RecPos", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(4, 2419);
            FPOP.OrderIndex = 9;
            this.Add("IOCode", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(4, 590);
            FPOP.OrderIndex = 10;
            this.Add("IOType", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 2964);
            FPOP.OrderIndex = 11;
            this.Add("ApproveType", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 2965);
            // ApproveNum, like CalculatedAmount, FxCalculatedAmount and PromotionCode, gets an
            // index far above the 1 to 86 run. It therefore sorts after every other descriptor
            // when the set is ordered by OrderIndex, even though it is added early.
            FPOP.OrderIndex = 100;
            this.Add("ApproveNum", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 1611);
            FPOP.OrderIndex = 12;
            this.Add("ConversionName", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 2458);
            FPOP.OrderIndex = 92;
            this.Add("FxCalculatedAmount", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 234);
            // FxName takes index 26, which lies between FXType (25) and FXPrice (27). It is added
            // much earlier than either of them, so any position that depends on OrderIndex puts
            // these three together.
            FPOP.OrderIndex = 26;
            this.Add("FxName", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(4, 599);
            FPOP.OrderIndex = 13;
            // Quantity and Quantity2 are the only descriptors in this method tagged
            // NDSType.Quantity. All other typed descriptors use NDSType.Amount.
            FPOP.NDSType = NDSType.Quantity;
            this.Add("Quantity", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 2669);
            FPOP.OrderIndex = 14;
            FPOP.NDSType = NDSType.Quantity;
            this.Add("Quantity2", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 2989);
            FPOP.OrderIndex = 15;
            this.Add("Conversion", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(4, 2305);
            FPOP.OrderIndex = 16;
            FPOP.NDSType = NDSType.Amount;
            this.Add("NetTotal", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.OrderIndex = 17;
            FPOP.LanguageResource = new LanguageResource(4, 642);
            FPOP.NDSType = NDSType.Amount;
            this.Add("Total", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(4, 613);
            FPOP.OrderIndex = 18;
            FPOP.NDSType = NDSType.Amount;
            this.Add("STHAR_IAF", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 507);
            FPOP.OrderIndex = 19;
            FPOP.NDSType = NDSType.Amount;
            this.Add("VAT", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 508);
            FPOP.OrderIndex = 20;
            this.Add("WHCode", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 1617);
            FPOP.OrderIndex = 21;
            FPOP.NDSType = NDSType.Amount;
            this.Add("LineDisc", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 2450);
            FPOP.OrderIndex = 22;
            FPOP.NDSType = NDSType.Amount;
            this.Add("GiftDiscount", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 1618);
            FPOP.OrderIndex = 23;
            FPOP.NDSType = NDSType.Amount;
            this.Add("LineDisc2", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(4, 1885);
            FPOP.OrderIndex = 24;
            this.Add("ListPrice", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 234);
            // FXType uses the same LanguageResource pair, 40 and 234, as FxName above. The two
            // keys differ only in name case, and both are passed to Add as written.
            FPOP.OrderIndex = 25;
            this.Add("FXType", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(4, 609);
            // PromotionCode is given 105, the highest OrderIndex in the method, so it sorts last
            // when the set is ordered by index.
            FPOP.OrderIndex = 105;
            this.Add("PromotionCode", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 235);
            FPOP.OrderIndex = 27;
            FPOP.NDSType = NDSType.Amount;
            this.Add("FXPrice", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(4, 651);
            FPOP.OrderIndex = 28;
            this.Add("PaymentDay", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 537);
            FPOP.OrderIndex = 29;
            FPOP.NDSType = NDSType.Amount;
            this.Add("LineDiscount3", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 2127);
            FPOP.OrderIndex = 30;
            FPOP.NDSType = NDSType.Amount;
            this.Add("LineDiscount4", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 2128);
            FPOP.OrderIndex = 31;
            FPOP.NDSType = NDSType.Amount;
            this.Add("LineDiscount5", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 2129);
            FPOP.OrderIndex = 32;
            FPOP.NDSType = NDSType.Amount;
            this.Add("LineDiscount6", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(4, 1128);
            FPOP.OrderIndex = 33;
            this.Add("STHAR_BGTIP", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 323);
            FPOP.OrderIndex = 34;
            this.Add("Sthar_Code1", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 324);
            FPOP.OrderIndex = 35;
            this.Add("Sthar_Code2", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 315);
            FPOP.OrderIndex = 36;
            this.Add("OrderNo", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 173);
            FPOP.OrderIndex = 37;
            this.Add("LineCustomerCode", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 1814);
            FPOP.OrderIndex = 38;
            this.Add("OrderType", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(4, 610);
            FPOP.OrderIndex = 39;
            this.Add("SalesMan", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 1058);
            FPOP.OrderIndex = 40;
            this.Add("ExtraFieldUse", FPOP);

            FPOP = new NECOPOPForDAL();
            // ExtraField repeats the LanguageResource pair used by ExtraFieldUse, 1 and 1058. The
            // two keys get separate descriptor objects with identical resource values but
            // different indices, 40 and 41.
            FPOP.LanguageResource = new LanguageResource(1, 1058);
            FPOP.OrderIndex = 41;
            this.Add("ExtraField", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 1619);
            FPOP.OrderIndex = 42;
            this.Add("ExtraField1", FPOP);

            FPOP = new NECOPOPForDAL();
            // From here on, many blocks pass 0 as the second LanguageResource argument with 40 as
            // the first. They are otherwise set up like the rest: a consecutive OrderIndex and,
            // for some, an Amount tag.
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 43;
            FPOP.NDSType = NDSType.Amount;
            // Each key string is used exactly as spelled, here DenQuantiy and later WayyBillDate
            // and ConditonDate. Changing the spelling changes the name the descriptor is
            // registered under.
            this.Add("DenQuantiy", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 44;
            this.Add("DenUse", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 45;
            this.Add("OrderControlNo", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 46;
            this.Add("WHAcceptanceNo", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 47;
            this.Add("CompFXType", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 48;
            FPOP.NDSType = NDSType.Amount;
            this.Add("CompanyFXTotal", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 49;
            FPOP.NDSType = NDSType.Amount;
            this.Add("CompanyFXGift", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 50;
            this.Add("UpdateCode", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 51;
            this.Add("WayBillNo", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 52;
            this.Add("WayyBillDate", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 1907);
            FPOP.OrderIndex = 53;
            this.Add("ConditionCode", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 54;
            this.Add("PharmacyDocType", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 519);
            FPOP.OrderIndex = 55;
            this.Add("DeliveryDate", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 56;
            this.Add("UOM", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 926);
            FPOP.OrderIndex = 57;
            this.Add("DueDate", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 58;
            this.Add("ListNo", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 59;
            this.Add("ConnectionNo", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 60;
            this.Add("AccCode", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 61;
            this.Add("ReservedString1", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 62;
            this.Add("ReservedString2", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 63;
            FPOP.NDSType = NDSType.Amount;
            // ReservedFloat3 through ReservedFloat5 are tagged Amount. The other reserved keys,
            // from ReservedString1 to ReservedDate10, carry no NDSType.
            this.Add("ReservedFloat3", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 64;
            FPOP.NDSType = NDSType.Amount;
            this.Add("ReservedFloat4", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 65;
            FPOP.NDSType = NDSType.Amount;
            this.Add("ReservedFloat5", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 66;
            this.Add("ReservedChar6", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 67;
            this.Add("ReservedByte7", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 68;
            this.Add("ReservedInt8", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 69;
            this.Add("ReservedLong9", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 2055);
            FPOP.OrderIndex = 70;
            this.Add("ReservedDate10", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 224);
            FPOP.OrderIndex = 71;
            // ProjectCode is the only descriptor here with a lookup. The lookup is built from the
            // ACC_PROJECT_CODE catalog entry and the column name PROJE_KODU, and it is added to
            // the descriptor's LookUps collection before the descriptor is registered.
            FPOP.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU"));
            // ProjectCode has a length cap of 15, which is tighter than the caps on ItemName and
            // Code.
            FPOP.MaxLength = 15;
            this.Add("ProjectCode", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 1909);
            FPOP.OrderIndex = 72;
            this.Add("PriceDate", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 1908);
            FPOP.OrderIndex = 73;
            this.Add("ConditonDate", FPOP);

            // LineDiscType1 through LineDiscType6 take the consecutive indices 74 to 79. They have
            // no NDSType, unlike the matching discount amount fields, which are tagged Amount.
            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 74;
            this.Add("LineDiscType1", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 75;
            this.Add("LineDiscType2", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 76;
            this.Add("LineDiscType3", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 77;
            this.Add("LineDiscType4", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 78;
            this.Add("LineDiscType5", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 79;
            this.Add("LineDiscType6", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 1883);
            FPOP.OrderIndex = 80;
            this.Add("ExportType", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 81;
            FPOP.NDSType = NDSType.Amount;
            this.Add("ExportQuantity", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 82;
            FPOP.NDSType = NDSType.Amount;
            this.Add("MixAssortFreeGift", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 83;
            this.Add("LineWayBillCont", FPOP);

            // ConfCode has a real LanguageResource pair, 1 and 3139. The ProductConfCode entry
            // after it uses the 40 and 0 pair instead.
            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(1, 3139);
            FPOP.OrderIndex = 84;
            this.Add("ConfCode", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 85;
            this.Add("ProductConfCode", FPOP);

            FPOP = new NECOPOPForDAL();
            FPOP.LanguageResource = new LanguageResource(40, 0);
            FPOP.OrderIndex = 86;
            FPOP.NDSType = NDSType.Amount;
            // SctPrice is the last descriptor registered and takes index 86, the top of the
            // consecutive run. A field appended after it with an index of 87 would keep that run
            // unbroken.
            this.Add("SctPrice", FPOP);
        }
    }
}
