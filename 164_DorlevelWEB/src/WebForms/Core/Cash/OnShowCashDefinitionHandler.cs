/*
 * Void delegate that takes a cash code, named for showing a cash definition.
 */
namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public delegate void OnShowCashDefinitionHandler(string CashCode);
}
