/*
 * Concrete data manager over TblStokFiatKodDM whose rows are typed as StokFiatKodDAL; it adds no
 * members.
 */
using System.Transactions;

using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

using Dorlevel.DM.Core.Inventory;

using Dorlevel.Core;

namespace Dorlevel.DM.Core.Inventory
{
	public class StokFiatKodDM : TblStokFiatKodDM<StokFiatKodDAL>
	{
	}
}
