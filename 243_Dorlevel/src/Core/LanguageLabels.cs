// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core
{
    /// <summary>
    /// Resource ids of language resources (second LanguageResource argument).
    /// </summary>
    public enum LanguageLabels
    {
        Cek_Senet_Raporu = 1,
        Cari = 2,
        Teklif = 3,
        Cari_CRM_Durum_Listesi = 4,
        Musteri_Temsilcisi_Sikayet_Listesi = 5,
        Musteri_Temsilcisi = 6,
        Sikayetleri_goruntuleyin = 7,
        Sikayet_Aktivitelerini_Goruntulemek = 8,
        Musteri_Temsilcisi_Sikayet_Listesi_Aktivitesi_Girisi = 9,
        Anket_Sonuclari = 10,
        Stok_Listesi = 11
    }
}
