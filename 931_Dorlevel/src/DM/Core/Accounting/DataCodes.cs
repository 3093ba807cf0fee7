namespace Dorlevel.DM.Core.Accounting
{
    /// <summary>
    /// Field names of the voucher line table (TBLMUHFIS) that the column expressions of the voucher
    /// data managers read.
    /// </summary>
    internal static class DataCodes
    {
        /// <summary>Debit ('1') or credit ('2') code of a voucher line.</summary>
        public const string BA = "BA";

        /// <summary>Currency type of a voucher line; 0 is the main currency.</summary>
        public const string DOVIZTIP = "DOVIZTIP";
    }
}
