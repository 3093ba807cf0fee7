/*
 * Defines four property bags for inventory figures. Each derives from NECOSerializableData and
 * keeps every value under a string key through GetValue<T> and SetValue<T>, with no backing
 * fields. InventoryInfoDAL holds a dated quantity, price and amount row, and InventoryOthersDAL
 * holds a set of named doubles. InventoryLIFOFIFOInfo combines item identity, costing totals, a
 * DALArrayList and one nested InventoryOthersDAL, while InventoryProfitabilityInfo carries
 * per-item sales, cost and profit figures. Nothing here computes a value: callers set each figure
 * and read it back.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using System.Runtime.InteropServices;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// The Guid attribute fixes this type's GUID, so Type.GUID stays the same across builds; each
    /// class in this file carries its own value.
    /// </summary>
    [Guid("FDF44E2F-64B5-46b0-9B02-42CFCC87E9E5")]
    public class InventoryInfoDAL : NECOSerializableData
	{
		public DateTime Date
		{
			// The getter and setter both use the key "Date", and that key, not the property name,
			// locates the value. If the string changes in one accessor but not the other, the
			// getter no longer finds what the setter stored.
			get { return GetValue<DateTime>("Date"); }
			set { SetValue<DateTime>("Date", value); }
		}

		public Double Quantity
		{
			get { return GetValue<double>("Quantity"); }
			set { SetValue<double>("Quantity", value); }
		}

		public Double Price
		{
			get { return GetValue<double>("Price"); }
			set { SetValue<double>("Price", value); }
		}

		public Double Amount
		{
			get { return GetValue<double>("Amount"); }
			set { SetValue<double>("Amount", value); }
		}

		public Int32 Day
		{
			// Day is kept as an int here, whereas InventoryLIFOFIFOInfo stores its own "Day" key
			// as a double; within one property the type argument must match on both accessors.
			get { return GetValue<int>("Day"); }
			set { SetValue<int>("Day", value); }
		}
	}

    [Guid("B9F1E690-0BF8-4f72-B462-A88C169D0FB2")]
    public class InventoryOthersDAL : NECOSerializableData
	{
		/// <summary>
		/// Every member of this class is a double stored under a key equal to its property name,
		/// and no property here is derived from another.
		/// </summary>
		public Double Giris
		{
			get { return GetValue<double>("Giris"); }
			set { SetValue<double>("Giris", value); }
		}

		public Double Cikis
		{
			get { return GetValue<double>("Cikis"); }
			set { SetValue<double>("Cikis", value); }
		}

		public Double CBakiye
		{
			get { return GetValue<double>("CBakiye"); }
			set { SetValue<double>("CBakiye", value); }
		}

		public Double MBakiye
		{
			get { return GetValue<double>("MBakiye"); }
			set { SetValue<double>("MBakiye", value); }
		}

		public Double Toplam
		{
			get { return GetValue<double>("Toplam"); }
			set { SetValue<double>("Toplam", value); }
		}

		public Double ToplamIng
		{
			get { return GetValue<double>("ToplamIng"); }
			set { SetValue<double>("ToplamIng", value); }
		}

		public Double Inm
		{
			get { return GetValue<double>("Inm"); }
			set { SetValue<double>("Inm", value); }
		}

		public Double Kummal
		{
			get { return GetValue<double>("Kummal"); }
			set { SetValue<double>("Kummal", value); }
		}

		public Double Out
		{
			get { return GetValue<double>("Out"); }
			set { SetValue<double>("Out", value); }
		}

		public Double Mik
		{
			get { return GetValue<double>("Mik"); }
			set { SetValue<double>("Mik", value); }
		}

		public Double UretMik
		{
			get { return GetValue<double>("UretMik"); }
			set { SetValue<double>("UretMik", value); }
		}

		public Double MiktarsizMalToplam
		{
			get { return GetValue<double>("MiktarsizMalToplam"); }
			set { SetValue<double>("MiktarsizMalToplam", value); }
		}

		public Double CurMiktarsizMalToplam
		{
			get { return GetValue<double>("CurMiktarsizMalToplam"); }
			set { SetValue<double>("CurMiktarsizMalToplam", value); }
		}

		public Double GunTop
		{
			get { return GetValue<double>("GunTop"); }
			set { SetValue<double>("GunTop", value); }
		}

		public Double DIngMaliyet
		{
			get { return GetValue<double>("DIngMaliyet"); }
			set { SetValue<double>("DIngMaliyet", value); }
		}
	}

    [Guid("4C8B80B4-77AE-4f64-B143-07A6D4D5C4C5")]
    public class InventoryLIFOFIFOInfo : NECOSerializableData
	{
		public String InventoryCode
		{
			get { return GetValue<string>("InventoryCode"); }
			set { SetValue<string>("InventoryCode", value); }
		}

		public String InventoryName
		{
			get { return GetValue<string>("InventoryName"); }
			set { SetValue<string>("InventoryName", value); }
		}

		public String InventoryUnit
		{
			get { return GetValue<string>("InventoryUnit"); }
			set { SetValue<string>("InventoryUnit", value); }
		}

		public Double CostingAmount
		{
			get { return GetValue<double>("CostingAmount"); }
			set { SetValue<double>("CostingAmount", value); }
		}

		public Double Balance
		{
			get { return GetValue<double>("Balance"); }
			set { SetValue<double>("Balance", value); }
		}

		public Double Day
		{
			// This Day is read and written as a double, so a whole-day count such as 3 comes back
			// as 3.0.
			get { return GetValue<double>("Day"); }
			set { SetValue<double>("Day", value); }
		}

		public DALArrayList InventoryInfoList
		{
			// The list is stored as one keyed value under "InventoryInfoList". This class never
			// creates a list itself, so what the getter returns depends entirely on what a caller
			// stored.
			get { return GetValue<DALArrayList>("InventoryInfoList"); }
			set { SetValue<DALArrayList>("InventoryInfoList", value); }
		}

		public InventoryOthersDAL InventoryOthers
		{
			// A whole InventoryOthersDAL is nested here as a single keyed value, tying the two
			// types together; this class creates no instance of it on its own.
			get { return GetValue<InventoryOthersDAL>("InventoryOthers"); }
			set { SetValue<InventoryOthersDAL>("InventoryOthers", value); }
		}
	}

    [Guid("E1111A21-D654-4ba3-84D8-D872C2957C3F")]
    public class InventoryProfitabilityInfo : NECOSerializableData
	{
		public String InventoryCode
		{ 
			get { return GetValue<string>("InventoryCode"); }
			set { SetValue<string>("InventoryCode", value); }
		}

		public String InventoryName
		{ 
			get { return GetValue<string>("InventoryName"); }
			set { SetValue<string>("InventoryName", value); }
		}

		public String InventoryUnit
		{
            get { return GetValue<string>("InventoryUnit"); }
			set { SetValue<string>("InventoryUnit", value); }
		}
      
		public Double GrossSalesAmount
		{
			// The profitability figures are independent stored doubles. Profit, ProfitPercent and
			// ProfitCostPercent are not computed here from the sales and cost values, so a caller
			// must set each one.
			get { return GetValue<double>("GrossSalesAmount"); }
			set { SetValue<double>("GrossSalesAmount", value); }
		}

		public Double GrossSalesQuantity
		{
			get { return GetValue<double>("GrossSalesQuantity"); }
			set { SetValue<double>("GrossSalesQuantity", value); }
		}

		public Double Discount
		{
			get { return GetValue<double>("Discount"); }
			set { SetValue<double>("Discount", value); }
		}

		public Double NetSalesAmount
		{
			get { return GetValue<double>("NetSalesAmount"); }
			set { SetValue<double>("NetSalesAmount", value); }
		}

		public Double SalesReturnAmount
		{
			get { return GetValue<double>("SalesReturnAmount"); }
			set { SetValue<double>("SalesReturnAmount", value); }
		}

		public Double SalesReturnQuantity
		{
			get { return GetValue<double>("SalesReturnQuantity"); }
			set { SetValue<double>("SalesReturnQuantity", value); }
		}

		public Double SalesActualAmount
		{
			get { return GetValue<double>("SalesActualAmount"); }
			set { SetValue<double>("SalesActualAmount", value); }
		}

		public Double SalesActualQuantity
		{
			get { return GetValue<double>("SalesActualQuantity"); }
			set { SetValue<double>("SalesActualQuantity", value); }
		}

		public Double CostOfGoodsSold
		{
			get { return GetValue<double>("CostOfGoodsSold"); }
			set { SetValue<double>("CostOfGoodsSold", value); }
		}

		public Double Profit
		{
			get { return GetValue<double>("Profit"); }
			set { SetValue<double>("Profit", value); }
		}

		public Double ProfitPercent
		{
			get { return GetValue<double>("ProfitPercent"); }
			set { SetValue<double>("ProfitPercent", value); }
		}

		public Double ProfitCostPercent
		{
			get { return GetValue<double>("ProfitCostPercent"); }
			set { SetValue<double>("ProfitCostPercent", value); }
		}
	}
}
