// ORDS DB Table(TBLSTOKBAR) Business Object
// this is base for StokBar.cs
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
	/// Base data manager for the barcode table. The DAL type must derive from TblStokBarDAL.
	/// </summary>
	public abstract class TblStokBarDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblStokBarDAL
	{
	}
}
