namespace Dorlevel.Database
{
    /// <summary>
    /// Where a data manager moves after a delete; sent as a byte and mapped to a DBNavigation.
    /// </summary>
    public enum AfterDeleteOpr : byte
    {
        DoNothing,
        GotoFirstRow,
        GotoLastRow,
        GotoNextRow,
        GotoPrevRow
    }
}
