namespace Dorlevel.Localization
{
    /// <summary>
    /// Culture (number, date and currency formats) of a session; Turkey is the default.
    /// </summary>
    public enum DorlevelCultureType
    {
        nctTurkey = 0,
        English = 1,
        EnglishGB = 2,
        Russian = 3,
        Farsi = 4,
        Azerbaijan = 5,
        Ukraine = 6,
        frFR = 7,
        ArabicSA = 8,
        CultureNeutral = 9,
        InvariantCulture = 10,
        Serbian = 11,
        Bulgarian = 12
    }
}
