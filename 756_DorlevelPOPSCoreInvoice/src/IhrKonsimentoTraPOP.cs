/*
 * Registers per-field settings for IHRKONSIMENTOTRADAL records. A generic abstract base fills a
 * keyed collection in DoInit, and a concrete class supplies the DAL type. The constructor passes
 * typeof(T) to NECOPOPS. DoInit adds nineteen keys: first INCKEYNO and IHRACATDOSYANO, then seven
 * record-specific keys, then ten spare-field keys. No key here gets a lookup or a validation; each
 * gets only a label resource, an OrderIndex and NDSType.None.
 */
using Dorlevel.DAL.Core.Invoice;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// T must be IHRKONSIMENTOTRADAL or derive from it, which lets a subclass reuse this DoInit for
    /// an extended DAL type.
    /// </summary>
    public abstract class IHRKONSIMENTOTRABASEPOPS<T> : Dorlevel.Core.UI.NECOPOPS where T : IHRKONSIMENTOTRADAL
    {
        /// <summary>
        /// typeof(T) resolves to the concrete type argument, so IHRKONSIMENTOTRAPOP hands
        /// IHRKONSIMENTOTRADAL to the base.
        /// </summary>
        public IHRKONSIMENTOTRABASEPOPS() : base(typeof(T))
        {
        }

        /// <summary>
        /// Same pattern as the other records: one fresh setting per key, all with label resource
        /// (1, 0) and NDSType.None, differing only in key and OrderIndex.
        /// </summary>
        protected override void DoInit()
        {
            // One local is reused, but each block still builds a new instance first, so no two
            // keys share one settings object.
            Dorlevel.Core.UI.NECOPOPForDAL pop;

            // INCKEYNO and IHRACATDOSYANO open the list at OrderIndex 1 and 2, which are the same
            // two keys and positions used by the IHRAKREDETIFTRADAL settings.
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
            // KONSIMENTO_NO through SAYFA_NUSHA fill OrderIndex 3 to 9, one value per key in the
            // order they are added.
            this.Add("KONSIMENTO_NO", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 4;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("KONSIMENTO_TARIHI", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 5;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("NAVLUN_ODEME_SEKLI", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 6;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("MAL_CINSI", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 7;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("NOTLAR", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 8;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("SAYFA_ASIL", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 9;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("SAYFA_NUSHA", pop);
 
            // OrderIndex resumes at 11 after SAYFA_NUSHA at 9, so no key takes 10. The spare-field
            // pairs then run from 11 through 20.
            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 11;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("C_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 12;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("C_YEDEK2", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 13;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("I_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 14;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("I_YEDEK2", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 15;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("F_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 16;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("F_YEDEK2", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 17;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("D_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 18;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("D_YEDEK2", pop);
            
            // V_YEDEK1 and V_YEDEK2 close the list at 19 and 20, the highest OrderIndex values in
            // this method.
            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 19;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("V_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 20;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("V_YEDEK2", pop);
        }
    }

    /// <summary>
    /// Closes the base over IHRKONSIMENTOTRADAL. It has no members of its own, so its settings are
    /// exactly those from the inherited DoInit.
    /// </summary>
    public class IHRKONSIMENTOTRAPOP : IHRKONSIMENTOTRABASEPOPS<IHRKONSIMENTOTRADAL>
    {
        /// <summary>
        /// The empty body relies on the base constructor to pass the DAL type on to NECOPOPS.
        /// </summary>
        public IHRKONSIMENTOTRAPOP()
            :base()
        {
        }
    }
}
