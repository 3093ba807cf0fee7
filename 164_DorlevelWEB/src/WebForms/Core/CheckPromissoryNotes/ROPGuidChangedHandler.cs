/*
 * Void delegate that takes ROPGuidChangedEventArgs; ICPNSlipItemsUserControl's OnROPGuidChanged
 * event uses this type.
 */
using System.Web;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public delegate void OnROPGuidChangedHandler(ROPGuidChangedEventArgs args);
}
