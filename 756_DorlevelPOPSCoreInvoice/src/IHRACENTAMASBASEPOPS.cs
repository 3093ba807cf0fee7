/*
 * Describes the columns of the export agent table for the POPS layer. IHRACENTAMASBASEPOPS<T>
 * passes the DAL type T to the NECOPOPS base constructor, and its DoInit override registers one
 * NECOPOPForDAL entry per column under a string key. The agent code and name come first, followed
 * by ten columns keyed C_YEDEK1 through V_YEDEK2 in pairs, each placed by its OrderIndex.
 * IHRACENTAMASPOP closes the generic over IHRACENTAMASDAL itself and is the concrete type to
 * create.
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
    /// Because of the constraint where T: IHRACENTAMASDAL, a subclass may close this over a type
    /// derived from IHRACENTAMASDAL; T is used only for the type handed to the base.
    /// </summary>
    public abstract class IHRACENTAMASBASEPOPS<T> : NECOPOPS where T: IHRACENTAMASDAL
    {
        /// <summary>
        /// typeof(T) is used rather than a fixed type, so a derived DAL type reaches NECOPOPS
        /// unchanged.
        /// </summary>
        public IHRACENTAMASBASEPOPS() : base(typeof(T))
        {
        }

        /// <summary>
        /// Every entry below gets LanguageResource(1, 0) and NDSType.None. Only the agent code
        /// carries a lookup, and no entry here has a required check.
        /// </summary>
        protected override void DoInit()
        {
            // Every entry is built the same way: create it, set the label resource, set
            // OrderIndex, set NDSType, then add it; the key string, not the variable name, is what
            // the entry is registered under.
            var TranData_ACENTA_KODU = new NECOPOPForDAL();
            TranData_ACENTA_KODU.LanguageResource = new LanguageResource(1, 0);
            TranData_ACENTA_KODU.OrderIndex = 1;
            TranData_ACENTA_KODU.NDSType = NDSType.None;
            // The lookup pairs the EXPORT_AGENT_CODE catalog entry with the column name
            // ACENTA_KODU, the same string used as the key on the next line.
            TranData_ACENTA_KODU.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Invoice.EXPORT_AGENT_CODE, "ACENTA_KODU"));
            base.Add("ACENTA_KODU", TranData_ACENTA_KODU);

            var TranData_ACENTA_ISMI = new NECOPOPForDAL();
            TranData_ACENTA_ISMI.LanguageResource = new LanguageResource(1, 0);
            TranData_ACENTA_ISMI.OrderIndex = 2;
            TranData_ACENTA_ISMI.NDSType = NDSType.None;
            base.Add("ACENTA_ISMI", TranData_ACENTA_ISMI);

            // OrderIndex jumps from 2 to 4 here and no entry in this method uses 3, so a new entry
            // could take 3 without colliding with an existing one.
            var TranData_CYEDEK1 = new NECOPOPForDAL();
            TranData_CYEDEK1.LanguageResource = new LanguageResource(1, 0);
            TranData_CYEDEK1.OrderIndex = 4;
            TranData_CYEDEK1.NDSType = NDSType.None;
            // Keys keep the underscore (C_YEDEK1) that the variable names drop, so code reading an
            // entry back must use the key form.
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
            // This is the last entry, so the highest OrderIndex is 13 across twelve entries
            // because 3 is skipped.
            base.Add("V_YEDEK2", TranData_VYEDEK2);
        }
    }

    /// <summary>
    /// Bu sınıf ihracat acentası tanımlamaları açıklama(pops) sınıfıdır.
    /// </summary>
    public class IHRACENTAMASPOP : IHRACENTAMASBASEPOPS<IHRACENTAMASDAL>
    {
        /// <summary>
        /// Adds no members; the base constructor receives typeof(IHRACENTAMASDAL).
        /// </summary>
        public IHRACENTAMASPOP()
        {
        }
    }

}
