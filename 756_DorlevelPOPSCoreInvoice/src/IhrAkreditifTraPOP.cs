/*
 * Registers per-field settings for records of the IHRAKREDETIFTRADAL type. A generic abstract base
 * fills a keyed collection in DoInit, and a concrete class fixes the type argument. The base
 * constructor hands typeof(T) to NECOPOPS, so the settings are tied to the DAL type that the
 * subclass supplies. DoInit adds one NECOPOPForDAL per field key, and each OrderIndex sets that
 * key's relative position. Adding a field means adding a block with a new key and an OrderIndex
 * that fits the existing sequence.
 */
using Dorlevel.DAL.Core.Invoice;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// The constraint limits T to IHRAKREDETIFTRADAL or a type derived from it, so a subclass can
    /// point these same settings at an extended DAL without repeating DoInit.
    /// </summary>
    public abstract class IHRAKREDETIFTRABASEPOPS<T> : Dorlevel.Core.UI.NECOPOPS where T : IHRAKREDETIFTRADAL
    {
        /// <summary>
        /// typeof(T) is evaluated for the closed generic type, so for IHRAKREDETIFTRAPOP the base
        /// receives IHRAKREDETIFTRADAL, not the POP class itself.
        /// </summary>
        public IHRAKREDETIFTRABASEPOPS() : base(typeof(T))
        {
        }

        /// <summary>
        /// Registers one setting per field key. Every entry here uses label resource (1, 0) and
        /// NDSType.None, so only the key and OrderIndex differ. Keys are plain strings, and a
        /// renamed field is not caught by the compiler here.
        /// </summary>
        protected override void DoInit()
        {
            // One local is reused, but each block assigns a new instance before setting
            // properties, so editing one key's settings never alters an object already passed to
            // Add.
            Dorlevel.Core.UI.NECOPOPForDAL pop;

            // INCKEYNO takes OrderIndex 1 and IHRACATDOSYANO takes 2, so these two keys lead the
            // ordering ahead of all remaining keys.
            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 1;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("INCKEYNO", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 2;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("IHRACATDOSYANO", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 3;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("BANKAKODU", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 4;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("REFERANSNO", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 5;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("MUH_BANKAKODU", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 6;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("ACILIS_TARIHI", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 7;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("BITIS_TARIHI", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 8;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("SON_YUKLEME_TARIHI", pop);

            // OrderIndex goes from 8 straight to 10 here, so no key in this list takes 9. The
            // spare-field keys that follow run from 10 through 19 in pairs.
            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 10;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("C_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 11;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("C_YEDEK2", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 12;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("I_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 13;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("I_YEDEK2", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 14;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("F_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 15;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("F_YEDEK2", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 16;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("D_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 17;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("D_YEDEK2", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 18;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("V_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 19;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("V_YEDEK2", pop);
        }
    }

    /// <summary>
    /// Closes the generic base over IHRAKREDETIFTRADAL itself and adds nothing, so all of its field
    /// settings come from the inherited DoInit.
    /// </summary>
    public class IHRAKREDETIFTRAPOP : IHRAKREDETIFTRABASEPOPS<IHRAKREDETIFTRADAL>
    {
        /// <summary>
        /// Calls the parameterless base constructor, which passes typeof(IHRAKREDETIFTRADAL) on to
        /// NECOPOPS.
        /// </summary>
        public IHRAKREDETIFTRAPOP()
            :base()
        {
        }
    }
}
