/*
 * Closes TSReportingGroupPOPS over StGrupDAL; the parameterless constructor implicitly calls the
 * base one, so it gets the Code and Description entries.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core.Data;
using static Dorlevel.Database.DAL.FilterInputData;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Core.Inventory
{
	public class StGrupPOPS : TSReportingGroupPOPS<StGrupDAL>
	{
		public StGrupPOPS()
		{
		}
	}
}
