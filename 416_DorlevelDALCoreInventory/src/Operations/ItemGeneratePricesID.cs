using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Inventory.Operations
{
	/// <summary>
	/// Input Data of the operation ItemGeneratePrices: which items (code, group, special codes,
	/// variant), which transactions the prices are generated from, and which price lists they fill.
	/// </summary>
	[System.Serializable]
	[RCDesc(0, "Item Generate Prices")]
	public class ItemGeneratePricesID
		: NECOInputData
	{
		/// <summary>
		/// Each property reads and writes one entry keyed by its own name. The getter and setter
		/// must use the same key string, or a value that was set is never read back.
		/// </summary>
		public string ItemCode
		{
			get { return GetValue<string>("ItemCode"); }
			set { SetValue("ItemCode", value); }
		}

		public string GroupCode
		{
			get { return GetValue<string>("GroupCode"); }
			set { SetValue("GroupCode", value); }
		}

		public string Code1
		{
			get { return GetValue<string>("Code1"); }
			set { SetValue("Code1", value); }
		}

		public string Code2
		{
			get { return GetValue<string>("Code2"); }
			set { SetValue("Code2", value); }
		}

		public string Code3
		{
			get { return GetValue<string>("Code3"); }
			set { SetValue("Code3", value); }
		}

		public string Code4
		{
			get { return GetValue<string>("Code4"); }
			set { SetValue("Code4", value); }
		}

		public string Code5
		{
			get { return GetValue<string>("Code5"); }
			set { SetValue("Code5", value); }
		}

		public string VariantCode
		{
			get { return GetValue<string>("VariantCode"); }
			set { SetValue("VariantCode", value); }
		}

		public bool ListJustVariantItems
		{
			get { return GetValue<bool>("ListJustVariantItems"); }
			set { SetValue("ListJustVariantItems", value); }
		}

		/// <summary>
		/// UpdatePurcPrices works alongside PurcPriceTypeList, which is stored separately from
		/// PriceTypeList.
		/// </summary>
		public bool UpdatePurcPrices
		{
			get { return GetValue<bool>("UpdatePurcPrices"); }
			set { SetValue("UpdatePurcPrices", value); }
		}

		public bool IncludeOpeningTrans
		{
			get { return GetValue<bool>("IncludeOpeningTrans"); }
			set { SetValue("IncludeOpeningTrans", value); }
		}

		public bool IncludeWHTransfer
		{
			get { return GetValue<bool>("IncludeWHTransfer"); }
			set { SetValue("IncludeWHTransfer", value); }
		}

		public bool IncludeWayBills
		{
			get { return GetValue<bool>("IncludeWayBills"); }
			set { SetValue("IncludeWayBills", value); }
		}

		public bool IncludeReturns
		{
			get { return GetValue<bool>("IncludeReturns"); }
			set { SetValue("IncludeReturns", value); }
		}

		public bool IncludeSegment
		{
			get { return GetValue<bool>("IncludeSegment"); }
			set { SetValue("IncludeSegment", value); }
		}

		/// <summary>
		/// There are two enum lists: GeneratePriceType for the price lists that get filled, and
		/// PurchasePriceType for purchase prices. They sit under separate keys, so setting one
		/// never changes the other.
		/// </summary>
		public GeneratePriceType PriceTypeList
		{
			get { return GetValue<GeneratePriceType>("PriceTypeList"); }
			set { SetValue("PriceTypeList", value); }
		}

		public PurchasePriceType PurcPriceTypeList
		{
			get { return GetValue<PurchasePriceType>("PurcPriceTypeList"); }
			set { SetValue("PurcPriceTypeList", value); }
		}
	}
}
