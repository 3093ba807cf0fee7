namespace Dorlevel.POPS.Core.Accounting.Data
{
    /// <summary>
    /// Column names returned by the account group lookup (LookUp.Core.Accounting.ACCOUNT_GROUP_CODE).
    /// </summary>
    public static class AccountGroupLookUp
    {
        public const string GRUP_KOD = "GRUP_KOD";
        public const string GRUP_ISIM = "GRUP_ISIM";
    }
}
