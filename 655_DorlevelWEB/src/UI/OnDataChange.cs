/*
 * Two handler signatures: state plus table, and table alone.
 */
using Dorlevel.Database;
using System.Data;

namespace Dorlevel.WEB.UI
{
    public delegate void OnDataChange(RCDataState currentState, DataTable dataTable);

    public delegate void OnModifyDataTableEvent(DataTable datable);
}
