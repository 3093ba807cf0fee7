/*
 * Defines the four fields of TBLOZELKOD1DAL, each labelled from the Common language module, and
 * publishes their registration names as constants in COLUMN_NAMES.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.POPS.Core.Invoice
{
    public class OzelKod1POPS : NECOPOPS
    {
        /// <summary>
        /// Names under which DoInit registers the fields (the lookup screens index the POPS by them).
        /// </summary>
        public static class COLUMN_NAMES
        {
            public const string SpecialCode = "SpecialCode";
            public const string SpecialCodeExplanation = "SpecialCodeExplanation";
            public const string AccountCode = "AccountCode";
            public const string WhichPrice = "WhichPrice";
        }

        public OzelKod1POPS()
            : base(typeof(TBLOZELKOD1DAL))
        { }


        protected override void DoInit()
        {
            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(ModuleLanguages.Common, 728);
            // DoInit registers the fields with string literals, not with the COLUMN_NAMES
            // constants. A name changed in one place must also be changed in the other, or the
            // constant and the registered name will differ.
            Add("SpecialCode", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(ModuleLanguages.Common, 1119);
            Add("SpecialCodeExplanation", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(ModuleLanguages.Common, 1341);
            Add("AccountCode", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(ModuleLanguages.Common, 3341);
            Add("WhichPrice", pop);
        }
    }
}
