namespace Dorlevel.LG
{
    /// <summary>
    /// Program ids within a module that the licence items name one by one. No file gives their
    /// numbers, so they are numbered from 1 in the order the licence items list them; none may be
    /// LicenseItem.ALL_PROGRAM_ID (-1).
    /// </summary>
    public enum RCProgram
    {
        FIRMA_TOPLULUK_TANIMLARI = 1,
        FIRMA_KART_TANIMLARI,
        ADRES_KART_TANIMLARI,
        FIRMA_YETKILISI_TANIMLARI,
        FIRMA_GOREV,
        DETSEKTOR,
        FIRMA_AKTIVITE_TANIMLARI,
        FIRMA_OTOMATIK_AKTIVITE,
        ILETISIM_KAYIT,
        HEDEF_MUSTERI_TANIMI,
        MUSTERI_TOPLULUGU,
        HESAP_GRUP_TANIMLARI,
        FIRMA_ONAY_KART_AC_KUT,
        FIRMA_ONAYLAMA_ISLEMI,
        FIRMA_TIPI_DEGISTIRME,
        BORC_LIMIT_DEGISTIRME,
        TIP_FIRMA_ADRES_KART_TANIM,
        ADRES_BILGI,
        HESAP_PLANI,
        ALT_TEKLIFLER,
        GIRIS_TEKLIFLERI,
        TUTULACAK_TEKLIFLER,
        VERILEN_SIPARISLER,
        BEKLEYEN_SIPARISLER,
        SATIS_ANALIZ,
        SATIS_SIPARISI_TIP_TANIMLARI,
        SIPARIS_SUREC,
        SURECTEKI_SIPARISLER,
        KARGO_TANIMLARI,
        SIPARIS_ICIN_FATURA_OLUSTURMA,
        GELENBEKLEYEN_SIPARISLER,
        TEKLIF_STRATEJILERI,
        TEKLIF_DURUM,
        TEKLIF_STRATEJI_DURUM_GRUPLARI,
        RAPORLAR,
        PORTALLAR,
        SMS_GONDERIM
    }
}
