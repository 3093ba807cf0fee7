namespace Dorlevel.Packages
{
    /// <summary>
    /// Major version (size) of the running package; read from the low byte of the legacy program id.
    /// </summary>
    public enum PackageMajorVersionType
    {
        Unknown = 0,
        pmvtLowest = 1,
        pmvtLow = 2,
        pmvtMedium = 3,
        pmvtHigh = 4
    }
}
