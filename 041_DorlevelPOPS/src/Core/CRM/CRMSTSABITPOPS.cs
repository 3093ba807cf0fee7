/*
 * Binds the CRMSTSABIT DAL type to an STOKANABasePOPS subclass, and its DoInit adds nothing beyond
 * the base setup.
 */
#nullable disable
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.POPS.Core;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMSTSABITPOPS : STOKANABasePOPS
    {
        public CRMSTSABITPOPS() : base(typeof(DAL.Core.CRM.CRMSTSABIT))
        {
        }
        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
