namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Row operation of an NGridView; the names double as the command names of its row buttons.
    /// </summary>
    public enum RowDBOperationType
    {
        None,
        Insert,
        Edit,
        Update,
        Delete,
        Cancel
    }
}
