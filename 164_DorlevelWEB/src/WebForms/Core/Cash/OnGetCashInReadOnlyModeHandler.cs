/*
 * Parameterless delegate that returns a bool, named for a cash read-only flag.
 */
namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public delegate bool OnGetCashInReadOnlyModeHandler();
}
