/*
 * Void delegate that takes a cash code, named for showing a cash final state.
 */
using System.Web;

namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public delegate void OnShowCashFinalStateHandler(string CashCode);
}
