/*
 * Adds customer-side filter entries for the survey answer list bound to
 * IFDOfCRMCustBasedSurveyAnsList, extending CRMXBasedSurveyAnsListPOPS. After the base DoInit
 * runs, it adds lower and upper bounds for account code, account name, group code, province,
 * district and five numbered codes. Each pair repeats one label, lookup, code binding and length
 * limit on both of its bounds. A change to one bound therefore has to be copied to its partner to
 * keep the range consistent.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// Supplies IFDOfCRMCustBasedSurveyAnsList as the data type for the generic survey answer list
    /// base.
    /// </summary>
    public class CRMCustBasedSurveyAnsListPOPS : CRMXBasedSurveyAnsListPOPS<IFDOfCRMCustBasedSurveyAnsList>
    {
        protected override void DoInit()
        {
            // Calls the base setup before adding anything, so the entries from
            // CRMXBasedSurveyAnsListPOPS are registered first.
            base.DoInit();

            // Account code bounds use the same CUSTOMER_ALL_CUSTOMER source and "CARI_KOD" column
            // as the complaint list's customer code. They bind to Account.ACCOUNT_CODE instead of
            // Customer.CODE, with MaxLength 15.
            this.Add("AccountCodeLowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 256),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_ALL_CUSTOMER, "CARI_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE,
                MaxLength = 15,
            });

            // Must mirror the lower bound above: resource 256, the same lookup and binding, and
            // MaxLength 15.
            this.Add("AccountCodeUpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 256),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_ALL_CUSTOMER, "CARI_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE,
                MaxLength = 15,
            });

            // Account name bounds reuse the customer lookup but read its "CARI_ISIM" column, set
            // no CodeID and allow MaxLength 100, the widest limit in this class.
            this.Add("AccountNameLowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 445),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_ALL_CUSTOMER, "CARI_ISIM"),
                },
                MaxLength = 100,
            });

            // Mirrors the lower account name bound exactly, with resource 445 and no code binding.
            this.Add("AccountNameUpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 445),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_ALL_CUSTOMER, "CARI_ISIM"),
                },
                MaxLength = 100,
            });

            // Group code bounds use the CUSTOMER_GROUP_CODE lookup on "GRUP_KOD", bind to
            // Customer.CODE_GROUP and set MaxLength 8, the same limit as the five numbered codes
            // below.
            this.Add("GroupCodeLowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 446),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_GROUP_CODE, "GRUP_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_GROUP,
                MaxLength = 8,
            });

            // Same settings as the lower group code bound, including the resource 446 label.
            this.Add("GroupCodeUpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 446),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_GROUP_CODE, "GRUP_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_GROUP,
                MaxLength = 8,
            });

            // Province bounds draw from the Common catalog's SEHIR_SABIT_LU lookup on "SEHIRKODU"
            // rather than a Core customer lookup, yet bind to Customer.PROVINCE with MaxLength 15.
            this.Add("ProvinceLowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 456),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Common.SEHIR_SABIT_LU, "SEHIRKODU"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.PROVINCE,
                MaxLength = 15,
            });

            // Keeps the lower province bound's lookup, binding and limit, so both ends of the
            // range are configured alike.
            this.Add("ProvinceUpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 456),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Common.SEHIR_SABIT_LU, "SEHIRKODU"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.PROVINCE,
                MaxLength = 15,
            });

            // District bounds follow the province pattern: the Common ILCE_SABIT_LU lookup on
            // "ILCEKODU", the Customer.DISTRICT binding and MaxLength 15.
            this.Add("DistrictLowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 457),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Common.ILCE_SABIT_LU, "ILCEKODU"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.DISTRICT,
                MaxLength = 15,
            });

            // Repeats the lower district bound's settings, resource 457 included.
            this.Add("DistrictUpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 457),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Common.ILCE_SABIT_LU, "ILCEKODU"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.DISTRICT,
                MaxLength = 15,
            });

            // Code1 through Code5 each pair a separate CUSTOMER_CUSTOMER_CODE_n lookup with the
            // matching Customer.CODE_n binding. All five read the "GRUP_KOD" column and use
            // MaxLength 8, and their labels run through consecutive resources 447 to 451.
            this.Add("Code1LowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 447),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_1, "GRUP_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_1,
                MaxLength = 8,
            });

            // Upper Code1 bound; its lookup, binding, limit and resource 447 match the lower
            // bound.
            this.Add("Code1UpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 447),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_1, "GRUP_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_1,
                MaxLength = 8,
            });

            // The Code2 pair uses CUSTOMER_CUSTOMER_CODE_2 and Customer.CODE_2 under resource 448.
            // Changing the lookup in one bound without the other would leave the two ends of the
            // range selecting from different lists.
            this.Add("Code2LowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 448),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_2, "GRUP_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_2,
                MaxLength = 8,
            });

            // Upper Code2 bound, identical in every setting to the lower one.
            this.Add("Code2UpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 448),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_2, "GRUP_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_2,
                MaxLength = 8,
            });

            // Code3 pair: CUSTOMER_CUSTOMER_CODE_3 lookup, Customer.CODE_3 binding, resource 449.
            this.Add("Code3LowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 449),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_3, "GRUP_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_3,
                MaxLength = 8,
            });

            // Upper Code3 bound, matching the lower one.
            this.Add("Code3UpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 449),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_3, "GRUP_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_3,
                MaxLength = 8,
            });

            // Code4 pair: CUSTOMER_CUSTOMER_CODE_4 lookup, Customer.CODE_4 binding, resource 450.
            this.Add("Code4LowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 450),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_4, "GRUP_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_4,
                MaxLength = 8,
            });

            // Upper Code4 bound, matching the lower one.
            this.Add("Code4UpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 450),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_4, "GRUP_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_4,
                MaxLength = 8,
            });

            // Code5 pair: CUSTOMER_CUSTOMER_CODE_5 lookup and Customer.CODE_5 binding under
            // resource 451, the last of the consecutive run begun by Code1.
            this.Add("Code5LowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 451),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_5, "GRUP_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_5,
                MaxLength = 8,
            });

            // Upper Code5 bound closes the method and repeats the lower Code5 settings.
            this.Add("Code5UpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 451),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_5, "GRUP_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_5,
                MaxLength = 8,
            });
        }
    }
}
