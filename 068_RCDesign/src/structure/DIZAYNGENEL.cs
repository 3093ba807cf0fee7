/*
 * Internal class with no members except an empty public constructor.
 */
namespace RCDesign.structure
{
    class DIZAYNGENEL
    {
        public DIZAYNGENEL()
        {
            
        }
    }
}
