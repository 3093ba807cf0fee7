/*
 * Void delegate that takes a cash code, named for showing cash transactions.
 */
namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public delegate void OnShowCashTransactionsHandler(string CashCode);
}
