    namespace Dorlevel.DAL.Core.Customer
    {
        public partial class CariAnaDAL
        {
            /// <summary>
            /// Field ids of the CARIANA columns, in the order the properties use them. They are the
            /// indexes the property attributes and the field accessors share, so each column keeps
            /// one id; the shared branch and entity columns use TSCommonDALFields' ids instead.
            /// </summary>
            internal static class Field
            {
                /// <summary>
                /// Ids run 0 to 74 with no gaps, giving 75 columns. A new column takes the next
                /// free id, and renumbering moves every accessor that uses the old value.
                /// </summary>
                public const int CARI_KOD = 0;
                public const int CARI_TIP = 1;
                public const int CARI_ISIM = 2;
                public const int GRUP_KODU = 3;
                /// <summary>
                /// RAPOR_KODUn is 3 + n, so RAPOR_KODU1 is 4 and RAPOR_KODU5 is 8.
                /// </summary>
                public const int RAPOR_KODU1 = 4;
                public const int RAPOR_KODU2 = 5;
                public const int RAPOR_KODU3 = 6;
                public const int RAPOR_KODU4 = 7;
                public const int RAPOR_KODU5 = 8;
                public const int EMAIL = 9;
                public const int WEB = 10;
                public const int CARI_IL = 11;
                public const int CARI_ILCE = 12;
                public const int CARI_ADRES = 13;
                public const int CARI_TEL = 14;
                public const int POSTAKODU = 15;
                public const int ULKE_KODU = 16;
                public const int CM_RAP_TARIH = 17;
                public const int HESAPTUTMASEKLI = 18;
                public const int CM_BORCT = 19;
                public const int CM_ALACT = 20;
                public const int BTAT = 21;
                public const int BORCBAK = 22;
                public const int ALACBAK = 23;
                public const int BABAK = 24;
                public const int PLASIYER_KODU = 25;
                public const int KOSULKODU = 26;
                public const int ISKONTO_ORANI = 27;
                public const int VADE_GUNU = 28;
                public const int LISTE_FIATI = 29;
                public const int M_KOD = 30;
                public const int DOVIZ_TIPI = 31;
                /// <summary>
                /// KULLnS is 31 + n, so KULL1S is 32 and KULL8S is 39. The numeric set follows
                /// right after it.
                /// </summary>
                public const int KULL1S = 32;
                public const int KULL2S = 33;
                public const int KULL3S = 34;
                public const int KULL4S = 35;
                public const int KULL5S = 36;
                public const int KULL6S = 37;
                public const int KULL7S = 38;
                public const int KULL8S = 39;
                /// <summary>
                /// KULLnN is 39 + n, so KULL1N is 40 and KULL8N is 47.
                /// </summary>
                public const int KULL1N = 40;
                public const int KULL2N = 41;
                public const int KULL3N = 42;
                public const int KULL4N = 43;
                public const int KULL5N = 44;
                public const int KULL6N = 45;
                public const int KULL7N = 46;
                public const int KULL8N = 47;
                public const int ACIK1 = 48;
                public const int ACIK2 = 49;
                public const int ACIK3 = 50;
                public const int VERGI_DAIRESI = 51;
                public const int VERGI_NUMARASI = 52;
                public const int FAX = 53;
                public const int NAKLIYE_KATSAYISI = 54;
                public const int S_YEDEK1 = 55;
                public const int S_YEDEK2 = 56;
                public const int F_YEDEK1 = 57;
                public const int F_YEDEK2 = 58;
                public const int C_YEDEK1 = 59;
                public const int C_YEDEK2 = 60;
                public const int B_YEDEK1 = 61;
                public const int I_YEDEK1 = 62;
                public const int L_YEDEK1 = 63;
                public const int FIYATGRUBU = 64;
                public const int CEI_YEDEK1 = 65;
                public const int DOVIZLIMI = 66;
                public const int HS_ADI = 67;
                public const int ODEMETIPI = 68;
                public const int KURFARKIBORC = 69;
                public const int KURFARKIALAC = 70;
                public const int MUSTERIBAZIKDV = 71;
                public const int CES_YEDEK1 = 72;
                public const int ODEKOD = 73;
                /// <summary>
                /// Ids are constants and are compiled into the code that uses them, so changing a
                /// value needs that code rebuilt. New columns go after this one, starting at 75.
                /// </summary>
                public const int TCKIMLIKNO = 74;
            }
        }
    }
