using System;

namespace Dorlevel.DAL.Core.Customer.Reports.Common
{
	
	/// <summary>
	/// Each property below keeps its value in the base class's keyed store, with the property name
	/// as the key. The setter and getter of a pair must use the same string, or they read and write
	/// different entries.
	/// </summary>
	[Dorlevel.Core.RCDescAttribute(0, "Common customer filter input data")]
	[Serializable()]
	public class CommonCustomerFilterInputData : Dorlevel.DAL.Core.Common.TSInputFilterData
	{
		public CommonCustomerFilterInputData() { }
		
		/// <summary>
		/// CustomerCodeLowerBound - Cari Hesap Kodu Aralığı Küçük
		/// </summary>
		public string CustomerCodeLowerBound
		{
			// The range bounds are plain strings. This class does not check that the lower bound
			// sorts before the upper.
			set { SetValue("CustomerCodeLowerBound", value); }
			get { return GetValue<string>("CustomerCodeLowerBound"); }
		}
		/// <summary>
		/// CustomerCodeUpperBound - Cari Hesap Kodu Aralığı Büyük
		/// </summary>
		public string CustomerCodeUpperBound
		{
			set { SetValue("CustomerCodeUpperBound", value); }
			get { return GetValue<string>("CustomerCodeUpperBound"); }
		}
		/// <summary>
		/// GroupCode - Ana Grup Kodu
		/// </summary>
		public string GroupCode
		{
			set { SetValue("GroupCode", value); }
			get { return GetValue<string>("GroupCode"); }
		}
		/// <summary>
		/// Code1 - Kod-1
		/// </summary>
		public string Code1
		{
			set { SetValue("Code1", value); }
			get { return GetValue<string>("Code1"); }
		}
		/// <summary>
		/// Code2 - Kod-2
		/// </summary>
		public string Code2
		{
			set { SetValue("Code2", value); }
			get { return GetValue<string>("Code2"); }
		}
		/// <summary>
		/// Code3 - Kod-3
		/// </summary>
		public string Code3
		{
			set { SetValue("Code3", value); }
			get { return GetValue<string>("Code3"); }
		}
		/// <summary>
		/// Code4 - Kod-4
		/// </summary>
		public string Code4
		{
			set { SetValue("Code4", value); }
			get { return GetValue<string>("Code4"); }
		}
		/// <summary>
		/// Code5 - Kod-5
		/// </summary>
		public string Code5
		{
			set { SetValue("Code5", value); }
			get { return GetValue<string>("Code5"); }
		}
		/// <summary>
		/// CustomerProvince - İl
		/// </summary>
		public string CustomerProvince
		{
			set { SetValue("CustomerProvince", value); }
			get { return GetValue<string>("CustomerProvince"); }
		}
		/// <summary>
		/// CurrentDistrict - İlçe
		/// </summary>
		public string CurrentDistrict
		{
			set { SetValue("CurrentDistrict", value); }
			get { return GetValue<string>("CurrentDistrict"); }
		}
		/// <summary>
		/// CustomerType - Müş./Tedarikçi
		/// </summary>
		public CustomerType CustomerType
		{
			// The enum is stored and read back as the same CustomerType, so the getter's type
			// argument must match it.
			set { SetValue("CustomerType", value); }
			get { return GetValue<CustomerType>("CustomerType"); }
		}
	}

	/// <summary>
	/// Common customer filter input data and project options fields
	/// </summary>
	[Dorlevel.Core.RCDescAttribute(0, "Common customer filter input data and project options fields")]
	[Serializable()]
	public class CommCustWithProjOptID : CommonCustomerFilterInputData
	{
		/// <summary>
		/// Adds branch, project and salesman options to the customer filter. The aging input
		/// classes in this namespace build on it.
		/// </summary>
		public CommCustWithProjOptID() { }
		
		/// <summary>
		/// IncludeBranchTrans - Şube Hareketleri Dahil
		/// </summary>
		public bool IncludeBranchTrans
		{
			// IncludeBranchTrans and NotIncludeBranchTrans use separate keys, so each one has to
			// be set on its own.
			set { SetValue("IncludeBranchTrans", value); }
			get { return GetValue<bool>("IncludeBranchTrans"); }
		}
		/// <summary>
		/// ProjectCodeLowerBound - Proje Kodu Aralığı Küçük
		/// </summary>
		public string ProjectCodeLowerBound
		{
			// Project and salesman ranges follow the same lower/upper string pattern as the
			// customer code range. There is no ordering check here.
			set { SetValue("ProjectCodeLowerBound", value); }
			get { return GetValue<string>("ProjectCodeLowerBound"); }
		}
		/// <summary>
		/// ProjectCodeUpperBound - Proje Kodu Aralığı Büyük
		/// </summary>
		public string ProjectCodeUpperBound
		{
			set { SetValue("ProjectCodeUpperBound", value); }
			get { return GetValue<string>("ProjectCodeUpperBound"); }
		}
		/// <summary>
		/// SalesManCodeLowerBound - SatıcıKodu Aralığı Küçük
		/// </summary>
		public string SalesManCodeLowerBound
		{
			set { SetValue("SalesManCodeLowerBound", value); }
			get { return GetValue<string>("SalesManCodeLowerBound"); }
		}
		/// <summary>
		/// SalesManCodeUpperBound - SatıcıKodu Aralığı Büyük
		/// </summary>
		public string SalesManCodeUpperBound
		{
			set { SetValue("SalesManCodeUpperBound", value); }
			get { return GetValue<string>("SalesManCodeUpperBound"); }
		}
		/// <summary>
		/// GroupingOnProjectCode - Proje Koduna Göre Listeyi Grupla
		/// </summary>
		public bool GroupingOnProjectCode
		{
			// The two grouping flags are independent entries, and this class does not stop both
			// being set.
			set { SetValue("GroupingOnProjectCode", value); }
			get { return GetValue<bool>("GroupingOnProjectCode"); }
		}
		/// <summary>
		/// GroupingOnSalesManCode - Satıcı Koduna Göre Listeyi Grupla
		/// </summary>
		public bool GroupingOnSalesManCode
		{
			set { SetValue("GroupingOnSalesManCode", value); }
			get { return GetValue<bool>("GroupingOnSalesManCode"); }
		}
		/// <summary>
		/// NotIncludeBranchTrans - Şube Hareketleri Dahil Etme
		/// </summary>
		public bool NotIncludeBranchTrans
		{
			set { SetValue("NotIncludeBranchTrans", value); }
			get { return GetValue<bool>("NotIncludeBranchTrans"); }
		}
	}
}
