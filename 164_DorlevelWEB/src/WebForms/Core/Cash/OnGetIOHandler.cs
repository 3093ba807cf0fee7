/*
 * Parameterless delegate that returns a string, named for an IO value.
 */
namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public delegate string OnGetIOHandler();
}
