/*
 * Describes the columns of the export customs table. IHRGUMRUKMASBASEPOPS<T> hands typeof(T) to
 * NECOPOPS, and DoInit registers twelve NECOPOPForDAL entries keyed by column name, numbered 1 to
 * 12 with no gaps. The customs code carries a lookup against EXPORT_CUSTOMS_CODE and a required
 * check, and it is followed by the name and ten paired columns. IHRGUMRUKMASPOP closes the generic
 * over IHRGUMRUKMASDAL.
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
    /// The constraint lets a subclass supply a type derived from IHRGUMRUKMASDAL; that type only
    /// reaches the base constructor.
    /// </summary>
    public abstract class IHRGUMRUKMASBASEPOPS<T> : NECOPOPS where T: IHRGUMRUKMASDAL
    {
        /// <summary>
        /// The base receives typeof(T), so the closing type decides which DAL type the entries
        /// describe.
        /// </summary>
        public IHRGUMRUKMASBASEPOPS() : base(typeof(T))
        {
        }

        /// <summary>
        /// Only the code and name get their own label resources here. Only the F_YEDEK fields set
        /// NDSType.None; every other entry keeps the default data type.
        /// </summary>
        protected override void DoInit()
        {
            // The code entry is the only one here with both a lookup and a validation.
            var TranData_GUMRUK_KODU = new NECOPOPForDAL();
            TranData_GUMRUK_KODU.LanguageResource = new LanguageResource(1, 3485);
            TranData_GUMRUK_KODU.OrderIndex = 1;
            // The lookup's column name GUMRUK_KODU matches the key this entry is added under.
            TranData_GUMRUK_KODU.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Invoice.EXPORT_CUSTOMS_CODE, "GUMRUK_KODU"));
            // POPRequiredValidation is wrapped in POPValidationData before it goes into
            // ValidationList.
            TranData_GUMRUK_KODU.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("GUMRUK_KODU", TranData_GUMRUK_KODU);

            var TranData_GUMRUK_ISMI = new NECOPOPForDAL();
            TranData_GUMRUK_ISMI.LanguageResource = new LanguageResource(1, 3486);
            TranData_GUMRUK_ISMI.OrderIndex = 2;
            base.Add("GUMRUK_ISMI", TranData_GUMRUK_ISMI);

            // Numbering is continuous here, so C_YEDEK1 takes 3 right after the name, unlike the
            // agent and carrier descriptions, which leave 3 unused.
            var TranData_CYEDEK1 = new NECOPOPForDAL();
            TranData_CYEDEK1.LanguageResource = new LanguageResource(1, 0);
            TranData_CYEDEK1.OrderIndex = 3;
            base.Add("C_YEDEK1", TranData_CYEDEK1);

            var TranData_CYEDEK2 = new NECOPOPForDAL();
            TranData_CYEDEK2.LanguageResource = new LanguageResource(1, 0);
            TranData_CYEDEK2.OrderIndex = 4;
            base.Add("C_YEDEK2", TranData_CYEDEK2);

            var TranData_IYEDEK1 = new NECOPOPForDAL();
            TranData_IYEDEK1.LanguageResource = new LanguageResource(1, 0);
            TranData_IYEDEK1.OrderIndex = 5;
            base.Add("I_YEDEK1", TranData_IYEDEK1);

            var TranData_IYEDEK2 = new NECOPOPForDAL();
            TranData_IYEDEK2.LanguageResource = new LanguageResource(1, 0);
            TranData_IYEDEK2.OrderIndex = 6;
            base.Add("I_YEDEK2", TranData_IYEDEK2);

            // NDSType.None is set only on the two F entries; removing it would leave them with the
            // same default as the C, I, D and V entries.
            var TranData_FYEDEK1 = new NECOPOPForDAL();
            TranData_FYEDEK1.LanguageResource = new LanguageResource(1, 0);
            TranData_FYEDEK1.OrderIndex = 7;
            TranData_FYEDEK1.NDSType = NDSType.None;
            base.Add("F_YEDEK1", TranData_FYEDEK1);
        
            var TranData_FYEDEK2 = new NECOPOPForDAL();
            TranData_FYEDEK2.LanguageResource = new LanguageResource(1, 0);
            TranData_FYEDEK2.OrderIndex = 8;
            TranData_FYEDEK2.NDSType = NDSType.None;
            base.Add("F_YEDEK2", TranData_FYEDEK2);
        
            // D and V entries set no NDSType, so they keep whatever default NECOPOPForDAL starts
            // with.
            var TranData_DYEDEK1 = new NECOPOPForDAL();
            TranData_DYEDEK1.LanguageResource = new LanguageResource(1, 0);
            TranData_DYEDEK1.OrderIndex = 9;
            base.Add("D_YEDEK1", TranData_DYEDEK1);

            var TranData_DYEDEK2 = new NECOPOPForDAL();
            TranData_DYEDEK2.LanguageResource = new LanguageResource(1, 0);
            TranData_DYEDEK2.OrderIndex = 10;
            base.Add("D_YEDEK2", TranData_DYEDEK2);

            var TranData_VYEDEK1 = new NECOPOPForDAL();
            TranData_VYEDEK1.LanguageResource = new LanguageResource(1, 0);
            TranData_VYEDEK1.OrderIndex = 11;
            base.Add("V_YEDEK1", TranData_VYEDEK1);

            var TranData_VYEDEK2 = new NECOPOPForDAL();
            TranData_VYEDEK2.LanguageResource = new LanguageResource(1, 0);
            TranData_VYEDEK2.OrderIndex = 12;
            // Last entry; twelve entries map to OrderIndex 1 through 12.
            base.Add("V_YEDEK2", TranData_VYEDEK2);
        }
    }

    /// <summary>
    /// Bu sınıf ihracat gümrüğü tanımlamaları açıklama(pops) sınıfıdır.
    /// </summary>
    public class IHRGUMRUKMASPOP : IHRGUMRUKMASBASEPOPS<IHRGUMRUKMASDAL>
    {
        /// <summary>
        /// No members of its own; construction passes typeof(IHRGUMRUKMASDAL) up through the
        /// generic base.
        /// </summary>
        public IHRGUMRUKMASPOP()
        {
        }
    }
}
