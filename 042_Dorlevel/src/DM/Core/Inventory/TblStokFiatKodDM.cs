// ORDS DB Table(TBLSTOKFIATKOD) Business Object
// this is base for StokFiatKod.cs
using System;

using System.Transactions;

using System.ServiceModel;

using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.DAL;

using Dorlevel.Database.SQLQuery;

using Dorlevel.Core;

using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DM.Core.Inventory
{
	/// <summary>
	/// Base data manager for the price code table. The DAL type must derive from TblStokFiatKodDAL.
	/// </summary>
	public abstract class TblStokFiatKodDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblStokFiatKodDAL
	{
	}
}
