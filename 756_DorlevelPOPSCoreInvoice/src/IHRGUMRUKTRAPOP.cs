/*
 * Defines the entry set for records backed by IHRGUMRUKTRADAL, following the same pattern as the
 * IHRDOSYAMAS classes. An abstract generic base builds the set in DoInit: each column gets one
 * NECOPOPForDAL with an OrderIndex and an NDSType, registered under its column name with Add.
 * GUMRUK_KODU and GUMRUKCU_KODU are the only entries with a catalog lookup and a required-value
 * validation. The empty concrete class closes the generic over IHRGUMRUKTRADAL so the set can be
 * created directly.
 */
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Invoice;
using System;

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// T must be IHRGUMRUKTRADAL or a type derived from it. That lets a derived DAL type reuse this
    /// whole column set unchanged.
    /// </summary>
    public abstract class IHRGUMRUKTRABASEPOPS<T> : NECOPOPS where T : IHRGUMRUKTRADAL
    {
        /// <summary>
        /// typeof(T) is handed to the NECOPOPS constructor, so the DAL type comes from the generic
        /// argument, not from a hard-coded type.
        /// </summary>
        public IHRGUMRUKTRABASEPOPS() : base(typeof(T))
        {
        }
        /// <summary>
        /// All entries share LanguageResource(1, 0). OrderIndex runs 1 to 20, then 22 to 31, so no
        /// entry takes 21. The Add order matches the OrderIndex order.
        /// </summary>
        protected override void DoInit()
        {
            // POP for INCKEYNO
            NECOPOPForDAL popINCKEYNO = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 1,
                NDSType = NDSType.Amount
            };
            // NDSType is Amount for INCKEYNO, IHRACATDOSYANO, GB_GELDI, TEV_ODENDI, ETIKETVAR and
            // the I_ and F_ pairs, and None for every other entry.
            Add("INCKEYNO", popINCKEYNO);
            // POP for IHRACATDOSYANO
            NECOPOPForDAL popIHRACATDOSYANO = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 2,
                NDSType = NDSType.Amount
            };
            // Here IHRACATDOSYANO is Amount with no lookup or validation. In IHRDOSYAMASBASEPOPS
            // the same key is None with a lookup and a required check. Each class sets its entries
            // on its own, so changing one does not affect the other.
            Add("IHRACATDOSYANO", popIHRACATDOSYANO);
            // POP for GUMRUK_KODU
            NECOPOPForDAL popGUMRUK_KODU = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 3,
                NDSType = NDSType.None
            };
            // The lookup uses the EXPORT_CUSTOMS_CODE catalog entry and one column name, the same
            // string as the entry key.
            popGUMRUK_KODU.LookUps.Add(new POPForLookUp(EXPORT_CUSTOMS_CODE, "GUMRUK_KODU"));
            // A required-value validation is added to the list before the entry is registered, so
            // it is present from the moment Add runs.
            popGUMRUK_KODU.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("GUMRUK_KODU", popGUMRUK_KODU);
            // POP for NOTLAR
            NECOPOPForDAL popNOTLAR = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 4,
                NDSType = NDSType.None
            };
            // NOTLAR has no lookup or validation, so it is registered with only its order and
            // NDSType.
            Add("NOTLAR", popNOTLAR);
            // POP for GB_TARIHI
            NECOPOPForDAL popGB_TARIHI = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 5,
                NDSType = NDSType.None
            };
            Add("GB_TARIHI", popGB_TARIHI);
            // POP for GB_NUMARA
            NECOPOPForDAL popGB_NUMARA = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 6,
                NDSType = NDSType.None
            };
            // GB_NUMARA is None and plain, like its neighbours at 5 and 8. Only the entries with
            // Amount differ in NDSType among the GB_ columns.
            Add("GB_NUMARA", popGB_NUMARA);
            // POP for GUMRUKCU_KODU
            NECOPOPForDAL popGUMRUKCU_KODU = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 7,
                NDSType = NDSType.None
            };
            // The second lookup uses EXPORT_CUSTOMSOFFICER_CODE with the single column
            // GUMRUKCU_KODU, matching the entry key.
            popGUMRUKCU_KODU.LookUps.Add(new POPForLookUp(EXPORT_CUSTOMSOFFICER_CODE, "GUMRUKCU_KODU"));
            // This entry and GUMRUK_KODU are the only two entries in this class that carry a
            // validation.
            popGUMRUKCU_KODU.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("GUMRUKCU_KODU", popGUMRUKCU_KODU);
            // POP for GB_INTAC_TARIHI
            NECOPOPForDAL popGB_INTAC_TARIHI = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 8,
                NDSType = NDSType.None
            };
            Add("GB_INTAC_TARIHI", popGB_INTAC_TARIHI);
            // POP for GB_GELDI
            NECOPOPForDAL popGB_GELDI = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 9,
                NDSType = NDSType.Amount
            };
            // GB_GELDI takes Amount, while the GB_ entries around it (dates and numbers at 5, 6, 8
            // and 10) take None.
            Add("GB_GELDI", popGB_GELDI);
            // POP for GB_GELIS_TARIHI
            NECOPOPForDAL popGB_GELIS_TARIHI = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 10,
                NDSType = NDSType.None
            };
            Add("GB_GELIS_TARIHI", popGB_GELIS_TARIHI);
            // POP for TEV_ODENDI
            NECOPOPForDAL popTEV_ODENDI = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 11,
                NDSType = NDSType.Amount
            };
            Add("TEV_ODENDI", popTEV_ODENDI);
            // POP for ATR_NO
            NECOPOPForDAL popATR_NO = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 12,
                NDSType = NDSType.None
            };
            // ATR_NO, EUR1_NO and MENSE_NO take OrderIndex 12 to 14. They are plain None entries
            // with no lookup.
            Add("ATR_NO", popATR_NO);
            // POP for EUR1_NO
            NECOPOPForDAL popEUR1_NO = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 13,
                NDSType = NDSType.None
            };
            Add("EUR1_NO", popEUR1_NO);
            // POP for MENSE_NO
            NECOPOPForDAL popMENSE_NO = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 14,
                NDSType = NDSType.None
            };
            Add("MENSE_NO", popMENSE_NO);
            // POP for GB_IMALATCI
            NECOPOPForDAL popGB_IMALATCI = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 15,
                NDSType = NDSType.None
            };
            // GB_IMALATCI, GB_IHRACATCI, IMALATCI and IHRACATCI are four separate keys at 15 to
            // 18. Changing one does not affect its counterpart with or without the GB_ prefix.
            Add("GB_IMALATCI", popGB_IMALATCI);
            // POP for GB_IHRACATCI
            NECOPOPForDAL popGB_IHRACATCI = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 16,
                NDSType = NDSType.None
            };
            Add("GB_IHRACATCI", popGB_IHRACATCI);
            // POP for IMALATCI
            NECOPOPForDAL popIMALATCI = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 17,
                NDSType = NDSType.None
            };
            Add("IMALATCI", popIMALATCI);
            // POP for IHRACATCI
            NECOPOPForDAL popIHRACATCI = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 18,
                NDSType = NDSType.None
            };
            Add("IHRACATCI", popIHRACATCI);
            // POP for ETIKETVAR
            NECOPOPForDAL popETIKETVAR = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 19,
                NDSType = NDSType.Amount
            };
            // ETIKETVAR uses Amount, while ETIKETTIP after it uses None.
            Add("ETIKETVAR", popETIKETVAR);
            // POP for ETIKETTIP
            NECOPOPForDAL popETIKETTIP = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 20,
                NDSType = NDSType.None
            };
            // ETIKETTIP takes 20, and the spare columns that follow begin at 22.
            Add("ETIKETTIP", popETIKETTIP);
            // POP for C_YEDEK1
            NECOPOPForDAL popC_YEDEK1 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 22,
                NDSType = NDSType.None
            };
            // The spare pairs C_, I_, F_, D_ and V_ take 22 to 31, in the same order and with the
            // same NDSType choices as in IHRDOSYAMASBASEPOPS.
            Add("C_YEDEK1", popC_YEDEK1);
            // POP for C_YEDEK2
            NECOPOPForDAL popC_YEDEK2 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 23,
                NDSType = NDSType.None
            };
            Add("C_YEDEK2", popC_YEDEK2);
            // POP for I_YEDEK1
            NECOPOPForDAL popI_YEDEK1 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 24,
                NDSType = NDSType.Amount
            };
            Add("I_YEDEK1", popI_YEDEK1);
            // POP for I_YEDEK2
            NECOPOPForDAL popI_YEDEK2 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 25,
                NDSType = NDSType.Amount
            };
            Add("I_YEDEK2", popI_YEDEK2);
            // POP for F_YEDEK1
            NECOPOPForDAL popF_YEDEK1 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 26,
                NDSType = NDSType.Amount
            };
            Add("F_YEDEK1", popF_YEDEK1);
            // POP for F_YEDEK2
            NECOPOPForDAL popF_YEDEK2 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 27,
                NDSType = NDSType.Amount
            };
            Add("F_YEDEK2", popF_YEDEK2);
            // POP for D_YEDEK1
            NECOPOPForDAL popD_YEDEK1 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 28,
                NDSType = NDSType.None
            };
            Add("D_YEDEK1", popD_YEDEK1);
            // POP for D_YEDEK2
            NECOPOPForDAL popD_YEDEK2 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 29,
                NDSType = NDSType.None
            };
            Add("D_YEDEK2", popD_YEDEK2);
            // POP for V_YEDEK1
            NECOPOPForDAL popV_YEDEK1 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 30,
                NDSType = NDSType.None
            };
            Add("V_YEDEK1", popV_YEDEK1);
            // POP for V_YEDEK2
            NECOPOPForDAL popV_YEDEK2 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 31,
                NDSType = NDSType.None
            };
            Add("V_YEDEK2", popV_YEDEK2);
        }
    }
    /// <summary>
    /// This class adds no members. It closes the generic over IHRGUMRUKTRADAL, so the base
    /// constructor receives typeof(IHRGUMRUKTRADAL).
    /// </summary>
    public class IHRGUMRUKTRAPOP : IHRGUMRUKTRABASEPOPS<IHRGUMRUKTRADAL>
    {
    }
}
