namespace Dorlevel.DAL.Core.Accounting
{
    /// <summary>
    /// Currency type of a report filter, stored as the byte of its currency number; 0 is the
    /// main (local) currency, the other numbers are the rows of the currency table.
    /// </summary>
    public enum FXType : byte
    {
        MainCurrency = 0
    }
}
