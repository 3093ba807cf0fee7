using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.POPS.Core.Inventory
{
    /// <summary>
    /// Inventory price codes (STOKFIATKOD): code and description, as the price code lookup lists
    /// them.
    /// </summary>
    public class StokFiatKodPOPS : NECOPOPS
    {
        public StokFiatKodPOPS()
            : base(typeof(StokFiatKodDAL))
        {
        }

        protected override void DoInit()
        {
            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 1212);
            Add("Code", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 592);
            Add("Description", pop);
        }
    }
}
