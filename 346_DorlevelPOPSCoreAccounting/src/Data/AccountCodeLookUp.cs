namespace Dorlevel.POPS.Core.Accounting.Data
{
    /// <summary>
    /// Column names returned by the account code lookup (LookUp.Core.Accounting.ACCOUNT_CODE).
    /// </summary>
    public static class AccountCodeLookUp
    {
        public const string HESAP_KODU = "HESAP_KODU";
        public const string HS_ADI = "HS_ADI";
    }
}
