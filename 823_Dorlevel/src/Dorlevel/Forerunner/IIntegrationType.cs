/*
 * Lists four integration kinds, numbered 0 to 3 in declaration order.
 */
namespace Dorlevel.Forerunner
{
    public enum IIntegrationType
    {
        intMsen,
        intMcek,
        intBsen,
        intBcek
    }
}
