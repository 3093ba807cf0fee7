namespace Dorlevel.Localization
{
    /// <summary>
    /// Language of a session; Turkish is the default.
    /// </summary>
    public enum DorlevelLanguageType
    {
        nltTR = 0,
        nltEN = 1,
        nltFA = 2,
        nltRU = 3,
        nltAZ = 4,
        nltFrench = 5,
        nltDutch = 6,
        nltItalian = 7,
        nltSpain = 8,
        German = 9,
        Arabic = 10
    }
}
