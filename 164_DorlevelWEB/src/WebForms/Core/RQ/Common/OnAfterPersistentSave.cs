/*
 * Void delegate that takes PersistedDocEventArgs; it is the type of IRQContainer's
 * OnAfterPersistentSave event.
 */
using System.Web;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    public delegate void OnAfterPersistentSave(PersistedDocEventArgs pdea);
}
