/*
 * Parameterless delegate that returns a string, named for a cash receipt type.
 */
namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public delegate string OnGetCashReceiptTypeHandler();
}
