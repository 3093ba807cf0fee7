/*
 * Handler receives a Hashtable of additional column names and values.
 */
using System.Collections;
using Dorlevel.Database;

namespace Dorlevel.WEB.UI
{
    public delegate void OnGetPostDataTable(Hashtable AdditionalColumnsAndValues);
}
