/*
 * Declares the fields of the UlkeSabitDAL view. The constructor hands the DAL type to NECOPOPS,
 * and DoInit fills the set, where each Add pairs a column name with a NECOPOPForDAL entry that
 * carries a language resource. The three country fields get resources 4005 to 4007, and every
 * other entry gets resource 0.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;

namespace Dorlevel.POPS.Common
{
    public class UlkeSabitPOPS : NECOPOPS
    {
        public UlkeSabitPOPS()
            : base(typeof(UlkeSabitDAL))
        { }

        protected override void DoInit()
        {
            Add("CountryCode", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(4005) });
            Add("CountryName", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(4006) });
            Add("CountryTelCode", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(4007) });
            // ReturnCountryCode and Reserved1 to Reserved10 are still registered although none of
            // them has its own resource number, so every column of the view has an entry.
            Add("ReturnCountryCode", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(0) });
            Add("Reserved1", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(0) });
            Add("Reserved2", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(0) });
            Add("Reserved3", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(0) });
            Add("Reserved4", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(0) });
            Add("Reserved5", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(0) });
            Add("Reserved6", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(0) });
            Add("Reserved7", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(0) });
            Add("Reserved8", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(0) });
            Add("Reserved9", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(0) });
            Add("Reserved10", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(0) });
        }
    }
}
