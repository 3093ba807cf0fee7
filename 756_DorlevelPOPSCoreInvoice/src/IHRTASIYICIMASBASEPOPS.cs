/*
 * Describes the columns of the export carrier table. IHRTASIYICIMASBASEPOPS<T> passes typeof(T) to
 * NECOPOPS, and DoInit registers twelve NECOPOPForDAL entries keyed by column name. The carrier
 * code carries a lookup against EXPORT_CARIER_CODE and a required check, and it is followed by the
 * name and ten paired columns. Positions run 1, 2, then 4 through 13. IHRTASIYICIMASPOP closes the
 * generic over IHRTASIYICIMASDAL.
 */
namespace Dorlevel.POPS.Core.Invoice
{
    using static Dorlevel.Catalog.Catalogs;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Data;
    using Dorlevel.DAL.Core.Invoice;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Constrained to IHRTASIYICIMASDAL, so a subclass can close it over a derived DAL type; T is
    /// read only for the base constructor argument.
    /// </summary>
    public abstract class IHRTASIYICIMASBASEPOPS<T> : NECOPOPS where T: IHRTASIYICIMASDAL
    {
        /// <summary>
        /// typeof(T) reaches NECOPOPS, so the closing type, not this class, fixes the DAL type
        /// described.
        /// </summary>
        public IHRTASIYICIMASBASEPOPS() : base(typeof(T))
        {
        }

        /// <summary>
        /// Every entry below, the name included, gets LanguageResource(1, 0) and NDSType.None.
        /// </summary>
        protected override void DoInit()
        {
            // The carrier code is the only entry in this method with a lookup or a validation; it
            // sits at position 1.
            var TranData_TASIYICI_KODU = new NECOPOPForDAL();
            TranData_TASIYICI_KODU.LanguageResource = new LanguageResource(1, 0);
            TranData_TASIYICI_KODU.OrderIndex = 1;
            TranData_TASIYICI_KODU.NDSType = NDSType.None;
            // The catalog constant is spelled EXPORT_CARIER_CODE and must be referenced exactly
            // so; the column name given to the lookup equals the key TASIYICI_KODU.
            TranData_TASIYICI_KODU.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Invoice.EXPORT_CARIER_CODE, "TASIYICI_KODU"));
            // A POPRequiredValidation wrapped in POPValidationData is added, which is the one
            // difference from the agent code entry, whose setup is otherwise the same.
            TranData_TASIYICI_KODU.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("TASIYICI_KODU", TranData_TASIYICI_KODU);

            var TranData_TASIYICI_ISMI = new NECOPOPForDAL();
            TranData_TASIYICI_ISMI.LanguageResource = new LanguageResource(1, 0);
            TranData_TASIYICI_ISMI.OrderIndex = 2;
            TranData_TASIYICI_ISMI.NDSType = NDSType.None;
            base.Add("TASIYICI_ISMI", TranData_TASIYICI_ISMI);

            // OrderIndex 3 is left unused, as in the agent description, so the ten paired columns
            // take 4 through 13.
            var TranData_CYEDEK1 = new NECOPOPForDAL();
            TranData_CYEDEK1.LanguageResource = new LanguageResource(1, 0);
            TranData_CYEDEK1.OrderIndex = 4;
            TranData_CYEDEK1.NDSType = NDSType.None;
            base.Add("C_YEDEK1", TranData_CYEDEK1);

            var TranData_CYEDEK2 = new NECOPOPForDAL();
            TranData_CYEDEK2.LanguageResource = new LanguageResource(1, 0);
            TranData_CYEDEK2.OrderIndex = 5;
            TranData_CYEDEK2.NDSType = NDSType.None;
            base.Add("C_YEDEK2", TranData_CYEDEK2);

            var TranData_IYEDEK1 = new NECOPOPForDAL();
            TranData_IYEDEK1.LanguageResource = new LanguageResource(1, 0);
            TranData_IYEDEK1.OrderIndex = 6;
            TranData_IYEDEK1.NDSType = NDSType.None;
            base.Add("I_YEDEK1", TranData_IYEDEK1);

            var TranData_IYEDEK2 = new NECOPOPForDAL();
            TranData_IYEDEK2.LanguageResource = new LanguageResource(1, 0);
            TranData_IYEDEK2.OrderIndex = 7;
            TranData_IYEDEK2.NDSType = NDSType.None;
            base.Add("I_YEDEK2", TranData_IYEDEK2);

            // The F pair has the same settings as every other pair here, unlike the customs
            // description, where only F sets NDSType.None.
            var TranData_FYEDEK1 = new NECOPOPForDAL();
            TranData_FYEDEK1.LanguageResource = new LanguageResource(1, 0);
            TranData_FYEDEK1.OrderIndex = 8;
            TranData_FYEDEK1.NDSType = NDSType.None;
            base.Add("F_YEDEK1", TranData_FYEDEK1);
        
            var TranData_FYEDEK2 = new NECOPOPForDAL();
            TranData_FYEDEK2.LanguageResource = new LanguageResource(1, 0);
            TranData_FYEDEK2.OrderIndex = 9;
            TranData_FYEDEK2.NDSType = NDSType.None;
            base.Add("F_YEDEK2", TranData_FYEDEK2);
        
            var TranData_DYEDEK1 = new NECOPOPForDAL();
            TranData_DYEDEK1.LanguageResource = new LanguageResource(1, 0);
            TranData_DYEDEK1.OrderIndex = 10;
            TranData_DYEDEK1.NDSType = NDSType.None;
            base.Add("D_YEDEK1", TranData_DYEDEK1);

            var TranData_DYEDEK2 = new NECOPOPForDAL();
            TranData_DYEDEK2.LanguageResource = new LanguageResource(1, 0);
            TranData_DYEDEK2.OrderIndex = 11;
            TranData_DYEDEK2.NDSType = NDSType.None;
            base.Add("D_YEDEK2", TranData_DYEDEK2);

            var TranData_VYEDEK1 = new NECOPOPForDAL();
            TranData_VYEDEK1.LanguageResource = new LanguageResource(1, 0);
            TranData_VYEDEK1.OrderIndex = 12;
            TranData_VYEDEK1.NDSType = NDSType.None;
            base.Add("V_YEDEK1", TranData_VYEDEK1);

            var TranData_VYEDEK2 = new NECOPOPForDAL();
            TranData_VYEDEK2.LanguageResource = new LanguageResource(1, 0);
            TranData_VYEDEK2.OrderIndex = 13;
            TranData_VYEDEK2.NDSType = NDSType.None;
            // Last entry at 13, the highest position across the twelve entries.
            base.Add("V_YEDEK2", TranData_VYEDEK2);
        }
    }

    /// <summary>
    /// Bu sınıf ihracat taşıyıcı tanımlamaları açıklama(pops) sınıfıdır.
    /// </summary>
    public class IHRTASIYICIMASPOP : IHRTASIYICIMASBASEPOPS<IHRTASIYICIMASDAL>
    {
        /// <summary>
        /// No members of its own; the base constructor receives typeof(IHRTASIYICIMASDAL).
        /// </summary>
        public IHRTASIYICIMASPOP()
        {
        }
    }
}
