// ORDS DB Table(TBLSTMUHDETAY) Business Object
// this is base for StMuhDetay.cs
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
	/// Base data manager for the accounting detail table. The DAL type must derive from
	/// TblStMuhDetayDAL.
	/// </summary>
	public abstract class TblStMuhDetayDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblStMuhDetayDAL
	{
	}
}
