namespace Dorlevel.Packages
{
    /// <summary>
    /// Module ids of the packages, as NPSData and LanguageResource take them. The budget module's
    /// screens and texts use module 45.
    /// </summary>
    public static class PackageModuleType
    {
        public const int BMODULE_BUDGET = 45;
        public const int BMODULE_B2B = 44;
    }
}
