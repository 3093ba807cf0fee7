using System;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Inventory.Reports.Common;
using Dorlevel.DAL.Core.Common;
using System.Runtime.InteropServices;
namespace Dorlevel.DAL.Core.Inventory.Reports
{
	/// <summary>
	/// This class contains the Input/Output Data definition of the report: IFDOfInventoryFifoLifo
	/// </summary>
	[System.Serializable]
	[RCDesc(0, "Inventory Fifo Lifo input data")]
	[Guid("E58605C0-FBD0-4B5C-A25D-22CA2E73240D")]
	public class IFDOfInventoryFifoLifo
		: CommonInventoryFilterInputData
	{
		#region Public Properties
		/// <summary> 
		/// <b>Caption:</b> Birim<br></br>
		/// </summary> 
		public Dorlevel.DAL.Core.Common.MeasurementUnit MeasurementUnit
		{
			// MeasurementUnit is the same enum type that IFDOfUnsoldItemsList uses.
			get { return GetValue<Dorlevel.DAL.Core.Common.MeasurementUnit>("MeasurementUnit"); }
			set { SetValue("MeasurementUnit", (Dorlevel.DAL.Core.Common.MeasurementUnit)value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Alt Tarih Sınırı<br></br>
		/// </summary> 
		public System.DateTime LowerDate
		{
			// LowerDate and UpperDate bound the period, while BaseDate is a separate cost date for
			// the item. No ordering among the three is enforced here.
			get { return GetValue<System.DateTime>("LowerDate"); }
			set { SetValue("LowerDate", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Üst Tarih Sınırı<br></br>
		/// </summary> 
		public System.DateTime UpperDate
		{
			get { return GetValue<System.DateTime>("UpperDate"); }
			set { SetValue("UpperDate", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Stok İçin Maliyet Tarihi<br></br>
		/// </summary> 
		public System.DateTime BaseDate
		{
			get { return GetValue<System.DateTime>("BaseDate"); }
			set { SetValue("BaseDate", value); }
		}

		#endregion
	}
}
