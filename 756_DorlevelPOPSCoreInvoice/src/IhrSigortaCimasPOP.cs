/*
 * Registers per-field settings for IHRSIGORTACIMASDAL records, using the same pair of generic base
 * and concrete class as the other invoice POPS files. DoInit gives the code key a lookup and a
 * required validation, and gives the code and name keys their own label resources. It then adds
 * ten spare-field keys numbered 3 to 12, each with resource (1, 0).
 */
using Dorlevel.DAL.Core.Invoice;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Invoice
{
    public abstract class IHRSIGORTACIMASBASEPOPS<T> : Dorlevel.Core.UI.NECOPOPS where T : IHRSIGORTACIMASDAL
    {
        /// <summary>
        /// Passes typeof(T) to NECOPOPS, which binds these settings to the IHRSIGORTACIMASDAL type
        /// that the subclass supplies.
        /// </summary>
        public IHRSIGORTACIMASBASEPOPS() : base(typeof(T))
        {
        }

        protected override void DoInit()
        {
            Dorlevel.Core.UI.NECOPOPForDAL pop;

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            // SIGORTACI_KODU and SIGORTACI_ISMI are the only keys in these four files whose label
            // resource is not (1, 0). This key uses (1, 3520), and the name key uses (1, 3521).
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 3520);
            pop.OrderIndex = 1;
            // The lookup is built from LookUp.Core.Invoice.EXPORT_INSURANCEOFFICER_CODE and the
            // string SIGORTACI_KODU, which matches the key this setting is added under. A rename
            // therefore has to change both strings.
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Invoice.EXPORT_INSURANCEOFFICER_CODE, "SIGORTACI_KODU"));
            // Only this key gets a required validation; no other key in the method adds anything
            // to ValidationList.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("SIGORTACI_KODU", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 3521);
            pop.OrderIndex = 2;
            this.Add("SIGORTACI_ISMI", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 3;
            this.Add("C_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 4;
            this.Add("C_YEDEK2", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 5;
            this.Add("I_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 6;
            this.Add("I_YEDEK2", pop);

            // Only F_YEDEK1 and F_YEDEK2 set NDSType.None in this file. Every other key keeps
            // whatever NECOPOPForDAL starts with.
            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 7;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("F_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 8;
            pop.NDSType = Dorlevel.Data.NDSType.None;
            this.Add("F_YEDEK2", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 9;
            this.Add("D_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 10;
            this.Add("D_YEDEK2", pop);
            
            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 11;
            this.Add("V_YEDEK1", pop);

            pop = new Dorlevel.Core.UI.NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 0);
            pop.OrderIndex = 12;
            this.Add("V_YEDEK2", pop);
        }
    }

    /// <summary>
    /// This concrete class has no members, so its settings come entirely from the inherited DoInit.
    /// </summary>
    public class IHRSIGORTACIMASPOP : IHRSIGORTACIMASBASEPOPS<IHRSIGORTACIMASDAL>
    {
        public IHRSIGORTACIMASPOP()
            :base()
        {
        }
    }
}
