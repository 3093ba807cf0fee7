namespace Dorlevel.Database.SQLQuery
{
    /// <summary>
    /// Sort direction of an ORDER BY column; SQLUtils.AsSQL gives ASC or DESC.
    /// </summary>
    public enum SQLSortType
    {
        Ascending,
        Descending,
        None
    }
}
