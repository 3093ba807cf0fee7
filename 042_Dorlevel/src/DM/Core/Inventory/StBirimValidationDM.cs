using System.Transactions;

using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DM.Core.Inventory;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;

using Dorlevel.Core;


namespace Dorlevel.DM.Core.Inventory
{
	/// <summary>
	/// Ölçü Birimi Arayüzünü Denetleyecek sınıf (FormDesigner ile kullanılmak üzere)
	/// </summary>
	public class StBirimValidationDM : StBirimDM, ICodeIdOperation
	{
		#region ICodeIdOperation Members

		/// <summary>
		/// Sayım Sihirbazı için kullanilan ölçü birimi (birimkod,terazikod) formatında gelir
		/// </summary>
		public bool CheckCodeIdValue(string codeValue)
		{
			//SAYIM SIHIRBAZI icinde birliktede geliyor (BIRIMKOD, TERAZIKOD) olarak,
			return true;
		}

		#endregion
	}
}
