namespace Dorlevel.Database
{
    /// <summary>
    /// Where a data manager moves after an update; sent as a byte and mapped to a DBNavigation.
    /// </summary>
    public enum AfterUpdateOpr : byte
    {
        DoNothing,
        GotoFirstRow,
        GotoLastRow,
        GotoNextRow,
        GotoPrevRow,
        RefreshCurrent
    }
}
