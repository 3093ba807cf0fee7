namespace Dorlevel.Data
{
    /// <summary>
    /// How the decimal digits of an NDS are shown: not set, always all digits, or trailing zeros
    /// trimmed.
    /// </summary>
    public enum NDSZeroType
    {
        ZERO_NONE = 0,
        nztShowExact = 1,
        nztTrim = 2
    }
}
