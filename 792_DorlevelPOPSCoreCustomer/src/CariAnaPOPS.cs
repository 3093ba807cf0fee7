/*
 * Builds the ordered list of field descriptors for the data class CariAnaDAL, which the
 * constructor hands to the NECOPOPS base. DoInit creates one NECOPOPForDAL per field and gives it
 * a LanguageResource and a consecutive OrderIndex. Where needed it also sets a MaxLength, NDSType,
 * lookup, code ID or validation, then passes it to Add under a string key. The descriptors share
 * no settings, because the one local variable is pointed at a fresh instance before each field is
 * configured. Only the first field carries a lookup, a code ID and a validation; the rest set only
 * display and size data.
 */
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.POPS.Core.Customer 
{
    /// <summary>
    /// Derives from NECOPOPS and adds only the constructor and the DoInit override, so all field
    /// configuration lives in that one method.
    /// </summary>
    public class CariAnaPOPS : NECOPOPS
    {
        /// <summary>
        /// Passes the Type of CariAnaDAL, not an instance, to the base constructor; no other state
        /// is set here, so every descriptor comes from DoInit.
        /// </summary>
        public CariAnaPOPS() : base(typeof(CariAnaDAL))
        {
        }

        /// <summary>
        /// Runs as a straight sequence of 75 blocks with the same pattern: new descriptor, set
        /// properties, Add. Each block's OrderIndex equals its position in this sequence, from 1 to
        /// 75. A field inserted in the middle must take an index and shift the following ones if
        /// that numbering is to stay consecutive.
        /// </summary>
        protected override void DoInit()
        {
            // Declared once and reused by every block; the null is never read, because the next
            // line assigns a new instance.
            NECOPOPForDAL pop = null;

            pop = new NECOPOPForDAL();

            // The first argument is 5 in every block except the last, and the second argument
            // differs per field, here 1014.
            pop.LanguageResource = new LanguageResource(5, 1014);
            pop.OrderIndex = 1;
            pop.MaxLength = 15;
            // Pairs the catalog constant CUSTOMER_MASTER_INFO with the column name string
            // CARI_KOD; no other field in this method gets a lookup.
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD"));
            // CodeID must be set before the next line, because the validation is built from
            // pop.CodeID as read at that moment. Moving this assignment below it would give the
            // validator the property's earlier value.
            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE;
            // Wraps a POPCodeIDValidation in POPValidationData and appends it to ValidationList,
            // so the code ID check is attached to CustomerCode alone.
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));

            // Registers the first descriptor under the key CustomerCode, with OrderIndex 1 and
            // MaxLength 15.
            Add("CustomerCode", pop);

            // A new instance here keeps the lookup, CodeID and validation set above off
            // CustomerType. That field sets only a language resource and order index, and every
            // other property keeps its default.
            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1015);
            pop.OrderIndex = 2;

            Add("CustomerType", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1016);
            pop.OrderIndex = 3;
            // MaxLength varies by field: 100 for the name and address, 60 for Email and Web, 50
            // for descriptions and TaxDept, 15 or 20 for province, district, phone, tax number and
            // fax, and 8 for most short codes.
            pop.MaxLength = 100;

            Add("CustomerName", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1017);
            pop.OrderIndex = 4;
            pop.MaxLength = 8;

            Add("GroupCode", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1018);
            pop.OrderIndex = 5;
            pop.MaxLength = 8;

            // ReportCode1 through ReportCode5 all take MaxLength 8. Their resource numbers are not
            // consecutive (1018, 1019, then 1737 to 1739), so they cannot be derived from the
            // field index.
            Add("ReportCode1", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1019);
            pop.OrderIndex = 6;
            pop.MaxLength = 8;

            Add("ReportCode2", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1737);
            pop.OrderIndex = 7;
            pop.MaxLength = 8;

            Add("ReportCode3", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1738);
            pop.OrderIndex = 8;
            pop.MaxLength = 8;

            Add("ReportCode4", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1739);
            pop.OrderIndex = 9;
            pop.MaxLength = 8;

            Add("ReportCode5", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1296);
            pop.OrderIndex = 10;
            pop.MaxLength = 60;

            Add("Email", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1745);
            pop.OrderIndex = 11;
            pop.MaxLength = 60;

            Add("Web", pop);
            
            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1020);
            pop.OrderIndex = 12;
            pop.MaxLength = 15;

            // CustomerProvince, CurrentDistrict and CurrentAddress follow one another with limits
            // of 15, 15 and 100.
            Add("CustomerProvince", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1021);
            pop.OrderIndex = 13;
            pop.MaxLength = 15;

            Add("CurrentDistrict", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1022);
            pop.OrderIndex = 14;
            pop.MaxLength = 100;

            Add("CurrentAddress", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1023);
            pop.OrderIndex = 15;
            pop.MaxLength = 20;

            Add("CustomerPhone", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1024);
            pop.OrderIndex = 16;
            pop.MaxLength = 8;

            Add("ZipCode", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1734);
            pop.OrderIndex = 17;
            pop.MaxLength = 4;

            // CountryCode has the smallest limit in this method, 4 characters.
            Add("CountryCode", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1025);
            pop.OrderIndex = 18;
            
            // ReportBaseDate and the next field set no MaxLength or NDSType, leaving both at the
            // descriptor defaults.
            Add("ReportBaseDate", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1026);
            pop.OrderIndex = 19;
            
            Add("InternalAccountingType", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1027);
            pop.OrderIndex = 20;
            // The six total and balance fields, OrderIndex 20 to 25, are the only ones given
            // NDSType.Amount; the other numeric fields use Ratio or Quantity.
            pop.NDSType = Dorlevel.Data.NDSType.Amount;

            Add("CustomerDebitTotal", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1028);
            pop.OrderIndex = 21;
            pop.NDSType = Dorlevel.Data.NDSType.Amount;

            Add("CustomerCreditTotal", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1029);
            pop.OrderIndex = 22;
            pop.NDSType = Dorlevel.Data.NDSType.Amount;

            // The combined debit-credit total and, two blocks later, the combined balance total
            // get the same Amount setting as the separate debit and credit figures.
            Add("CustomerDebitCreditTotal", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1030);
            pop.OrderIndex = 23;
            pop.NDSType = Dorlevel.Data.NDSType.Amount;

            Add("CustomerDebitBalance", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1031);
            pop.OrderIndex = 24;
            pop.NDSType = Dorlevel.Data.NDSType.Amount;

            Add("CustomerCreditBalance", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1032);
            pop.OrderIndex = 25;
            pop.NDSType = Dorlevel.Data.NDSType.Amount;

            Add("CustomerDebitCreditBalanceTotal", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1033);
            pop.OrderIndex = 26;
            pop.MaxLength = 8;

            Add("SalesmanCode", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1374);
            pop.OrderIndex = 27;
            pop.MaxLength = 8;

            Add("ConditionCode", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1035);
            pop.OrderIndex = 28;
            // DiscountRate is the only field marked NDSType.Ratio.
            pop.NDSType = Dorlevel.Data.NDSType.Ratio;

            Add("DiscountRate", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1036);
            pop.OrderIndex = 29;
            
            // DueDay, ListPrice and FXType get no NDSType or MaxLength here.
            Add("DueDay", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1037);
            pop.OrderIndex = 30;
            
            Add("ListPrice", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1038);
            pop.OrderIndex = 31;
            pop.MaxLength = 35;

            // AccountingCode allows 35 characters, the only field with that limit.
            Add("AccountingCode", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1039);
            pop.OrderIndex = 32;

            Add("FXType", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1040);
            pop.OrderIndex = 33;

            // The eight UserDefinedString fields, OrderIndex 33 to 40, set no MaxLength. Unlike
            // the code and description fields, their length is left to the default, and their
            // resource numbers jump from 1043 to 1861 after the fourth.
            Add("UserDefinedString1", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1041);
            pop.OrderIndex = 34;

            Add("UserDefinedString2", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1042);
            pop.OrderIndex = 35;

            Add("UserDefinedString3", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1043);
            pop.OrderIndex = 36;

            Add("UserDefinedString4", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1861);
            pop.OrderIndex = 37;

            Add("UserDefinedString5", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1862);
            pop.OrderIndex = 38;

            Add("UserDefinedString6", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1863);
            pop.OrderIndex = 39;

            Add("UserDefinedString7", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1864);
            pop.OrderIndex = 40;

            Add("UserDefinedString8", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1044);
            pop.OrderIndex = 41;
            // UserDefinedNumber1 to 8, OrderIndex 41 to 48, all use NDSType.Quantity, as do
            // TransferCoefficient and the two ReservedDouble fields further down.
            pop.NDSType = Dorlevel.Data.NDSType.Quantity;

            Add("UserDefinedNumber1", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1045);
            pop.OrderIndex = 42;
            pop.NDSType = Dorlevel.Data.NDSType.Quantity;

            Add("UserDefinedNumber2", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1046);
            pop.OrderIndex = 43;
            pop.NDSType = Dorlevel.Data.NDSType.Quantity;

            Add("UserDefinedNumber3", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1047);
            pop.OrderIndex = 44;
            pop.NDSType = Dorlevel.Data.NDSType.Quantity;

            Add("UserDefinedNumber4", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1865);
            pop.OrderIndex = 45;
            pop.NDSType = Dorlevel.Data.NDSType.Quantity;

            Add("UserDefinedNumber5", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1866);
            pop.OrderIndex = 46;
            pop.NDSType = Dorlevel.Data.NDSType.Quantity;

            Add("UserDefinedNumber6", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1867);
            pop.OrderIndex = 47;
            pop.NDSType = Dorlevel.Data.NDSType.Quantity;

            Add("UserDefinedNumber7", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1868);
            pop.OrderIndex = 48;
            pop.NDSType = Dorlevel.Data.NDSType.Quantity;

            Add("UserDefinedNumber8", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1048);
            pop.OrderIndex = 49;
            pop.MaxLength = 50;

            // Description1 to 3 and TaxDept each allow 50 characters.
            Add("Description1", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1049);
            pop.OrderIndex = 50;
            pop.MaxLength = 50;

            Add("Description2", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1050);
            pop.OrderIndex = 51;
            pop.MaxLength = 50;

            Add("Description3", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1747);
            pop.OrderIndex = 52;
            pop.MaxLength = 50;

            Add("TaxDept", pop);

            pop = new NECOPOPForDAL();

            // The second argument is not tied to OrderIndex: TaxNumber at index 53 uses 315, while
            // TaxDept at 52 uses 1747.
            pop.LanguageResource = new LanguageResource(5, 315);
            pop.OrderIndex = 53;
            pop.MaxLength = 15;			

            Add("TaxNumber", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 313);
            pop.OrderIndex = 54;
            pop.MaxLength = 20;

            Add("Fax", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 334);
            pop.OrderIndex = 55;
            pop.NDSType = Dorlevel.Data.NDSType.Quantity;

            // TransferCoefficient is the one Quantity field outside the user-defined and reserved
            // groups.
            Add("TransferCoefficient", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1869);
            pop.OrderIndex = 56;

            // ReservedString1 and 2 set no MaxLength, while ReservedDouble1 and 2 below use
            // NDSType.Quantity like the user-defined numbers.
            Add("ReservedString1", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1870);
            pop.OrderIndex = 57;

            Add("ReservedString2", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1871);
            pop.OrderIndex = 58;
            pop.NDSType = Dorlevel.Data.NDSType.Quantity;

            Add("ReservedDouble1", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1872);
            pop.OrderIndex = 59;
            pop.NDSType = Dorlevel.Data.NDSType.Quantity;

            Add("ReservedDouble2", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 779);
            pop.OrderIndex = 60;

            // LockType and every later field through OrderIndex 75 set only a language resource
            // and an order index.
            Add("LockType", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1425);
            pop.OrderIndex = 61;

            Add("InternalFromInvoiceNotProjectDetailed", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1494);
            pop.OrderIndex = 62;

            Add("PaymentDays", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1483);
            pop.OrderIndex = 63;

            Add("NationalFX", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1486);
            pop.OrderIndex = 64;

            Add("CompanyCalendar", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1094);
            pop.OrderIndex = 65;

            Add("PriceGroup", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1544);
            pop.OrderIndex = 66;

            Add("RelatedBranchCode", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 319);
            pop.OrderIndex = 67;

            Add("InternalFX", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 511);
            pop.OrderIndex = 68;

            Add("AccountingName", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1780);
            pop.OrderIndex = 69;

            Add("PaymentType", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1743);
            pop.OrderIndex = 70;

            Add("FXDifferenceDebit", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1744);
            pop.OrderIndex = 71;

            Add("FXDifferenceCredit", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 933);
            pop.OrderIndex = 72;

            Add("InternalCustomerBasedVAT", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1652);
            pop.OrderIndex = 73;

            Add("DistMainCustomerCode", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(5, 1799);
            pop.OrderIndex = 74;

            Add("PaymentCode", pop);

            pop = new NECOPOPForDAL();

            // Unlike the other 74 blocks, this one calls the LanguageResource constructor with a
            // single argument, 2579, and no leading 5.
            pop.LanguageResource = new LanguageResource(2579);
            pop.OrderIndex = 75;

            // Closes the sequence with OrderIndex 75 under the key IndentityNo exactly as written;
            // nothing runs after this final Add.
            Add("IndentityNo", pop);
        }
    }
}
