/*
 * Data manager for stock-group records, taking all of its behavior from ReportingGroupDM with
 * StGrupDAL as the record type.
 */
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DM;
using Dorlevel.DM.Common;
using Dorlevel.DM.Core.Inventory;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Catalog;
using Dorlevel.IDM;
using Dorlevel.IDM.Core.Common;
using Dorlevel.IDM.Core.Inventory;
namespace Dorlevel.DM.Core.Inventory
{
	public class StGrupDM : ReportingGroupDM<StGrupDAL>
	{
	}
}
