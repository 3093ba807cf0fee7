/*
 * Defines the entry set for records backed by IHRDOSYAMASDAL. An abstract generic base builds the
 * set in DoInit: it creates one NECOPOPForDAL entry per column, gives it an OrderIndex and an
 * NDSType, and registers it under the column name with Add. Two entries, IHRACATDOSYANO and
 * CARI_KODU, also get a catalog lookup and a required-value validation. The empty concrete class
 * closes the generic over IHRDOSYAMASDAL itself.
 */
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Invoice;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Invoice;
using System;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// T must be IHRDOSYAMASDAL or a type derived from it. Its Type goes to the NECOPOPS
    /// constructor, so a derived DAL can reuse this column set by closing the generic over its own
    /// type.
    /// </summary>
    public abstract class IHRDOSYAMASBASEPOPS<T> : NECOPOPS where T : IHRDOSYAMASDAL
    {
        public IHRDOSYAMASBASEPOPS() : base(typeof(T))
        {
        }
        /// <summary>
        /// Every entry is built with the same LanguageResource arguments (1, 0). OrderIndex runs 1
        /// to 9, then 11 to 20, so no entry uses 10.
        /// </summary>
        protected override void DoInit()
        {
            // POP for INCKEYNO
            NECOPOPForDAL popINCKEYNO = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 1,
                NDSType = NDSType.Amount
            };
            // NDSType is Amount for INCKEYNO, NAK_FAT_GELDI, TESLIM_BELGE_GELDI, MUST_BILD_GELDI,
            // ODENDI, DOSYA_DURUMU and the I_ and F_ pairs. It is None for every other entry.
            Add("INCKEYNO", popINCKEYNO);
            // POP for IHRACATDOSYANO
            NECOPOPForDAL popIHRACATDOSYANO = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 2,
                NDSType = NDSType.None
            };
            // The lookup is bound to the EXPORT_FILENO catalog entry and names one column,
            // IHRACATDOSYANO, the same string as this entry's key.
            popIHRACATDOSYANO.LookUps.Add(new POPForLookUp(EXPORT_FILENO, "IHRACATDOSYANO"));
            // The validation is attached before Add, so the entry is registered complete. In this
            // class only IHRACATDOSYANO and CARI_KODU carry a validation.
            popIHRACATDOSYANO.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("IHRACATDOSYANO", popIHRACATDOSYANO);
            // POP for CARI_KODU
            NECOPOPForDAL popCARI_KODU = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 3,
                NDSType = NDSType.None
            };
            // This lookup names two columns, CARI_KOD and CARI_ISIM. The first differs from the
            // entry key CARI_KODU, so the Add key and the lookup column names are separate strings
            // that have to be kept in step by hand.
            popCARI_KODU.LookUps.Add(new POPForLookUp(CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
            popCARI_KODU.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // The Add key is the name that later finds the entry through the indexer, as
            // this["DocumentNumber"] does in the invoice classes. Renaming a key changes how the
            // entry must be looked up.
            Add("CARI_KODU", popCARI_KODU);
            // POP for NAK_FAT_GELDI
            NECOPOPForDAL popNAK_FAT_GELDI = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 4,
                NDSType = NDSType.Amount
            };
            Add("NAK_FAT_GELDI", popNAK_FAT_GELDI);
            // POP for TESLIM_BELGE_GELDI
            NECOPOPForDAL popTESLIM_BELGE_GELDI = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 5,
                NDSType = NDSType.Amount
            };
            Add("TESLIM_BELGE_GELDI", popTESLIM_BELGE_GELDI);
            // POP for MUST_BILD_GELDI
            NECOPOPForDAL popMUST_BILD_GELDI = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 6,
                NDSType = NDSType.Amount
            };
            Add("MUST_BILD_GELDI", popMUST_BILD_GELDI);
            // POP for ODENDI
            NECOPOPForDAL popODENDI = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 7,
                NDSType = NDSType.Amount
            };
            Add("ODENDI", popODENDI);
            // POP for DOSYA_DURUMU
            NECOPOPForDAL popDOSYA_DURUMU = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 8,
                NDSType = NDSType.Amount
            };
            Add("DOSYA_DURUMU", popDOSYA_DURUMU);
            // POP for IHRACAT_TARIH
            NECOPOPForDAL popIHRACAT_TARIH = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 9,
                NDSType = NDSType.None
            };
            // IHRACAT_TARIH takes OrderIndex 9, and the next entry starts at 11.
            Add("IHRACAT_TARIH", popIHRACAT_TARIH);
            // POP for C_YEDEK1
            NECOPOPForDAL popC_YEDEK1 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 11,
                NDSType = NDSType.None
            };
            // The spare pairs C_, I_, F_, D_ and V_ take OrderIndex 11 to 20 in that order. Only
            // the I_ and F_ pairs use NDSType.Amount.
            Add("C_YEDEK1", popC_YEDEK1);
            // POP for C_YEDEK2
            NECOPOPForDAL popC_YEDEK2 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 12,
                NDSType = NDSType.None
            };
            Add("C_YEDEK2", popC_YEDEK2);
            // POP for I_YEDEK1
            NECOPOPForDAL popI_YEDEK1 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 13,
                NDSType = NDSType.Amount
            };
            Add("I_YEDEK1", popI_YEDEK1);
            // POP for I_YEDEK2
            NECOPOPForDAL popI_YEDEK2 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 14,
                NDSType = NDSType.Amount
            };
            Add("I_YEDEK2", popI_YEDEK2);
            // POP for F_YEDEK1
            NECOPOPForDAL popF_YEDEK1 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 15,
                NDSType = NDSType.Amount
            };
            Add("F_YEDEK1", popF_YEDEK1);
            // POP for F_YEDEK2
            NECOPOPForDAL popF_YEDEK2 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 16,
                NDSType = NDSType.Amount
            };
            Add("F_YEDEK2", popF_YEDEK2);
            // POP for D_YEDEK1
            NECOPOPForDAL popD_YEDEK1 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 17,
                NDSType = NDSType.None
            };
            Add("D_YEDEK1", popD_YEDEK1);
            // POP for D_YEDEK2
            NECOPOPForDAL popD_YEDEK2 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 18,
                NDSType = NDSType.None
            };
            Add("D_YEDEK2", popD_YEDEK2);
            // POP for V_YEDEK1
            NECOPOPForDAL popV_YEDEK1 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 19,
                NDSType = NDSType.None
            };
            Add("V_YEDEK1", popV_YEDEK1);
            // POP for V_YEDEK2
            NECOPOPForDAL popV_YEDEK2 = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(1, 0),
                OrderIndex = 20,
                NDSType = NDSType.None
            };
            Add("V_YEDEK2", popV_YEDEK2);
        }
    }
    /// <summary>
    /// This class adds no members. Closing the generic over IHRDOSYAMASDAL gives a non-abstract
    /// type that can be created, and its base constructor passes typeof(IHRDOSYAMASDAL).
    /// </summary>
    public class IHRDOSYAMASPOP : IHRDOSYAMASBASEPOPS<IHRDOSYAMASDAL>
    {
    }
}
