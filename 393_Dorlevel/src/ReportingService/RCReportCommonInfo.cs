/*
 * Maps the product's culture and language enums to .NET CultureInfo objects through two
 * process-wide caches that each hold one entry. GetCurrentCultureInfo and GetCurrentLanguageInfo
 * compare the requested type with the cached one and return the cached culture on a match. On a
 * miss they rebuild the matching lookup table and cache the result. One lock guards both caches.
 */
using System.Collections;

using Dorlevel.Core;
using Dorlevel.Reporting.Style;
using SPKG = Dorlevel.Packages.NPSGlobal;
using System.Globalization;
using Dorlevel.Localization;

namespace Dorlevel.ReportingService
{
    public class RCReportCommonInfo
    {
        /// <summary>
        /// Both caches are static for the whole process. Each keeps the culture found for the type
        /// last passed; a call with another type looks that type up again.
        /// </summary>
        private static CultureInfo fCurrentCulture;
        private static CultureInfo fCurrentLanguage;
        private static DorlevelCultureType fCurrentCultureType;
        private static DorlevelLanguageType fCurrentLanguageType;
        /// <summary>
        /// A single lock serialises both getters, so each type field and its culture are written
        /// together and a reader never sees one type paired with another type's culture.
        /// </summary>
        private static readonly object fCacheLock = new object();
        

        /// <summary>
        /// Builds a new table on each call. It is only reached while the cache is empty or holds another type.
        /// </summary>
        private static Hashtable GetCultureIeftList()
        {
            Hashtable CultureList = new Hashtable();
            CultureList[DorlevelCultureType.Azerbaijan] = CultureInfo.GetCultureInfoByIetfLanguageTag("az-Latn-AZ");
            CultureList[DorlevelCultureType.English] = CultureInfo.GetCultureInfoByIetfLanguageTag("en-US");
            CultureList[DorlevelCultureType.Farsi] = CultureInfo.GetCultureInfoByIetfLanguageTag("fa-IR");
            CultureList[DorlevelCultureType.Russian] = CultureInfo.GetCultureInfoByIetfLanguageTag("ru-RU");
            CultureList[DorlevelCultureType.nctTurkey] = CultureInfo.GetCultureInfoByIetfLanguageTag("tr-TR");
            CultureList[DorlevelCultureType.Ukraine] = CultureInfo.GetCultureInfoByIetfLanguageTag("uk-UA"); 
            return CultureList;
        }
        /// <summary>
        /// Works the same way as the culture table but is keyed by the language enum and holds five
        /// entries; for a language type not in it, the Hashtable indexer returns null.
        /// </summary>
        private static Hashtable GetLanguageIeftList()
        {
            Hashtable LanguageList = new Hashtable();
            LanguageList[DorlevelLanguageType.nltAZ] = CultureInfo.GetCultureInfoByIetfLanguageTag("az-Latn-AZ");
            LanguageList[DorlevelLanguageType.nltEN] = CultureInfo.GetCultureInfoByIetfLanguageTag("en-US");
            LanguageList[DorlevelLanguageType.nltFA] = CultureInfo.GetCultureInfoByIetfLanguageTag("fa-IR");
            LanguageList[DorlevelLanguageType.nltRU] = CultureInfo.GetCultureInfoByIetfLanguageTag("ru-RU");
            LanguageList[DorlevelLanguageType.nltTR] = CultureInfo.GetCultureInfoByIetfLanguageTag("tr-TR");
            return LanguageList;
        }

        public static CultureInfo GetCurrentCultureInfo(DorlevelCultureType cultureType)
        {
            lock (fCacheLock)
            {
            if (RCCoreLib.Assigned(fCurrentCulture) && fCurrentCultureType == cultureType)
	        {
                   return fCurrentCulture;
            }

                fCurrentCultureType = cultureType;
                // The assignment both caches and returns the culture. For example, asking for
                // English, then Russian, then English builds the table three times, because only
                // the last type is kept.
                return fCurrentCulture = (CultureInfo)GetCultureIeftList()[cultureType];
            }
        }

        public static CultureInfo GetCurrentLanguageInfo(DorlevelLanguageType languageType)
        {
            lock (fCacheLock)
            {
            if (RCCoreLib.Assigned(fCurrentLanguage) && fCurrentLanguageType == languageType)
            {
                return fCurrentLanguage;
            }
            fCurrentLanguageType = languageType;
            return fCurrentLanguage = (CultureInfo)GetLanguageIeftList()[languageType];
            }
        }
    }
}
