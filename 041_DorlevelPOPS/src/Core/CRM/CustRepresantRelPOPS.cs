/*
 * Defines the fields that link customers to representatives on UICRMSKYTEMSILCIDAL. Most code
 * fields pass through WithLookUpAndCodeID, which attaches a lookup and a code-ID check built from
 * the entry's own CodeID. CODETYPE, CODE and CUSTREPRESANT also carry a required check. The
 * CODEFOR entries each pair a customer-side CodeID with a lookup, while CODEFORGENERAL,
 * CODEFORFREE and the description and name entries stay plain. OpenRecordButton is an image button
 * whose DataColumnName matches its key.
 */
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.CRM
{
    public class CustRepresantRelPOPS : Dorlevel.Core.UI.NECOPOPS
    {
        public CustRepresantRelPOPS() : base(typeof(Dorlevel.DAL.Core.CRM.UICRMSKYTEMSILCIDAL))
        {
        }

        protected override void DoInit()
        {
            // ValidationList = { ... } is a collection initializer, so it calls Add on the list
            // the new object already holds; that list must exist once the object is constructed.
            Add("CODETYPE", new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 820),
                ValidationList = { new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()) }
            });
            Add("CODETYPEDESCASSTRING", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 820) });
            // The object initializer finishes before WithLookUpAndCodeID runs, so CodeID is
            // already set when the helper builds POPCodeIDValidation from it. The resulting list
            // holds the required check first, then the code-ID check.
            Add("CODE", WithLookUpAndCodeID(new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 33),
                ValidationList = { new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()) },
                CodeID = Catalog.Catalogs.Code.Core.Customer.CODE
            }, new Dorlevel.Core.UI.POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_ALL_CUSTOMER, "CARI_KOD", "CARI_ISIM")));
            Add("CUSTREPRESANT", WithLookUpAndCodeID(new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 951),
                ValidationList = { new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()) },
                CodeID = Catalog.Catalogs.Code.Core.UserManagement.USER_ID
            }, new Dorlevel.Core.UI.POPForLookUp(Catalog.Catalogs.LookUp.Core.UserManagement.USRMNG_USER_CODE, "KULLANICI_NO", "KULLANICI_ISIM")));
            Add("CUSTRELATION", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 1) });
            Add("CUSTREPRESANTNAME", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 1) });
            // Uses the same CodeID and lookup as CODE, but with no required check, so its
            // ValidationList ends up holding only the code-ID check.
            Add("CODEFORCUSTOMER", WithLookUpAndCodeID(new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 33),
                CodeID = Catalog.Catalogs.Code.Core.Customer.CODE
            }, new Dorlevel.Core.UI.POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_ALL_CUSTOMER, "CARI_KOD", "CARI_ISIM")));
            Add("CODEFORGROUPCODE", WithLookUpAndCodeID(new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 33),
                CodeID = Catalog.Catalogs.Code.Core.Customer.CODE_GROUP
            }, new Dorlevel.Core.UI.POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_GROUP_CODE, "GRUP_KOD", "GRUP_ISIM")));
            // CODE_1 to CODE_5 and the group code above all read the GRUP_KOD and GRUP_ISIM
            // columns from their lookups; only the lookup catalog and CodeID change from entry to
            // entry.
            Add("CODEFORCODE1", WithLookUpAndCodeID(new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 33),
                CodeID = Catalog.Catalogs.Code.Core.Customer.CODE_1
            }, new Dorlevel.Core.UI.POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_1, "GRUP_KOD", "GRUP_ISIM")));
            Add("CODEFORCODE2", WithLookUpAndCodeID(new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 33),
                CodeID = Catalog.Catalogs.Code.Core.Customer.CODE_2
            }, new Dorlevel.Core.UI.POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_2, "GRUP_KOD", "GRUP_ISIM")));
            Add("CODEFORCODE3", WithLookUpAndCodeID(new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 33),
                CodeID = Catalog.Catalogs.Code.Core.Customer.CODE_3
            }, new Dorlevel.Core.UI.POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_3, "GRUP_KOD", "GRUP_ISIM")));
            Add("CODEFORCODE4", WithLookUpAndCodeID(new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 33),
                CodeID = Catalog.Catalogs.Code.Core.Customer.CODE_4
            }, new Dorlevel.Core.UI.POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_4, "GRUP_KOD", "GRUP_ISIM")));
            Add("CODEFORCODE5", WithLookUpAndCodeID(new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 33),
                CodeID = Catalog.Catalogs.Code.Core.Customer.CODE_5
            }, new Dorlevel.Core.UI.POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_5, "GRUP_KOD", "GRUP_ISIM")));
            // CODEFORGENERAL and CODEFORFREE get neither a lookup nor a CodeID, so no code-ID
            // check is attached to them.
            Add("CODEFORGENERAL", new Dorlevel.Core.UI.NECOPOPForDAL()
            { LanguageResource = new LanguageResource(42, 33) });
            Add("CODEFORFREE", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 33) });
            Add("OpenRecordButton", new Dorlevel.Core.UI.NECOPOPImgButtonAction() { LanguageResource = new Dorlevel.Core.LanguageResource(3881), DataColumnName = "OpenRecordButton" });
            Add("CodeDesc", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(42, 33) });
        }

        /// <summary>
        /// Changes pop in place and returns the same instance.
        /// </summary>
        private static NECOPOPForDAL WithLookUpAndCodeID(NECOPOPForDAL pop, POPForLookUp lookUp)
        {
            // Mutates the lists on the passed object, so the caller's Add receives the same entry
            // with its lookup and check already attached.
            pop.LookUps.Add(lookUp);
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));
            return pop;
        }
    }
}
