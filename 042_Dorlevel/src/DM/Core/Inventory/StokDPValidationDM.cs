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
	/// Depo Arayüzünü Denetleyecek sınıf (FormDesigner ile kullanılmak üzere)
	/// </summary>
	public class StokDPValidationDM : StokDPDM, ICodeIdOperation

	{
		#region ICodeIdOperation Members

		/// <summary>
		/// Hatalı depo koyulduğunda form denetlemesini yapmaktadir.
		/// </summary>
		public bool CheckCodeIdValue(string codeValue)
		{
			// A null code is rejected.
			if (RCCoreLib.Assigned(codeValue))
			{
				int num = 0;
				// Non-numeric text is rejected.
				if (int.TryParse(codeValue, out num))
				{
					// A nonzero code is valid only when a warehouse row with that key exists. Zero
					// is accepted without a lookup.
					if (num != 0)
						return !fillByPKValues(num).IsEmpty;
					else
						//001 0 Degeri icin buyle bir depo isleminde bizim icin depo secmek mantikli degil
						return true;
				}
			}
			return false;
		}

		#endregion
	}
}
