using System;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Inventory.Reports.Common;
using Dorlevel.DAL.Core.Common;
namespace Dorlevel.DAL.Core.Inventory.Reports
{
	/// <summary>
	/// This class contains the Input/Output Data definition of the report: IFDOfInventoryTransactionSummary
	/// </summary>
	[System.Serializable]
	public class IFDOfInventoryTransactionSummary
		: CommonInventoryWithProjOptID
	{
		#region Public Properties
		/// <summary> 
		/// <b>Caption:</b> Depo Kodu<br></br>
		/// </summary> 
		public string WarehouseCode
		{
			// Values are kept under string keys equal to the property name. The getter and setter
			// must use the same key, or a value that is set is never read back.
			get { return GetValue<string>("WarehouseCode"); }
			set { SetValue("WarehouseCode", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Alt Tarih<br></br>
		/// </summary> 
		public System.DateTime TraLowerDate
		{
			// TraLowerDate and TraUpperDate are independent. Nothing here checks that the lower
			// date is not after the upper one.
			get { return GetValue<System.DateTime>("TraLowerDate"); }
			set { SetValue("TraLowerDate", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Üst Tarih<br></br>
		/// </summary> 
		public System.DateTime TraUpperDate
		{
			get { return GetValue<System.DateTime>("TraUpperDate"); }
			set { SetValue("TraUpperDate", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Dahil Edilecek Tip Başlangıç<br></br>
		/// </summary> 
		public Dorlevel.DAL.Core.Common.InventoryTransactionType IncludeBeginType
		{
			// IncludeBeginType and IncludeEndType form one start/end pair of transaction types.
			// ExcludeBeginType and ExcludeEndType form a second pair for purchases to leave out.
			get { return GetValue<Dorlevel.DAL.Core.Common.InventoryTransactionType>("IncludeBeginType"); }
			// The cast is to the property's own enum type. Any value of that enum, a defined
			// member or not, is stored as given.
			set { SetValue("IncludeBeginType", (Dorlevel.DAL.Core.Common.InventoryTransactionType)value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Dahil Edilecek Tip Bitiş<br></br>
		/// </summary> 
		public Dorlevel.DAL.Core.Common.InventoryTransactionType IncludeEndType
		{
			get { return GetValue<Dorlevel.DAL.Core.Common.InventoryTransactionType>("IncludeEndType"); }
			set { SetValue("IncludeEndType", (Dorlevel.DAL.Core.Common.InventoryTransactionType)value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Alim Hariç Tutulacak Tip Başlangıç<br></br>
		/// </summary> 
		public Dorlevel.DAL.Core.Common.InventoryTransactionType ExcludeBeginType
		{
			get { return GetValue<Dorlevel.DAL.Core.Common.InventoryTransactionType>("ExcludeBeginType"); }
			set { SetValue("ExcludeBeginType", (Dorlevel.DAL.Core.Common.InventoryTransactionType)value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Alim Hariç Tutulacak Tip Bitiş<br></br>
		/// </summary> 
		public Dorlevel.DAL.Core.Common.InventoryTransactionType ExcludeEndType
		{
			get { return GetValue<Dorlevel.DAL.Core.Common.InventoryTransactionType>("ExcludeEndType"); }
			set { SetValue("ExcludeEndType", (Dorlevel.DAL.Core.Common.InventoryTransactionType)value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Tüm Şube Stokları Toplansın mı?<br></br>
		/// </summary> 
		public bool IncludeBranches
		{
			get { return GetValue<bool>("IncludeBranches"); }
			set { SetValue("IncludeBranches", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Depo Özeti Raporla<br></br>
		/// </summary> 
		public bool ReportWithSummary
		{
			get { return GetValue<bool>("ReportWithSummary"); }
			set { SetValue("ReportWithSummary", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Yalnızca Hareket Gören Kartları Listele<br></br>
		/// </summary> 
		public bool ListInventoryThatOnlyHaveTransaction
		{
			get { return GetValue<bool>("ListInventoryThatOnlyHaveTransaction"); }
			set { SetValue("ListInventoryThatOnlyHaveTransaction", value); }
		}

		#endregion
	}
}
