/*
 * Public class with no members except an empty constructor.
 */
namespace RCDesign.structure
{
    public class NETSISDIZAYN
    {
        public NETSISDIZAYN() { }
    }
}
