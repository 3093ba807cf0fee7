/*
 * Void delegate that takes CreateSlipROPObjectEventArgs; ICPNSlipItemsUserControl's
 * OnCreateSlipROPObject event uses this type.
 */
using System.Web;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public delegate void CreateSlipROPObjectHandler(CreateSlipROPObjectEventArgs args);
}
