/*
 * Void delegate that takes a customer code string, named for a customer code change.
 */
using System.Web;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    public delegate void OnCustomerCodeChangedEvent(string customerCode);
}
