/*
 * Void delegate that takes a cash code, named for a new cash transaction.
 */
namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public delegate void OnNewCashTransactionHandler(string CashCode);
}
