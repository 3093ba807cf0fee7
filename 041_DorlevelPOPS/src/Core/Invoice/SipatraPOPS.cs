/*
 * Configures per-field display and input settings for the UISipatraDAL data type. The constructor
 * passes that DAL type to the NECOPOPS base, and DoInit fills the inherited collection with one
 * NECOPOPForDAL entry per field name through base.Add. Each entry carries a LanguageResource pair
 * and an OrderIndex, and some also get an NDSType, a MaxLength or the find-key flag. The class
 * holds no fields of its own and never calls DoInit itself. The order indexes cover 1 and 3
 * through 86, plus 90, 92, 100 and 105, and they do not follow the order of the Add calls.
 */
using Dorlevel.Data;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// Only the constructor and DoInit are declared here, so everything else about how the entries
    /// are stored and used comes from NECOPOPS.
    /// </summary>
    public class SipatraPOPS : NECOPOPS
	{
		/// <summary>
		/// The base receives the Type object for UISipatraDAL rather than an instance, so no DAL
		/// object is created by this constructor.
		/// </summary>
		public SipatraPOPS() : base(typeof(Dorlevel.DAL.Core.Invoice.UISipatraDAL))
		{
		}

		/// <summary>
		/// Every block below repeats one pattern: create a new entry, set its resource and order
		/// index, set any optional settings, then register it under a string key. Settings are
		/// always assigned before the entry is passed to Add.
		/// </summary>
		protected override void DoInit()
		{
			// The one local is reused for every entry, so its declared type is the base NECOPOP,
			// and the specialised settings are reached through casts.
			NECOPOP pop;
			// A fresh object is created before each Add, so no two keys share one settings
			// instance. Reusing one object would make every key see the last values written.
			pop = new NECOPOPForDAL();
			// The two integers are passed straight into LanguageResource, and nothing in this
			// method reads or checks them.
			pop.LanguageResource = new LanguageResource(4, 507);
			pop.OrderIndex = 1;
			((NECOPOPForInput)pop).MaxLength = 100;
			base.Add("ItemName", pop);
			pop = new NECOPOPForDAL();
			// The index 90 is set even though the next entries continue at 3, 4, 5. This is an
			// example of the order index being chosen per field and not following where the Add
			// call appears.
			pop.OrderIndex = 90;
			pop.LanguageResource = new LanguageResource(4, 642);
			// CalculatedAmount is marked as an amount. Entries with no NDSType line keep whatever
			// default NECOPOPForDAL gives them.
			pop.NDSType = NDSType.Amount;
			base.Add("CalculatedAmount", pop);
			pop = new NECOPOPForDAL();
			((NECOPOPForDAL)pop).IsFindKeyField = true;
			pop.LanguageResource = new LanguageResource(4, 506);
			pop.OrderIndex = 3;
			((NECOPOPForInput)pop).MaxLength = 35;
			base.Add("Code", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(4, 1984);
			pop.OrderIndex = 4;
			base.Add("DocumentNo", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(4, 588);
			pop.OrderIndex = 5;
			base.Add("OperationDate", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(4, 2230);
			pop.OrderIndex = 6;
			base.Add("Sthar_Description", pop);
			pop = new NECOPOPForDAL();
			// From here on, most entries use resource group 42 with id 1 or 0, so many keys get
			// identical resource pairs. The pair alone therefore does not tell entries apart; the
			// key does.
			pop.LanguageResource = new LanguageResource(42, 1);
			pop.OrderIndex = 7;
			base.Add("DocumentType", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 1);
			pop.OrderIndex = 8;
			base.Add("RecPos", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 1);
			pop.OrderIndex = 9;
			base.Add("IOCode", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 1);
			pop.OrderIndex = 10;
			base.Add("IOType", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 11;
			base.Add("ApproveType", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			// ApproveNum is given 100 while its neighbours are 11 and 12, so it falls among the
			// few indexes above 86.
			pop.OrderIndex = 100;
			base.Add("ApproveNum", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(1, 1611);
			pop.OrderIndex = 12;
			base.Add("ConversionName", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(1, 2458);
			pop.OrderIndex = 92;
			// FxCalculatedAmount takes 92, next to CalculatedAmount's 90. FxName, below it, jumps
			// to 26, which sits between FXType at 25 and FXPrice at 27 later on.
			base.Add("FxCalculatedAmount", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(40, 234);
			pop.OrderIndex = 26;
			base.Add("FxName", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(4, 599);
			pop.OrderIndex = 13;
			// Quantity and Quantity2 are the only entries that set NDSType.None explicitly. Other
			// non-amount entries simply leave the property unassigned.
			pop.NDSType = NDSType.None;
			base.Add("Quantity", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(1, 2669);
			pop.OrderIndex = 14;
			pop.NDSType = NDSType.None;
			base.Add("Quantity2", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(1, 2989);
			pop.OrderIndex = 15;
			base.Add("Conversion", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(4, 2305);
			pop.OrderIndex = 16;
			pop.NDSType = NDSType.Amount;
			// NetTotal and Total are both amounts. Total shares the (4, 642) resource pair with
			// CalculatedAmount.
			base.Add("NetTotal", pop);
			pop = new NECOPOPForDAL();
			pop.OrderIndex = 17;
			pop.LanguageResource = new LanguageResource(4, 642);
			pop.NDSType = NDSType.Amount;
			base.Add("Total", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 1);
			pop.OrderIndex = 18;
			pop.NDSType = NDSType.Amount;
			base.Add("STHAR_IAF", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(1, 507);
			pop.OrderIndex = 19;
			pop.NDSType = NDSType.Amount;
			base.Add("VAT", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(1, 508);
			pop.OrderIndex = 20;
			base.Add("WHCode", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(1, 1617);
			pop.OrderIndex = 21;
			pop.NDSType = NDSType.Amount;
			base.Add("LineDisc", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 22;
			pop.NDSType = NDSType.Amount;
			base.Add("GiftDiscount", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(1, 1618);
			pop.OrderIndex = 23;
			pop.NDSType = NDSType.Amount;
			base.Add("LineDisc2", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 24;
			// ListPrice is not marked as an amount, unlike FXPrice and SctPrice, which are.
			base.Add("ListPrice", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 25;
			base.Add("FXType", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			// PromotionCode gets 105, the largest index in the method. FXPrice, the next entry,
			// continues the sequence at 27.
			pop.OrderIndex = 105;
			base.Add("PromotionCode", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(1, 515);
			pop.OrderIndex = 27;
			pop.NDSType = NDSType.Amount;
			// From FXPrice onward, every index rises by exactly one per Add call, from 27 up to
			// SctPrice at 86.
			base.Add("FXPrice", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(4, 651);
			pop.OrderIndex = 28;
			base.Add("PaymentDay", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(1, 537);
			pop.OrderIndex = 29;
			pop.NDSType = NDSType.Amount;
			// The four LineDiscount entries form a run with consecutive indexes 29 to 32, each
			// marked as an amount. They are separate from LineDisc and LineDisc2 earlier.
			base.Add("LineDiscount3", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(1, 2127);
			pop.OrderIndex = 30;
			pop.NDSType = NDSType.Amount;
			base.Add("LineDiscount4", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(1, 2128);
			pop.OrderIndex = 31;
			pop.NDSType = NDSType.Amount;
			base.Add("LineDiscount5", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(1, 2129);
			pop.OrderIndex = 32;
			pop.NDSType = NDSType.Amount;
			base.Add("LineDiscount6", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 33;
			base.Add("STHAR_BGTIP", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 34;
			base.Add("Sthar_Code1", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 35;
			base.Add("Sthar_Code2", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 36;
			base.Add("OrderNo", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 37;
			base.Add("LineCustomerCode", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 38;
			base.Add("OrderType", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 39;
			base.Add("SalesMan", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 40;
			base.Add("ExtraFieldUse", pop);
			pop = new NECOPOPForDAL();
			// ExtraField is one of the few later entries with a resource pair outside group 42.
			// ExtraFieldUse and ExtraField1 around it use (42, 0).
			pop.LanguageResource = new LanguageResource(4, 1058);
			pop.OrderIndex = 41;
			base.Add("ExtraField", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 42;
			base.Add("ExtraField1", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 43;
			pop.NDSType = NDSType.Amount;
			// The key string is registered exactly as written here. Any lookup by name must use
			// this same spelling.
			base.Add("DenQuantiy", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 44;
			base.Add("DenUse", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 45;
			base.Add("OrderControlNo", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 46;
			base.Add("WHAcceptanceNo", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 47;
			base.Add("CompFXType", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 48;
			pop.NDSType = NDSType.Amount;
			// CompanyFXTotal and CompanyFXGift are amounts, while CompFXType just before them is
			// not.
			base.Add("CompanyFXTotal", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 49;
			pop.NDSType = NDSType.Amount;
			base.Add("CompanyFXGift", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 50;
			base.Add("UpdateCode", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 51;
			base.Add("WayBillNo", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 52;
			base.Add("WayyBillDate", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 53;
			base.Add("ConditionCode", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 54;
			base.Add("PharmacyDocType", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 55;
			base.Add("DeliveryDate", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 56;
			base.Add("UOM", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 57;
			base.Add("DueDate", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 58;
			base.Add("ListNo", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 59;
			base.Add("ConnectionNo", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 60;
			base.Add("AccCode", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 61;
			// The ten Reserved entries take consecutive indexes 61 to 70, all with (42, 0). Only
			// the three ReservedFloat keys are marked as amounts.
			base.Add("ReservedString1", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 62;
			base.Add("ReservedString2", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 63;
			pop.NDSType = NDSType.Amount;
			base.Add("ReservedFloat3", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 64;
			pop.NDSType = NDSType.Amount;
			base.Add("ReservedFloat4", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 65;
			pop.NDSType = NDSType.Amount;
			base.Add("ReservedFloat5", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 66;
			base.Add("ReservedChar6", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 67;
			base.Add("ReservedByte7", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 68;
			base.Add("ReservedInt8", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 69;
			base.Add("ReservedLong9", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 70;
			base.Add("ReservedDate10", pop);
			pop = new NECOPOPForDAL();
			// ProjectCode has its own resource pair (1, 1588), unlike the Reserved and date
			// entries around it.
			pop.LanguageResource = new LanguageResource(1, 1588);
			pop.OrderIndex = 71;
			base.Add("ProjectCode", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 72;
			base.Add("PriceDate", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 73;
			base.Add("ConditonDate", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 74;
			// The six LineDiscType entries take indexes 74 to 79 with the same resource pair, and
			// none sets NDSType.
			base.Add("LineDiscType1", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 75;
			base.Add("LineDiscType2", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 76;
			base.Add("LineDiscType3", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 77;
			base.Add("LineDiscType4", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 78;
			base.Add("LineDiscType5", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 79;
			base.Add("LineDiscType6", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 80;
			base.Add("ExportType", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 81;
			pop.NDSType = NDSType.Amount;
			// ExportQuantity and MixAssortFreeGift are marked as amounts even though their names
			// do not describe money totals. The code sets NDSType.Amount on them all the same.
			base.Add("ExportQuantity", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 82;
			pop.NDSType = NDSType.Amount;
			base.Add("MixAssortFreeGift", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 83;
			base.Add("LineWayBillCont", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 84;
			base.Add("ConfCode", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 85;
			base.Add("ProductConfCode", pop);
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 86;
			pop.NDSType = NDSType.Amount;
			// SctPrice is the last entry, at index 86. After this Add, the collection holds every
			// key registered above, and the method returns without further checks.
			base.Add("SctPrice", pop);
		}
	}
}
