/*
 * Builds the customer-selection part of a report filter: a customer code range, a group code, five
 * report codes, city, district and customer type. Each is a keyed NECOPOPForInput, added after the
 * entries TSFilterPOPS registers. OrderIndex runs 1 to 11 in the order of the Add calls; the
 * derived classes shown start at 12 and 23. The code fields combine a customer-catalog lookup, a
 * MaxLength and a CodeID from the customer code catalog. City and district get only a lookup, and
 * customer type only a label and a position.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Common;
namespace Dorlevel.POPS.Core.Customer.Reports.Common
{
    /// <summary>
    /// Her cariyle ilgili rapor filtreleyen ekranda kullanılan ortak POPS'tur.
    /// </summary>
    public class CommonCustomerFilterPOPS<idType> : Dorlevel.POPS.Core.Common.TSFilterPOPS<idType> where idType : CommonCustomerFilterInputData
    {
        protected override void DoInit()
        {
            // The TSFilterPOPS entries are registered first, so every customer entry below is
            // added on top of them.
            base.DoInit();

            // One variable is reused, but each block assigns a new instance before setting
            // properties, so no two keys share one entry object.
            NECOPOPForInput pop = null;
            //Cari hesap tanımları. Alt Sınır.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 444);
            // This lookup names a single column, CARI_KOD, whereas the project lookups in the
            // derived class name a code column and a description column.
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD"));
            // Customer codes allow 15 characters; the group code and report codes below allow 8.
            pop.MaxLength = 15;
            pop.OrderIndex = 1;
            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE; 
            this.Add("CustomerCodeLowerBound", pop);
            //Cari hesap tanımları, Üst sınır
            pop = new NECOPOPForInput();
            // The upper bound mirrors the lower bound except for its key and OrderIndex 2. Its
            // setters run in a different order, which has no effect because each property is set
            // exactly once.
            pop.LanguageResource = new LanguageResource(5, 444);
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD"));
            pop.MaxLength = 15;
            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE;
            pop.OrderIndex = 2;
            this.Add("CustomerCodeUpperBound", pop);
            //Cari hesap grup kodu
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 317);
            pop.OrderIndex = 3;
            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_GROUP;
            // The group code is the only code field whose lookup is added after CodeID and
            // OrderIndex. Like the report codes, it is capped at 8.
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_GROUP_CODE, "GRUP_KODU"));
            pop.MaxLength = 8; 
            this.Add("GroupCode", pop);
            //Cari hesap rapor kodu1
            pop = new NECOPOPForInput();
            // Report codes 1 to 5 follow one pattern: a resource, OrderIndex 4 to 8, MaxLength 8,
            // a lookup on the matching CUSTOMER_CUSTOMER_CODE_n catalog returning RAPOR_KODUn, and
            // CodeID CODE_n. Adding a sixth code would need all of these parts kept in step.
            pop.LanguageResource = new LanguageResource(5, 318);
            pop.OrderIndex = 4;
            pop.MaxLength = 8;
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_1, "RAPOR_KODU1"));
            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_1;
            this.Add("Code1", pop);
            //Cari hesap rapor kodu2
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 332);
            pop.OrderIndex = 5;
            pop.MaxLength = 8;
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_2, "RAPOR_KODU2"));
            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_2;
            this.Add("Code2", pop);
            //Cari hesap rapor kodu3
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 2275);
            pop.OrderIndex = 6;
            pop.MaxLength = 8;
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_3, "RAPOR_KODU3"));
            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_3;
            this.Add("Code3", pop);
            //Cari hesap rapor kodu4
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 2276);
            pop.OrderIndex = 7;
            pop.MaxLength = 8;
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_4, "RAPOR_KODU4"));
            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_4;
            this.Add("Code4", pop);
            //Cari hesap rapor kodu5
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 2277);
            pop.OrderIndex = 8;
            pop.MaxLength = 8;
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_5, "RAPOR_KODU5"));
            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_5;
            this.Add("Code5", pop);
            //Cari hesap sehir
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1748);
            pop.OrderIndex = 9;
            // City and district look up shared catalogs from LookUp.Common, not customer ones, and
            // set neither a CodeID nor a MaxLength.
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Common.SEHIR_SABIT_LU, "SEHIRADI"));
            this.Add("CustomerProvince", pop);
            //Cari hesap ilçesi
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1373);
            pop.OrderIndex = 10;
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Common.ILCE_SABIT_LU, "ILCEADI"));
            this.Add("CurrentDistrict", pop);
            //Cari hesap tipi
            pop = new NECOPOPForInput();
            // Customer type gets only a label and OrderIndex 11; it has no lookup and no
            // validation.
            pop.LanguageResource = new LanguageResource(5, 1215);
            pop.OrderIndex = 11;
            this.Add("CustomerType", pop);
        }
    }
}
