using System.Data;

namespace Dorlevel.Database.SQLQuery
{
    /// <summary>
    /// What a SQL filter needs from the query builder that renders it: resolving a column by name
    /// and writing a column qualified by its table alias.
    /// </summary>
    public interface ISelectQueryBuilder
    {
        DataColumn GetDataColumn(string columnName);

        string GetColumnName(string columnName, string tableName);

        string GetTableAlias(DataColumn column);
    }
}
