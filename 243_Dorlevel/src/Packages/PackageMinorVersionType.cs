namespace Dorlevel.Packages
{
    /// <summary>
    /// Sub program (edition) of the running package; read from the legacy sub program byte.
    /// </summary>
    public enum PackageMinorVersionType
    {
        Unknown = 0,
        MinorProfessional = 1,
        MinorGroup = 2,
        MinorLite = 3,
        MinorBasic = 4,
        plvtDorlevelAccPackage = 5
    }
}
