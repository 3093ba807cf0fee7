using System;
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
	/// Barkod Arayüzünü Denetleyecek sınıf (FormDesigner ile kullanılmak üzere)
	/// </summary>
	public class StokBarValidationDM : StokBarDM, ICodeIdOperation

	{
		#region ICodeIdOperation Members

		/// <summary>
		/// Sayım Sihirbazı için kullanilan barkod (barkod,birimkod) formatında gelir
		/// burda asıl barkod ele alınır.
		/// </summary>
		public bool CheckCodeIdValue(string codeValue)
		{
			string barkod, birim;
			// The constants manager is disposed once the barcode check has returned.
			using (StSabitExtendedDM stSabit = new StSabitExtendedDM())
			{
				barkod = "";
				birim = "";
				// codeValue must not be null. It is read as "barcode;key=unit": for example,
				// "123;B=KG" gives barcode 123 and unit KG. Without ';' the unit stays empty.
				string[] barkodArray = codeValue.Split(';');
				barkod = barkodArray[0];
				if (barkodArray.Length > 1)
				{
					// The part after ';' must contain '='. The text after the first '=' is taken
					// as the unit.
					string[] birimArray = barkodArray[1].Split('=');
					if (birimArray.Length < 2)
						return false;
					birim = birimArray[1];
				}

				return stSabit.CheckBarcode(birim, barkod, true);
			}
		}

		#endregion
	}
}
