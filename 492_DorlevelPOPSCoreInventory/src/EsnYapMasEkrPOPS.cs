using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.POPS.Core.Inventory
{
    /// <summary>
    /// Variant configurations (ESNYAPMAS) with the configured item's name, as the configuration
    /// lookup lists them.
    /// </summary>
    public class EsnYapMasEkrPOPS : NECOPOPS
    {
        public EsnYapMasEkrPOPS()
            : base(typeof(EsnYapMasEkrDAL))
        {
        }

        protected override void DoInit()
        {
            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 1988);
            Add("ConfigurationCode", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 592);
            Add("Description", pop);

            // Both validity bounds share the date label.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 733);
            Add("ValidStartDateTime", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 733);
            Add("ValidEndDateTime", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 507);
            Add("ItemName", pop);
        }
    }
}
