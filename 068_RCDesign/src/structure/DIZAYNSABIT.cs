/*
 * Public class whose five private fields have no accessors; their types match DesignMain's five
 * properties.
 */
namespace RCDesign.structure
{
    public class DIZAYNSABIT
    {
        public DIZAYNSABIT()
        {
        }

        private int dizaynNo;
        private int dizaynTipi;
        private string dznAcik;
        private string dznAdi;
        private byte moduleEposta;
    }
}
