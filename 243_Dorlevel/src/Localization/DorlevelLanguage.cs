using Dorlevel.Database;
using Dorlevel.Core;

namespace Dorlevel.Localization
{
    /// <summary>
    /// Provides public methods of dorlevel language functions.
    /// </summary>
    public static class DorlevelLanguage
    {
        /// <summary>
        /// Returns the extension of dll file related to language type.
        /// </summary>
        /// <param name="langType">Language type</param>
        /// <returns>dll extension</returns>
        public static string DLLExtension(DorlevelLanguageType langType)
        {
            // Any language type not listed, including future ones, falls to the default. Keep this
            // switch and HtmlTemplateExtension in step when adding a language.
            switch (langType)
            {
                case DorlevelLanguageType.nltEN: return "ing";
                case DorlevelLanguageType.nltFA: return "frs";
                case DorlevelLanguageType.nltRU: return "rus";
                case DorlevelLanguageType.nltAZ: return "azr";
                case DorlevelLanguageType.nltFrench: return "fre";
                case DorlevelLanguageType.nltDutch: return "dut";
                case DorlevelLanguageType.nltItalian: return "ita";
                case DorlevelLanguageType.nltSpain: return "spa";
                default:
                    return "trk";
            }
        }
        /// <summary>
        /// Returns the html template extension of language type.
        /// </summary>
        /// <param name="langType">Language type</param>
        /// <returns>html template extension</returns>
        public static string HtmlTemplateExtension(DorlevelLanguageType langType)
        {
            // Two-letter upper-case codes, unlike the three-letter lower-case DLL extensions.
            // Unlisted types fall to the default.
            switch (langType)
            {
                case DorlevelLanguageType.nltEN: return "EN";
                case DorlevelLanguageType.nltFA: return "FA";
                case DorlevelLanguageType.nltRU: return "RU";
                case DorlevelLanguageType.nltAZ: return "AZ";
                case DorlevelLanguageType.nltFrench: return "FR";
                case DorlevelLanguageType.nltDutch: return "DU";
                case DorlevelLanguageType.nltItalian: return "IT";
                case DorlevelLanguageType.nltSpain: return "SP";
                default:
                    return "TR";
            }
        }
    }
}
