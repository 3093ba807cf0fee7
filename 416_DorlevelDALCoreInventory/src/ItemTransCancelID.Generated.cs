using System;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Inventory
{
	/// <summary>
	/// This class contains the Input Data definition of the operation: ItemTransCancel
	/// </summary>
	[System.Serializable]
	[RCDesc(0, "Item Transaction Cancel")]
	public class ItemTransCancelID
		: NECOInputData
	{
		#region Public Properties
		#endregion
	}
}
