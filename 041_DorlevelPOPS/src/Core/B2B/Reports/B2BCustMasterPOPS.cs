/*
 * Declares filter fields for the B2B customer master report on top of TSFilterPOPS, whose own
 * entries base.DoInit() registers first. Most additions come in lower/upper pairs that bound a
 * range: one pair for the group code and one for each of five customer codes, 12 bound entries in
 * all. The unpaired CustType and CurrAccountProvince bring the additions to 14. The two halves of
 * every pair are configured identically and differ only by key.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.B2B.Reports;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Core.B2B.Reports
{
    public class B2BCustMasterPOPS : TSFilterPOPS<IFDOfB2BCustMaster>
    {
        /// <summary>
        /// base.DoInit() runs first, so the inherited filter entries come before the ones added
        /// here in registration order.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            // CustType has no lookup, code id or length limit, so only its label is set.
            NECOPOPForDAL custType = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 539) };           
            base.Add("CustType", custType);

            // Each bound gets its own NECOPOPForDAL instance rather than a shared one, so setting
            // a property on the lower bound never affects the upper bound.
            NECOPOPForDAL groupCodeLowerBound = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 446) };
            // The lookup reads the GRUP_KOD column. Every code pair below uses the same column
            // name, and only the lookup source changes.
            groupCodeLowerBound.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_GROUP_CODE, "GRUP_KOD"));
            groupCodeLowerBound.CodeID = Code.Core.Customer.CODE_GROUP;
            // MaxLength 8 is set on both bounds of every code pair; changing one side alone would
            // let the two ends of a range accept different lengths.
            groupCodeLowerBound.MaxLength = 8;
            base.Add("GroupCodeLowerBound", groupCodeLowerBound);

            NECOPOPForDAL groupCodeUpperBound = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 446) };
            groupCodeUpperBound.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_GROUP_CODE, "GRUP_KOD"));
            groupCodeUpperBound.CodeID = Code.Core.Customer.CODE_GROUP;
            groupCodeUpperBound.MaxLength = 8;
            base.Add("GroupCodeUpperBound", groupCodeUpperBound);

            // Code1 through Code5 repeat the group-code pattern, with resource numbers 447 to 451
            // in step. For example, Code3 uses LanguageResource(42, 449), lookup
            // CUSTOMER_CUSTOMER_CODE_3 and CodeID CODE_3. A new code level needs all three kept
            // aligned and both bounds added.
            NECOPOPForDAL code1LowerBound = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 447) };
            code1LowerBound.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_1, "GRUP_KOD"));
            code1LowerBound.CodeID = Code.Core.Customer.CODE_1;
            code1LowerBound.MaxLength = 8;
            base.Add("Code1LowerBound", code1LowerBound);

            NECOPOPForDAL code1UpperBound = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 447) };
            code1UpperBound.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_1, "GRUP_KOD"));
            code1UpperBound.CodeID = Code.Core.Customer.CODE_1;
            code1UpperBound.MaxLength = 8;
            base.Add("Code1UpperBound", code1UpperBound);

            NECOPOPForDAL code2LowerBound = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 448) };
            code2LowerBound.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_2, "GRUP_KOD"));
            code2LowerBound.CodeID = Code.Core.Customer.CODE_2;
            code2LowerBound.MaxLength = 8;
            base.Add("Code2LowerBound", code2LowerBound);

            NECOPOPForDAL code2UpperBound = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 448) };
            code2UpperBound.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_2, "GRUP_KOD"));
            code2UpperBound.CodeID = Code.Core.Customer.CODE_2;
            code2UpperBound.MaxLength = 8;
            base.Add("Code2UpperBound", code2UpperBound);

            NECOPOPForDAL code3LowerBound = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 449) };
            code3LowerBound.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_3, "GRUP_KOD"));
            code3LowerBound.CodeID = Code.Core.Customer.CODE_3;
            code3LowerBound.MaxLength = 8;
            base.Add("Code3LowerBound", code3LowerBound);

            NECOPOPForDAL code3UpperBound = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 449) };
            code3UpperBound.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_3, "GRUP_KOD"));
            code3UpperBound.CodeID = Code.Core.Customer.CODE_3;
            code3UpperBound.MaxLength = 8;
            base.Add("Code3UpperBound", code3UpperBound);

            NECOPOPForDAL code4LowerBound = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 450) };
            code4LowerBound.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_4, "GRUP_KOD"));
            code4LowerBound.CodeID = Code.Core.Customer.CODE_4;
            code4LowerBound.MaxLength = 8;
            base.Add("Code4LowerBound", code4LowerBound);

            NECOPOPForDAL code4UpperBound = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 450) };
            code4UpperBound.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_4, "GRUP_KOD"));
            code4UpperBound.CodeID = Code.Core.Customer.CODE_4;
            code4UpperBound.MaxLength = 8;
            base.Add("Code4UpperBound", code4UpperBound);

            NECOPOPForDAL code5LowerBound = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 451) };
            code5LowerBound.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_5, "GRUP_KOD"));
            code5LowerBound.CodeID = Code.Core.Customer.CODE_5;
            code5LowerBound.MaxLength = 8;
            base.Add("Code5LowerBound", code5LowerBound);

            NECOPOPForDAL code5UpperBound = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 451) };
            code5UpperBound.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_5, "GRUP_KOD"));
            code5UpperBound.CodeID = Code.Core.Customer.CODE_5;
            code5UpperBound.MaxLength = 8;
            base.Add("Code5UpperBound", code5UpperBound);

            // CurrAccountProvince is the only entry here taken from resource group 5, and it has
            // neither a lookup nor a length limit.
            NECOPOPForDAL currAccountProvince = new NECOPOPForDAL { LanguageResource = new LanguageResource(5, 2328) };
            base.Add("CurrAccountProvince", currAccountProvince);
        }
    }
}
