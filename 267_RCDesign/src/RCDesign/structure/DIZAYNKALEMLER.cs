/*
 * Internal class with no members, declared under this name.
 */
namespace RCDesign.structure
{
    class DIZAYNKALEMLER
    {
    }
}
