/*
 * Binds NECOPOPS to ButceBilesenRolTraDAL with an empty DoInit, so it registers no entries and
 * does not call base.DoInit.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.POPS.Core.Budget
{
    public class ButceBilesenRolTraPOPS : NECOPOPS
    {
        public ButceBilesenRolTraPOPS()
            : base(typeof(ButceBilesenRolTraDAL))
        {
        }

        protected override void DoInit()
        {
        }
    }
}
