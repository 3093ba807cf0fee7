using System.Data;

namespace Dorlevel.Database.SQLQuery
{
    /// <summary>
    /// Resolves a column name to the data column a select query builder filters or sorts on.
    /// </summary>
    public delegate DataColumn OnGetDataColumn(string columnName);
}
