/*
 * Parameterless void delegate; it is the type of IRQContainer's OnBeforePersistentSave event.
 */
using System.Web;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    public delegate void OnBeforePersistentSave();
}
