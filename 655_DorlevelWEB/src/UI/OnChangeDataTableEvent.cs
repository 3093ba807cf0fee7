/*
 * The table is passed by ref, so a handler may replace it outright.
 */
using Dorlevel.Database;
using System.Data;

namespace Dorlevel.WEB.UI
{
    public delegate void OnChangeDataTableEvent(ref DataTable datable);
}
