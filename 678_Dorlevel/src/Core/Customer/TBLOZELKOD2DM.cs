/*
 * Declares an empty internal class that has no members or behavior.
 */
namespace Dorlevel.Core.Customer
{
    internal class TBLOZELKOD2DM
    {
    }
}
