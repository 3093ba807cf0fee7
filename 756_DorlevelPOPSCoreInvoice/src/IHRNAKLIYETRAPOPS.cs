/*
 * Describes the column set of a DAL type for the UI layer. A generic base class registers one
 * NECOPOPForDAL entry per column name in DoInit, and a concrete subclass binds it to
 * IHRNAKLIYETRADAL. The base constructor receives typeof(T), so the DAL type chosen by the generic
 * argument is the one the parent NECOPOPS is built for. DoInit adds the entries in a fixed order
 * and gives each an OrderIndex. The code columns also get a lookup and a required check. The
 * concrete class adds nothing of its own and inherits all of this.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Data;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Invoice;


namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// The constraint lets T be IHRNAKLIYETRADAL or any type derived from it, so a subclass can
    /// describe an extended DAL and still reuse this column list.
    /// </summary>
    public abstract class IHRNAKLIYETRABASEPOPS<T> : NECOPOPS where T : IHRNAKLIYETRADAL
    {
        /// <summary>
        /// Passes the closed generic argument rather than a fixed type, so each subclass reports
        /// its own DAL type to NECOPOPS.
        /// </summary>
        public IHRNAKLIYETRABASEPOPS() : base(typeof(T))
        { }

        /// <summary>
        /// Registers every column under its name, and the key string passed to base.Add is the name
        /// the entry is registered by, so renaming a key changes how it is addressed. All entries
        /// share the same LanguageResource arguments and NDSType.None. They differ only in
        /// OrderIndex and in whether a lookup and a required validation are attached.
        /// </summary>
        protected override void DoInit()
        {
            // One variable is reused for every block, but each block first assigns a new instance,
            // so no two columns are configured through the same object.
            NECOPOPForDAL pb = null;

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 1;
            pb.NDSType = NDSType.None;
            // The first two columns take OrderIndex 1 and 2 and carry neither a lookup nor a
            // validation.
            base.Add("INCKEYNO", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 2;
            pb.NDSType = NDSType.None;
            base.Add("IHRACATDOSYANO", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 3;
            pb.NDSType = NDSType.None;
            // From here through TRANSFER_YERI_KODU (OrderIndex 3 to 9), each code column gets a
            // lookup whose second argument repeats the column key, plus a required validation.
            // These seven are the only entries in the list with either.
            pb.LookUps.Add(new POPForLookUp(EXPORT_AGENT_CODE, "ACENTA_KODU"));
            pb.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("ACENTA_KODU", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 4;
            pb.NDSType = NDSType.None;
            pb.LookUps.Add(new POPForLookUp(EXPORT_CARIER_CODE, "TASIYICI_KODU"));
            pb.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("TASIYICI_KODU", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 5;
            pb.NDSType = NDSType.None;
            pb.LookUps.Add(new POPForLookUp(EXPORT_REPRESENTATIVE_CODE, "TEMSILCI_KODU"));
            pb.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("TEMSILCI_KODU", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 6;
            pb.NDSType = NDSType.None;
            pb.LookUps.Add(new POPForLookUp(EXPORT_INSURANCEOFFICER_CODE, "SIGORTACI_KODU"));
            pb.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("SIGORTACI_KODU", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 7;
            pb.NDSType = NDSType.None;
            // SEVK_YERI_KODU, YUKLEME_YERI_KODU and TRANSFER_YERI_KODU all use the same
            // EXPORT_LOCATIONS lookup catalog and differ only in the column name they pass with
            // it.
            pb.LookUps.Add(new POPForLookUp(EXPORT_LOCATIONS, "SEVK_YERI_KODU"));
            pb.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("SEVK_YERI_KODU", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 8;
            pb.NDSType = NDSType.None;
            pb.LookUps.Add(new POPForLookUp(EXPORT_LOCATIONS, "YUKLEME_YERI_KODU"));
            pb.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("YUKLEME_YERI_KODU", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 9;
            pb.NDSType = NDSType.None;
            pb.LookUps.Add(new POPForLookUp(EXPORT_LOCATIONS, "TRANSFER_YERI_KODU"));
            pb.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("TRANSFER_YERI_KODU", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 10;
            pb.NDSType = NDSType.None;
            // Columns from VARIS_TARIHI to ALLIN_TUTAR (OrderIndex 10 to 23) are plain entries
            // with no lookup or validation, so this class adds no check that rejects an empty
            // value for them.
            base.Add("VARIS_TARIHI", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 11;
            pb.NDSType = NDSType.None;
            base.Add("BOSALTMA_TARIHI", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 12;
            pb.NDSType = NDSType.None;
            base.Add("YUKLEME_TARIHI", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 13;
            pb.NDSType = NDSType.None;
            base.Add("SEVK_TARIHI", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 14;
            pb.NDSType = NDSType.None;
            base.Add("ARAC_ISMI", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 15;
            pb.NDSType = NDSType.None;
            base.Add("ARAC_BAYRAGI", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 16;
            pb.NDSType = NDSType.None;
            base.Add("SEFER_NO", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 17;
            pb.NDSType = NDSType.None;
            base.Add("NAKLIYE_TIPI", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 18;
            pb.NDSType = NDSType.None;
            base.Add("KONTEYNER_ADET", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 19;
            pb.NDSType = NDSType.None;
            base.Add("KONTEYNER_TIPI", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 20;
            pb.NDSType = NDSType.None;
            base.Add("NAKLIYE_UCRETI", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 21;
            pb.NDSType = NDSType.None;
            base.Add("NAK_UCR_DOVFIYAT", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 22;
            pb.NDSType = NDSType.None;
            base.Add("NAK_UCR_DOVTIP", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 23;
            pb.NDSType = NDSType.None;
            base.Add("ALLIN_TUTAR", pb);

            // OrderIndex continues at 25 after ALLIN_TUTAR's 23, so no entry in this list uses 24.
            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 25;
            pb.NDSType = NDSType.None;
            // Ten spare columns follow in pairs by prefix (C_, I_, F_, D_, V_) and take OrderIndex
            // 25 to 34. Like the plain columns above, none of them has a lookup or a validation.
            base.Add("C_YEDEK1", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 26;
            pb.NDSType = NDSType.None;
            base.Add("C_YEDEK2", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 27;
            pb.NDSType = NDSType.None;
            base.Add("I_YEDEK1", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 28;
            pb.NDSType = NDSType.None;
            base.Add("I_YEDEK2", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 29;
            pb.NDSType = NDSType.None;
            base.Add("F_YEDEK1", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 30;
            pb.NDSType = NDSType.None;
            base.Add("F_YEDEK2", pb);
            
            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 31;
            pb.NDSType = NDSType.None;
            base.Add("D_YEDEK1", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 32;
            pb.NDSType = NDSType.None;
            base.Add("D_YEDEK2", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 33;
            pb.NDSType = NDSType.None;
            base.Add("V_YEDEK1", pb);

            pb = new NECOPOPForDAL();
            pb.LanguageResource = new LanguageResource(ModuleID.Core, 0);
            pb.OrderIndex = 34;
            pb.NDSType = NDSType.None;
            // V_YEDEK2 is the last entry added and holds the highest OrderIndex, 34.
            base.Add("V_YEDEK2", pb);
        }
    }

    /// <summary>
    /// Closes the generic base with IHRNAKLIYETRADAL itself, giving a class that can be created
    /// directly for that DAL type.
    /// </summary>
    public class IHRNAKLIYETRAPOP : IHRNAKLIYETRABASEPOPS<IHRNAKLIYETRADAL>
    {
        /// <summary>
        /// The empty body still runs the base constructor, which passes typeof(IHRNAKLIYETRADAL) to
        /// NECOPOPS.
        /// </summary>
        public IHRNAKLIYETRAPOP()
        { }
    }
}
