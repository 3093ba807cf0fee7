/*
 * Adapts the shared graphic filter set to a customer open-account report. DoInit first runs the
 * base setup and adds customer code range bounds. It then re-labels the group bounds and the five
 * report-code range bounds and attaches customer catalogs and lookups to them, and finally adds a
 * selection criterion. Unqualified names such as CODE_GROUP and CUSTOMER_GROUP_CODE come from the
 * static imports of the Customer catalogs.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.POPS.Core.Common;
using static Dorlevel.Catalog.Catalogs.Code.Core.Customer;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;

namespace Dorlevel.POPS.Core.B2B.Reports
{
    public class CurrOpenAccountGraphicPOPS : ProductSalesCurrOpenAccountGraphicPOPS
    {
        /// <summary>
        /// Passes IDOfCurrOpenAccountGraphic up, so the shared base is bound to this report's
        /// entity type instead of the one ProductSalesGraphicPOPS passes.
        /// </summary>
        public CurrOpenAccountGraphicPOPS()
            : base(typeof(IDOfCurrOpenAccountGraphic))
        {
        }

        protected override void DoInit()
        {
            // Must run first: the entries changed below are read through the indexer, not added,
            // so they have to exist once base.DoInit returns.
            base.DoInit();

            //hem alt hemde üst sınır için cari kodunu bu şekilde çekebilmek için yazılan kod.
            this.Add("CustomerCodeLB", Cache.GetCustomerCode(ModuleLanguages.B2B, 1209, false));
            // The lower and upper bounds are built by two calls with the same arguments, so both
            // ends of the customer range get one definition.
            this.Add("CustomerCodeUB", Cache.GetCustomerCode(ModuleLanguages.B2B, 1209, false));

            // Each bound pair below gets the same label, lookup and code id on both ends, so the
            // start and end of a range are picked from the same customer catalog.
            this["GroupCodeLowerBound"].LanguageResource = new LanguageResource(244);
            this["GroupCodeLowerBound"].LookUps.Add(new POPForLookUp(CUSTOMER_GROUP_CODE, "GRUP_KODU"));
            this["GroupCodeLowerBound"].CodeID = CODE_GROUP;

            this["GroupCodeUpperBound"].LanguageResource = new LanguageResource(244);
            this["GroupCodeUpperBound"].LookUps.Add(new POPForLookUp(CUSTOMER_GROUP_CODE, "GRUP_KODU"));
            this["GroupCodeUpperBound"].CodeID = CODE_GROUP;

            // Report code bounds 1 to 5 follow one pattern: a B2B label, lookup catalog
            // CUSTOMER_CUSTOMER_CODE_n on column RAPOR_KODUn, and code id CODE_n. For n = 3 that
            // gives label 1343, CUSTOMER_CUSTOMER_CODE_3, RAPOR_KODU3 and CODE_3.
            this["Code1LowerBound"].LanguageResource = new LanguageResource(ModuleLanguages.B2B, 1341);
            this["Code1LowerBound"].LookUps.Add(new POPForLookUp(CUSTOMER_CUSTOMER_CODE_1, "RAPOR_KODU1"));
            this["Code1LowerBound"].CodeID = CODE_1;

            this["Code1UpperBound"].LanguageResource = new LanguageResource(ModuleLanguages.B2B, 1341);
            this["Code1UpperBound"].LookUps.Add(new POPForLookUp(CUSTOMER_CUSTOMER_CODE_1, "RAPOR_KODU1"));
            this["Code1UpperBound"].CodeID = CODE_1;

            this["Code2LowerBound"].LanguageResource = new LanguageResource(ModuleLanguages.B2B, 1342);
            this["Code2LowerBound"].LookUps.Add(new POPForLookUp(CUSTOMER_CUSTOMER_CODE_2, "RAPOR_KODU2"));
            this["Code2LowerBound"].CodeID = CODE_2;

            this["Code2UpperBound"].LanguageResource = new LanguageResource(ModuleLanguages.B2B, 1342);
            this["Code2UpperBound"].LookUps.Add(new POPForLookUp(CUSTOMER_CUSTOMER_CODE_2, "RAPOR_KODU2"));
            this["Code2UpperBound"].CodeID = CODE_2;

            this["Code3LowerBound"].LanguageResource = new LanguageResource(ModuleLanguages.B2B, 1343);
            this["Code3LowerBound"].LookUps.Add(new POPForLookUp(CUSTOMER_CUSTOMER_CODE_3, "RAPOR_KODU3"));
            this["Code3LowerBound"].CodeID = CODE_3;

            this["Code3UpperBound"].LanguageResource = new LanguageResource(ModuleLanguages.B2B, 1343);
            this["Code3UpperBound"].LookUps.Add(new POPForLookUp(CUSTOMER_CUSTOMER_CODE_3, "RAPOR_KODU3"));
            this["Code3UpperBound"].CodeID = CODE_3;

            this["Code4LowerBound"].LanguageResource = new LanguageResource(ModuleLanguages.B2B, 1344);
            this["Code4LowerBound"].LookUps.Add(new POPForLookUp(CUSTOMER_CUSTOMER_CODE_4, "RAPOR_KODU4"));
            this["Code4LowerBound"].CodeID = CODE_4;

            this["Code4UpperBound"].LanguageResource = new LanguageResource(ModuleLanguages.B2B, 1344);
            this["Code4UpperBound"].LookUps.Add(new POPForLookUp(CUSTOMER_CUSTOMER_CODE_4, "RAPOR_KODU4"));
            this["Code4UpperBound"].CodeID = CODE_4;

            this["Code5LowerBound"].LanguageResource = new LanguageResource(ModuleLanguages.B2B, 1345);
            this["Code5LowerBound"].LookUps.Add(new POPForLookUp(CUSTOMER_CUSTOMER_CODE_5, "RAPOR_KODU5"));
            this["Code5LowerBound"].CodeID = CODE_5;

            this["Code5UpperBound"].LanguageResource = new LanguageResource(ModuleLanguages.B2B, 1345);
            this["Code5UpperBound"].LookUps.Add(new POPForLookUp(CUSTOMER_CUSTOMER_CODE_5, "RAPOR_KODU5"));
            this["Code5UpperBound"].CodeID = CODE_5;

            // Added after the overrides, with the same label resource as the Criteria entry of
            // ProductSalesGraphicPOPS.
            NECOPOPForDAL dal = new NECOPOPForDAL();
            dal.LanguageResource = new LanguageResource(ModuleLanguages.B2B, 1346);
            Add("Criteria", dal);
        }
    }
}
