using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.POPS.Core.Inventory
{
    /// <summary>
    /// Inventory account detail codes (STMUHDETAY): the code, its description and the purchase and
    /// sales accounts, as the account detail lookup lists them.
    /// </summary>
    public class StMuhDetayPOPS : NECOPOPS
    {
        public StMuhDetayPOPS()
            : base(typeof(StMuhDetayDAL))
        {
        }

        protected override void DoInit()
        {
            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 496);
            Add("AccountDetailCode", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 592);
            Add("Description", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 770);
            Add("PurchaseAccountCode", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 772);
            Add("SalesAccountCode", pop);
        }
    }
}
