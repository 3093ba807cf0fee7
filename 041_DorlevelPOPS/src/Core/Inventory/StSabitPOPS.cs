/*
 * Describes two stock fields, CODE and NAME, bound to STOKANADAL, each labelled from resource
 * group 4.
 */
using static Dorlevel.Catalog.Catalogs.LookUp;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.POPS.Core.Inventory
{
    public class StSabitPOPS : NECOPOPS
    {
        public StSabitPOPS() : base(typeof(STOKANADAL))
        { }

        protected override void DoInit()
        {
            // One local is reused, but each Add receives a newly built entry.
            NECOPOPForDAL pop;

            //Stok Kodu
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 506);
            this.Add("CODE", pop);

            //Stok Adı
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 507);
            this.Add("NAME", pop);
        }
    }
}
