/*
 * Defines the field descriptors for the B2BOrder type. DoInit registers one NECOPOPForDAL per
 * property key, each with a label resource whose first argument is 1. A few entries also get a
 * date format, a length cap or the find-key flag. Keys are used exactly as written, so other code
 * has to look up an entry by that same spelling.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Fatura;
using Dorlevel.Database.DAL;

namespace Dorlevel.POPS.Core.Invoice;

//#F8# (13/01/2009)
/// <summary>
/// Fatura giriş ekranına ilişkin POP tanımlarını içerir.
/// </summary>
public class B2BOrderPOPS : NECOPOPS
{
    /// <summary>
    /// B2BOrderPOPS Constructor
    /// </summary>
    public B2BOrderPOPS() :
        base(typeof(B2BOrder))
    {
    }

    /// <summary>
    /// POP'ların arayüzde nasıl görüntüleneceği belirlenir. 
    /// DoInit fonksiyonu override edilmek sureti ile DomainObjectProperty'lere 
    /// karşılık gelen POP'lar oluşturulur.
    /// </summary>
    protected override void DoInit()
    {
        #region NECOPOPForDAL Tanımları
        // Entries that set only LanguageResource keep every other NECOPOPForDAL setting at its
        // default.
        base.Add("SUBE_KODU", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 1111) });
        // FTIRSIP and TIPI share the label resource (1, 1814), so changing one label resource
        // without the other makes them differ.
        base.Add("FTIRSIP", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 1814) });
        base.Add("FATIRS_NO", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 1621) });
        // TARIH, SIPARIS_TEST and ODEMETARIHI are the only entries given DateTimeFormat.Date; no
        // other column sets DateFormat.
        base.Add("TARIH", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 503), DateFormat = DateTimeFormat.Date });
        base.Add("SIPARIS_TEST", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 528), DateFormat = DateTimeFormat.Date });
        base.Add("TIPI", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 1814) });
        base.Add("KOD1", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 2524) });
        base.Add("KOD2", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 2525) });
        base.Add("ACIKLAMA", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 2388) });
        base.Add("ODEMETARIHI", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 521), DateFormat = DateTimeFormat.Date });
        // CARI_KODU and CARI_KOD2 are capped at 15 characters and PLA_KODU and PROJE_KODU at 8; no
        // other entry here sets MaxLength.
        base.Add("CARI_KODU", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 943), MaxLength = 15 });//#F14#
        base.Add("CARI_ISIM", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 1122) });
        base.Add("GRUP_KODU", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 862) });
        base.Add("GRUP_ISIM", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 2906) });
        base.Add("RAPOR_KODU1", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 2907) });
        base.Add("RAPOR_KODU2", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 2908) });
        base.Add("BRUTTUTAR", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 1128) });
        base.Add("GENELTOPLAM", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 824) });
        base.Add("PLA_KODU", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 518), MaxLength = 8 });//#F14#
        base.Add("CARI_KOD2", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 1126), MaxLength = 15 });//#F14#
        base.Add("SAT_ISKT", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 821) });
        base.Add("MFAZ_ISKT", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 3051) });
        base.Add("GEN_ISK1T", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 708) });
        base.Add("GEN_ISK2T", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 710) });
        base.Add("GEN_ISK3T", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 712) });
        base.Add("KDV", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 507) });
        base.Add("FAT_ALTM1", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 2916) });
        base.Add("FAT_ALTM2", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 2917) });
        // DOVIZTIP is the only entry flagged with IsFindKeyField.
        base.Add("DOVIZTIP", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 513), IsFindKeyField = true });
        base.Add("DOVIZTUT", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 2458) });
        base.Add("ISLETME_KODU", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 2448) });
        base.Add("PROJE_KODU", new NECOPOPForDAL { LanguageResource = new LanguageResource(1, 1588), MaxLength = 8 });//#F14#
        #endregion  NECOPOPForDAL Tanımları
    }
}
