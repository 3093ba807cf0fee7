namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// How an NGrid shows its rows: as a table, one record a card (letter), or its column organizer.
    /// </summary>
    public enum GridDisplayStyle
    {
        Table,
        Letter,
        ColumnOrganizer
    }
}
