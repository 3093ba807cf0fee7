/*
 * Declares the display and field metadata for the district record bound to IlceSabitDAL. The
 * constructor hands that DAL type to the NECOPOPS base. DoInit then adds one NECOPOPForDAL entry
 * per column, keyed by column name, and gives each entry a LanguageResource. The four code and
 * name columns use two-argument resources. The ten Reserved columns use the single-argument form
 * with 0.
 */
using System.Web;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
namespace Dorlevel.POPS.Common
{
    /// <summary>
    /// İlçe kartı POPS nesnesi
    /// </summary>
    public class IlceSabitPOPS : NECOPOPS
    {
        public IlceSabitPOPS() :
            base(typeof(Dorlevel.DAL.Common.IlceSabitDAL))
        { }
        /// <summary>
        /// Each entry gets a newly constructed NECOPOPForDAL before the local is reused, so every
        /// Add receives a separate object. If a single instance were reused, later property changes
        /// would also alter entries already added.
        /// </summary>
        protected override void DoInit()
        {

            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 128);
            Add("CountryCode", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 627);
            Add("ProvinceCode", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 626);
            Add("DistrictCode", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 625);
            Add("DistrictName", pop);

            pop = new NECOPOPForDAL();
            // Reserved1 through Reserved10 all take the same one-argument resource of 0, unlike
            // the two-argument resources above.
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(0);
            Add("Reserved1", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(0);
            Add("Reserved2", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(0);
            Add("Reserved3", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(0);
            Add("Reserved4", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(0);
            Add("Reserved5", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(0);
            Add("Reserved6", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(0);
            Add("Reserved7", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(0);
            Add("Reserved8", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(0);
            Add("Reserved9", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(0);
            Add("Reserved10", pop);

        }
    }
}
