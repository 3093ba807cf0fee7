/*
 * Parameterless void delegate; IRQContainer's event of the same name, OnPrepareRQ, uses it.
 */
using System.Web;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    public delegate void OnPrepareRQ();
}
