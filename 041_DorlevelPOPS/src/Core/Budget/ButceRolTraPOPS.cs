/*
 * Binds ButceRolTraDAL to a descriptor set whose DoInit adds no entries.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core;
using Dorlevel.Data;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Database.DAL;

namespace Dorlevel.POPS.Core.Budget
{
	public class ButceRolTraPOPS : NECOPOPS
	{
		public ButceRolTraPOPS()
			: base(typeof(ButceRolTraDAL))
		{ }

        protected override void DoInit()
        {
        }
	}
}
