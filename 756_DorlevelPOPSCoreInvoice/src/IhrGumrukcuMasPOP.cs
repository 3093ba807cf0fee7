/*
 * Registers per-field settings for IHRGUMRUKCUMASDAL records in the same shape as the other
 * invoice POPS classes, except that the code key carries extra rules. GUMRUKCU_KODU is the only
 * key here that gets a lookup and a required-field validation before it is added. The name key and
 * the spare-field keys get only a label resource, an OrderIndex and NDSType.None. The concrete
 * IHRGUMRUKCUMASPOP closes the generic base over the DAL type, so the base constructor receives
 * typeof(IHRGUMRUKCUMASDAL).
 */
using Dorlevel.DAL.Core.Invoice;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// Field settings for the customs broker master record. Every key is marked NDSType.None,
    /// and every label uses resource (1, 0).
    /// </summary>
    public abstract class IHRGUMRUKCUMASBASEPOPS<T> : Dorlevel.Core.UI.NECOPOPS where T : IHRGUMRUKCUMASDAL
    {
        /// <summary>
        /// Hands typeof(T) to NECOPOPS, so the settings built in DoInit are bound to whichever
        /// IHRGUMRUKCUMASDAL type the subclass names.
        /// </summary>
        public IHRGUMRUKCUMASBASEPOPS() : base(typeof(T))
        {
        }

        protected override void DoInit()
        {
            Dorlevel.Core.UI.NECOPOPForDAL pop;

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 1;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            // The lookup is built from LookUp.Core.Invoice.EXPORT_CUSTOMSOFFICER_CODE and the
            // string GUMRUKCU_KODU, which is the same string as the key this setting is added
            // under. Renaming the key therefore means changing both strings.
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Invoice.EXPORT_CUSTOMSOFFICER_CODE, "GUMRUKCU_KODU"));
            // The required validation is attached to this key alone, and no other key in this
            // method gets anything added to ValidationList.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("GUMRUKCU_KODU", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 2;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("GUMRUKCU_ISMI", pop);

 
            // OrderIndex jumps from 2 to 4, so no key in this list takes 3. The spare-field pairs
            // then run from 4 through 13.
            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 4;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("C_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 5;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("C_YEDEK2", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 6;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("I_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 7;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("I_YEDEK2", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 8;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("F_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 9;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("F_YEDEK2", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 10;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("D_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 11;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("D_YEDEK2", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 12;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("V_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 13;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("V_YEDEK2", pop);
        }
    }

    /// <summary>
    /// This concrete form has no members of its own, so all of its settings come from the inherited
    /// DoInit.
    /// </summary>
    public class IHRGUMRUKCUMASPOP : IHRGUMRUKCUMASBASEPOPS<IHRGUMRUKCUMASDAL>
    {
        public IHRGUMRUKCUMASPOP()
            :base()
        {
        }
    }
}
