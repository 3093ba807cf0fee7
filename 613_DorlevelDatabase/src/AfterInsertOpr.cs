namespace Dorlevel.Database
{
    /// <summary>
    /// Where a data manager moves after an insert; sent as a byte and mapped to a DBNavigation.
    /// </summary>
    public enum AfterInsertOpr : byte
    {
        DoNothing,
        GotoFirstRow,
        GotoLastRow,
        RefreshCurrent
    }
}
