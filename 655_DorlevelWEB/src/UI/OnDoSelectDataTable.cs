/*
 * Handler takes a table and returns the table to use instead.
 */
using System.Data;
using Dorlevel.Database;

namespace Dorlevel.WEB.UI
{
    public delegate DataTable OnDoSelectDataTable(DataTable datable);
}
