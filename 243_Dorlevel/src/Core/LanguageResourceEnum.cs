namespace Dorlevel.Core
{
    /// <summary>
    /// Common language resource ids read by name (new LanguageResource(id) takes them as common
    /// resources). Each id is the one the screens use for the same caption: the filter page's
    /// tabs (Filter.Master), the Yes/No texts and the footer's main menu button.
    /// </summary>
    public static class LanguageResourceEnum
    {
        public const int MainMenu = 4500;

        /// <summary>
        /// Group captions of the report's filter cover page, named after the filter page's tabs.
        /// </summary>
        public static class Filtre
        {
            public const int File = 2054;
            public const int Printer = 1243;
            public const int Scale = 1735;
            public const int Report = 252;
            /// <summary>The constraints tab, which holds the user's filters.</summary>
            public const int Filter = 1568;
        }

        /// <summary>
        /// Texts for boolean values (Yes / No).
        /// </summary>
        public static class RCComponent
        {
            public const int True = 1558;
            public const int False = 1559;
        }

        public static class ReportGeneric
        {
            /// <summary>The cover page lists the user's constraints, so it takes their caption.</summary>
            public const int FilterCoveringSubReportTitle = Filtre.Filter;
        }
    }
}
