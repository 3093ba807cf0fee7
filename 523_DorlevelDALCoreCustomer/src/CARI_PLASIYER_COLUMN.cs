namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// Field ids of the salesman table columns (TBLCARIPLASIYER, CARIPLASIYER), as TblCariPlasiyerDAL
    /// maps them. PLASIYER_KODU is the key. The audit, branch and entity columns take their ids
    /// from SYSTEM_COLUMNS, which lie above these.
    /// </summary>
    public enum CARI_PLASIYER_COLUMN
    {
        PLASIYER_KODU,
        PLASIYER_ACIKLAMA,
        ISIM,
        GRUPKODU,
        GSMNO,
        PPCSIFRE,
        PPCTIP,
        ACIKLAMA1,
        ACIKLAMA2,
        ACIKLAMA3,
        KASAKODU,
        YAZICITIPI,
        YENICARIGIRISYAPACAKMI,
        PENETRASYONTAKIPYAPACAKMI,
        ROUTEDISICARIYUKLESINMI,
        CALISMATIPI,
        KILOMETRETAKIBIYAPACAKMI,
        ADRES,
        IL,
        ILCE,
        PROJE_KODU,
        C_YEDEK1,
        C_YEDEK2,
        C_YEDEK3,
        L_YEDEK1,
        L_YEDEK2,
        F_YEDEK1,
        F_YEDEK2,
        D_YEDEK1,
        D_YEDEK2,
        S_YEDEK1,
        S_YEDEK2,
        TAHSILATYAPABILSIN,
        TAHSILATNO,
        IRSALIYENO,
        CEKSENETNO,
        IADEALABILSIN,
        SIPARISNO,
        KREDIKASAKOD
    }
}
