using Dorlevel.Core;
using Dorlevel.Database;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Dorlevel.Core.Design.Web.Common.Design
{
    /// <summary>
    /// Bu sınıf Türkçe grid veritabanım olduğu için eklenmiştir.
    /// </summary>
    public static class LanguageConverter
    {
        /// <summary>
        /// Lang DataTable altındaki ID'ler. ENG caption değerleri
        /// </summary>
        static Hashtable LangResIDTable = new Hashtable();
        /// <summary>
        /// ENG to TR
        /// </summary>
        static Hashtable ENGtoTR = new Hashtable();
        /// <summary>
        /// TR to ENG
        /// </summary>
        static Hashtable TRtoENG = new Hashtable();

        /// <summary>
        /// Sadece bir defa bu işlem yapılacak.
        /// </summary>
        private static void FillLangResIDTable()
        {
            // The Count check makes the table fill only once per process. Without it, the second
            // call would hit Hashtable.Add on an existing key, which throws ArgumentException.
            lock (LangResIDTable)
            if (LangResIDTable.Count == 0)
            {
                LangResIDTable.Add("Appearance"   /*"Görünüm"             */, new LangResID(4406));
                LangResIDTable.Add("Layout"       /*"Yerleşim"            */, new LangResID(4576));
                LangResIDTable.Add("Misc"         /*"Diğer"                */, new LangResID(4575));
                // Entries built with two arguments carry a module id, so GetDisplayText uses the
                // module-scoped LanguageResource constructor for them.
                LangResIDTable.Add("UniqueId"     /*"TEKİL KOD"            */, new LangResID(29,96));
                LangResIDTable.Add("Calculate"    /*"Hesapla"              */, new LangResID(4408));
                LangResIDTable.Add("PicturePath"  /*"Resim Yolu"           */, new LangResID(4571));
                LangResIDTable.Add("SQL"          /*"SQL"                  */, new LangResID(4417));
                LangResIDTable.Add("Script"       /*"Betik"                */, new LangResID(2472));
                LangResIDTable.Add("Font"         /*"Yazı Tipi"            */, new LangResID(2031));
                LangResIDTable.Add("Caption"      /*"YAZI"                 */, new LangResID(29,139));
                LangResIDTable.Add("BackColor"    /*"Zemin Rengi"          */, new LangResID(4573));
                LangResIDTable.Add("Width"        /*"Genişlik"             */, new LangResID(54));
                LangResIDTable.Add("Height"       /*"Yükseklik"            */, new LangResID(52));
                LangResIDTable.Add("Left"         /*"Sol"                  */, new LangResID(79));
                LangResIDTable.Add("Top"          /*"Üst"                  */, new LangResID(81));
                LangResIDTable.Add("CssClass"     /*"Teknik Stil Adı"      */, new LangResID(4572));
                LangResIDTable.Add("Bold"         /*"Kalın"                */, new LangResID(29,402));
                LangResIDTable.Add("Italic"       /*"Eğik"                 */, new LangResID(4176));
                LangResIDTable.Add("Underline"    /*"Altı Çizgili"         */, new LangResID(4202));
                LangResIDTable.Add("Strikeout"    /*"Üstü Çizgili"         */, new LangResID(4196));
                LangResIDTable.Add("FontFamily"   /*"Yazı Tipi"            */, new LangResID(4583));
                LangResIDTable.Add("FontSize"     /*"Font Büyüklüğü"       */, new LangResID(4138));
                LangResIDTable.Add("FontUnit"     /*"Font Birimi"          */, new LangResID(806));
                LangResIDTable.Add("ForeColor"    /*"Yazı Rengi"           */, new LangResID(4140));
            }
        }
        /// <summary>
        /// ENG ve TR dillerini doldurur
        /// </summary>
        private static void Fill()
        {
            // Each table is checked on its own, so one table already being filled never stops the
            // other from filling.
            lock (ENGtoTR)
            if (ENGtoTR.Count == 0)
            {
                #region ENG to TR
                ENGtoTR.Add("ID", "ID");
                ENGtoTR.Add("LabelProperty", "Başlık Özellik");
                ENGtoTR.Add("CommentProperty", "Açıklama Özellik");
                ENGtoTR.Add("True", "Evet");
                ENGtoTR.Add("False", "Hayır");
                #endregion
            }
            lock (TRtoENG)
            if (TRtoENG.Count == 0)
            {
                #region TR to ENG
                TRtoENG.Add("Kalın", "Bold");
                TRtoENG.Add("ZeminRengi", "BackColor");
                TRtoENG.Add("Evet", "True");
                TRtoENG.Add("Hayır", "False");
                #endregion
            }
        }

        /// <summary>
        /// Grid Xml ye girecek caption DisplayText yerine bu metod ile bulunur.
        /// Kendi Framework'ünde var.
        /// </summary>
        /// <param name="coreText"></param>
        /// <param name="ld"></param>
        /// <returns></returns>
        public static string GetDisplayText(string coreText, LogonDetail ld)
        {
            // LangResIDTable doldurulur
            FillLangResIDTable();
            // Keys are exact, case-sensitive property names. A name missing from this table falls
            // through to GetTR, which returns it unchanged if it is not mapped there either.
            if (RCCoreLib.Assigned(LangResIDTable[coreText]))
            {
                LangResID lr = (LangResID)LangResIDTable[coreText];
                // LangID varsa LanguageResource da cagir caption value al.
                LanguageResource lang;
                // ModuleID 0 means the entry came from the one-argument LangResID constructor.
                if (lr.ModuleID != 0)
                {
                    lang = new LanguageResource(lr.ModuleID, lr.ID);
                }
                else
                {
                    lang = new LanguageResource(lr.ID);
                }
                return GetLangCaption(lang, ld);
            }
            else
                // LangID yok ise TR-ENG g:re caption degeri cagrilir.
                return GetTR(coreText);
        }

        /// <summary>
        /// TR2ENG hashtable doldurur. Action Bulur
        /// eng parametresi maplere yazılan dildir.(classlarda)
        /// </summary>
        /// <param name="eng"></param>
        /// <returns></returns>
        public static string GetTR(string eng)
        {
            Fill();
            // The Hashtable indexer returns null for a missing key instead of throwing. Unmapped
            // text therefore comes back as given: "Width" returns "Width", because it lives only
            // in LangResIDTable.
            if (RCCoreLib.Assigned(ENGtoTR[eng]))
            {
                return ENGtoTR[eng].ToString();
            }
            else
                return eng;
        }

        /// <summary>
        /// TR2ENG hashtable doldurur. Action Bulur
        /// tr parametresi xml slide tekrardan okunan caption değeridir.
        /// </summary>
        /// <param name="tr"></param>
        /// <returns></returns>
        public static string GetENG(string tr)
        {
            Fill();
            // The match must be exact. "ZeminRengi" returns "BackColor", but "Zemin Rengi" (with a
            // space) is not a key and comes back unchanged.
            if (RCCoreLib.Assigned(TRtoENG[tr]))
            {
                return TRtoENG[tr].ToString();
            }
            else
                return tr;
        }

        private static string GetText()
        {
            DataTable dtDline = new DataTable();
            return string.Empty;
        }

        /// <summary>
        /// Single Records
        /// </summary>
        /// <param name="lr"></param>
        /// <param name="ld"></param>
        /// <returns></returns>
        private static string GetLangCaption(LanguageResource lr, LogonDetail ld)
        {
            // GetResources works on a list, so the single resource is wrapped in one and only the
            // first caption is used.
            List<LanguageResource> langList = new List<LanguageResource>();
            langList.Add(lr);
            string[] captions = Core.LanguageContext.GetResources(ld, langList);
            return captions[0];
        }
    }
}
