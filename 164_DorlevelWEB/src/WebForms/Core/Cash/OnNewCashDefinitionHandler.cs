/*
 * Parameterless void delegate, named for a new cash definition.
 */
namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public delegate void OnNewCashDefinitionHandler();
}
