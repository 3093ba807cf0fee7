using System;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Inventory.Operations
{
	/// <summary>
	/// This class contains the Input Data definition of the operation: ItemCodeModify
	/// </summary>
	[System.Serializable]
	[RCDesc(0, "Item Code Modification")]
	public class ItemCodeModifyID
		: NECOInputData
	{
		#region Public Properties
		/// <summary> 
		/// <b>Caption:</b> Eski Stok Kodu<br></br>
		/// </summary> 
		public string OldItemCode
		{
			// The old and new codes are plain strings. Nothing here rejects an empty value or a
			// new code equal to the old one.
			get { return GetValue<string>("OldItemCode"); }
			set { SetValue("OldItemCode", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Yeni Stok Kodu<br></br>
		/// </summary> 
		public string NewItemCode
		{
			get { return GetValue<string>("NewItemCode"); }
			set { SetValue("NewItemCode", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Kodu Değiştir Sonrası Eski Kodu Sil<br></br>
		/// </summary> 
		public bool DeleteAfterCodeChange
		{
			get { return GetValue<bool>("DeleteAfterCodeChange"); }
			set { SetValue("DeleteAfterCodeChange", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Ürün Ağacından Dolayı Yapılan Kodu Değiştireceklerin Eski Kodunu Yeni Kod ile Devam Ettir (Birden Çok Kartın Ürün Ağacı Oluştuğu Takdirde Birden Çok Kez İşlem Yapmalısınız)<br></br>
		/// </summary> 
		public bool TransferConfigCode
		{
			// Per its caption, one run carries over a single product tree, so items with several
			// trees need the operation repeated.
			get { return GetValue<bool>("TransferConfigCode"); }
			set { SetValue("TransferConfigCode", value); }
		}

		#endregion
	}
}
