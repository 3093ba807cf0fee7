using System;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Inventory.Reports.Common;
using Dorlevel.DAL.Core.Common;
namespace Dorlevel.DAL.Core.Inventory.Reports
{
	/// <summary>
	/// This class contains the Input/Output Data definition of the report: IFDOfUnsoldItemsList
	/// </summary>
	[System.Serializable]
	public class IFDOfUnsoldItemsList
		: CommonInventoryFilterInputData
	{
		#region Public Properties
		/// <summary> 
		/// <b>Caption:</b> Depo Kodu<br></br>
		/// </summary> 
		public string WarehouseCode
		{
			// The warehouse code is a string here, while record classes such as TblStokPHDAL hold
			// DEPO_KODU as a short.
			get { return GetValue<string>("WarehouseCode"); }
			set { SetValue("WarehouseCode", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Satılmayan Alt Tarih<br></br>
		/// </summary> 
		public System.DateTime NoSalesLowerDate
		{
			// There are two date windows, NoSalesLowerDate/NoSalesUpperDate and
			// SalesLowerDate/SalesUpperDate. Nothing here checks the order of the bounds within a
			// pair.
			get { return GetValue<System.DateTime>("NoSalesLowerDate"); }
			set { SetValue("NoSalesLowerDate", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Satılmayan Üst Tarih<br></br>
		/// </summary> 
		public System.DateTime NoSalesUpperDate
		{
			get { return GetValue<System.DateTime>("NoSalesUpperDate"); }
			set { SetValue("NoSalesUpperDate", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Satılmayacak Alt Tarih<br></br>
		/// </summary> 
		public System.DateTime SalesLowerDate
		{
			get { return GetValue<System.DateTime>("SalesLowerDate"); }
			set { SetValue("SalesLowerDate", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Satılmayacak Üst Tarih<br></br>
		/// </summary> 
		public System.DateTime SalesUpperDate
		{
			get { return GetValue<System.DateTime>("SalesUpperDate"); }
			set { SetValue("SalesUpperDate", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> SALES_PURCHASE_PRICE_TYPE<br></br>
		/// </summary> 
		public byte SalesPurchasePriceType
		{
			// This is a plain byte from 0 to 255, not an enum like MeasurementUnit.
			get { return GetValue<byte>("SalesPurchasePriceType"); }
			set { SetValue("SalesPurchasePriceType", value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Birim<br></br>
		/// </summary> 
		public Dorlevel.DAL.Core.Common.MeasurementUnit MeasurementUnit
		{
			get { return GetValue<Dorlevel.DAL.Core.Common.MeasurementUnit>("MeasurementUnit"); }
			set { SetValue("MeasurementUnit", (Dorlevel.DAL.Core.Common.MeasurementUnit)value); }
		}

		/// <summary> 
		/// <b>Caption:</b> Tüm Şube Stokları Toplansın mı?<br></br>
		/// </summary> 
		public bool IncludeBranches
		{
			get { return GetValue<bool>("IncludeBranches"); }
			set { SetValue("IncludeBranches", value); }
		}

		#endregion
	}
}
