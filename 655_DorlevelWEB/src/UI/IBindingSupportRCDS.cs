/*
 * Contract for sources exposing their table, columns and a data-change event.
 */
using Dorlevel.Database;
using System.Data;

namespace Dorlevel.WEB.UI
{
    public interface IBindingSupportRCDS
    {
        event OnDataChange OnDataChange;
        DataColumn[] DataColumns { get;}
        DataTable DataTable { get;}
    }
}
