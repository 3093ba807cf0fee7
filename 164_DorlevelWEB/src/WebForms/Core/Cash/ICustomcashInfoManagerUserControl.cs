/*
 * Declares a callback type that takes CashInfoRefreshEventArgs, for cash info refresh handlers.
 */
using Dorlevel.Data;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public delegate void OnCashInfoRefreshHandler(CashInfoRefreshEventArgs eventArgs);
}
