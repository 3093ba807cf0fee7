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
        /// Both caches are static for the whole process. The first call that finds a culture fixes
        /// the result for every later call, whatever type is passed.
        /// </summary>
        private static CultureInfo fCurrentCulture;
        private static CultureInfo fCurrentLanguage;
        

        /// <summary>
        /// Builds a new table on each call. It is only reached while the cache is empty.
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
        /// A language type missing from this table yields null, since the Hashtable indexer returns
        /// null for an absent key.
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
            if (RCCoreLib.Assigned(fCurrentCulture))
	        {
                   return fCurrentCulture;
            }

                // A missing culture type returns null. Null is not kept, so the next call looks
                // the type up again.
                return fCurrentCulture = (CultureInfo)GetCultureIeftList()[cultureType];
        }

        public static CultureInfo GetCurrentLanguageInfo(DorlevelLanguageType languageType)
        {
            if (RCCoreLib.Assigned(fCurrentLanguage))
            {
                return fCurrentLanguage;
            }
            return fCurrentLanguage = (CultureInfo)GetLanguageIeftList()[languageType];
        }
    }
}
