using Dorlevel.Core.UI;
using Dorlevel.Core.Data;
using Dorlevel.Core.Common;
using Dorlevel.Database.DAL.FilterInputData.Core;
using Dorlevel.POPS.Core.Common.Filter;
using Dorlevel.POPS.Common.Critic.GLMasters;
using Dorlevel.POPS.LookUp.Critic;
using Dorlevel.Database.DAL.FilterInputData;
using Dorlevel.POPS.Common.Critic.GLMasters.Filter;
using Dorlevel.Core.Common.UI;
using Dorlevel.Catalog.Catalogs.LookUp.Common;
using Dorlevel.Core.Core.UI.Catalog.LookUp;
using Dorlevel.Catalog.Catalogs.LookUp.Core.Branch;
using Dorlevel.Catalog.Catalogs.LookUp.Common.Standart;
using Dorlevel.Catalog.Catalogs.LookUp.Core.Point;
using Dorlevel.Catalog.Catalogs.LookUp.Core.Tax;
using Dorlevel.Catalog.Catalogs.LookUp.Core.Project;
using Dorlevel.Catalog.Catalogs.LookUp.Core.Location;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Core.Inventory
{
	/// <summary>
	/// Reporting-group screen for StGrupDAL. It inherits the Code find key and Description fields
	/// from ReportingGroupPOPS, so a field change made there affects this screen and every other
	/// reporting group.
	/// </summary>
	public class StGrupPOPS : TSReportingGroupPOPS<StGrupDAL>
	{
		public StGrupPOPS()
		{
		}
	}
}
