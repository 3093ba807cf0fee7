using System;
using Dorlevel.Packages.Common;
namespace Dorlevel.DAL.Core.Customer.Reports.Common
{
	/// <summary>
	/// Common input data for aging reports
	/// </summary>
	[Dorlevel.Core.RCDescAttribute(0, "Common input data for aging reports")]
	[Serializable()]
	public class CustomerAgingCommonInputData : CommCustWithProjOptID
	{
		/// <summary>
		/// The chain runs TSInputFilterData, CommonCustomerFilterInputData, CommCustWithProjOptID,
		/// then this class. Every inherited property lives in the same keyed store, so key names
		/// must stay unique across the whole chain.
		/// </summary>
		public CustomerAgingCommonInputData() { }
		
		/// <summary>
		/// BaseDate - Temel Tarih
		/// </summary>
		public DateTime BaseDate
		{
			// BaseDate and LimitDate are separate entries. Nothing here requires one to come
			// before the other.
			set { SetValue("BaseDate", value); }
			get { return GetValue<DateTime>("BaseDate"); }
		}
		/// <summary>
		/// LimitDate - Sınır Tarih
		/// </summary>
		public DateTime LimitDate
		{
			set { SetValue("LimitDate", value); }
			get { return GetValue<DateTime>("LimitDate"); }
		}
		/// <summary>
		/// DebitCredit - Alacak/Borç
		/// </summary>
		public DebitCredit DebitCredit
		{
			set { SetValue("DebitCredit", value); }
			get { return GetValue<DebitCredit>("DebitCredit"); }
		}
		/// <summary>
		/// DateIntervalTypeKV - Tarih Aralığı Tipi
		/// </summary>
		public DateTypeKV DateIntervalTypeKV
		{
			// DateIntervalTypeKV and AgingListingType share the DateTypeKV type but are stored
			// under different keys.
			set { SetValue("DateIntervalTypeKV", value); }
			get { return GetValue<DateTypeKV>("DateIntervalTypeKV"); }
		}
		/// <summary>
		/// MonthInterestRate - Aylık Faiz Oranı(%)
		/// </summary>
		public double MonthInterestRate
		{
			// A monthly rate given as a percent, per the summary: 2 means 2% a month, not 0.02.
			set { SetValue("MonthInterestRate", value); }
			get { return GetValue<double>("MonthInterestRate"); }
		}
		/// <summary>
		/// AgingListingType - Aging Listeleme Tipi
		/// </summary>
		public DateTypeKV AgingListingType
		{
			set { SetValue("AgingListingType", value); }
			get { return GetValue<DateTypeKV>("AgingListingType"); }
		}
		/// <summary>
		/// FXType - Listede Görünecek Döviz Cinsi
		/// </summary>
		public byte FXType
		{
			// A byte code, so it runs from 0 to 255. This class does not map it to a currency.
			set { SetValue("FXType", value); }
			get { return GetValue<byte>("FXType"); }
		}
		/// <summary>
		/// ExcludePayingRecordsAfterBaseDate - Temel Tarih Sonrası Ödenen Kayıtlar Dahil Edilmesin
		/// </summary>
		public bool ExcludePayingRecordsAfterBaseDate
		{
			set { SetValue("ExcludePayingRecordsAfterBaseDate", value); }
			get { return GetValue<bool>("ExcludePayingRecordsAfterBaseDate"); }
		}
		/// <summary>
		/// IncludePayingRecordsYetUndue - Henüz Vadesi Gelmemiş Fakat Ödemesi Yapılmış Kayıt(lar)ı Listele
		/// </summary>
		public bool IncludePayingRecordsYetUndue
		{
			set { SetValue("IncludePayingRecordsYetUndue", value); }
			get { return GetValue<bool>("IncludePayingRecordsYetUndue"); }
		}
		/// <summary>
		/// IncludeUnderdueRecords - Vadesi Geçmemiş Açık Kayıt(lar)ı Dahil Et
		/// </summary>
		public bool IncludeUnderdueRecords
		{
			set { SetValue("IncludeUnderdueRecords", value); }
			get { return GetValue<bool>("IncludeUnderdueRecords"); }
		}
		/// <summary>
		/// ListonCompanyFXtype - Şirket Ana Dövizinde Listele
		/// </summary>
		public bool ListonCompanyFXtype
		{
			set { SetValue("ListonCompanyFXtype", value); }
			get { return GetValue<bool>("ListonCompanyFXtype"); }
		}
		/// <summary>
		/// CariBakiyeBak - Cari Bakiye (Sadece Açık Kayıtlar)
		/// </summary>
		public bool CariBakiyeBak
		{
			set { SetValue("CariBakiyeBak", value); }
			get { return GetValue<bool>("CariBakiyeBak"); }
		}
		/// <summary>
		/// PrintCustomerSubCodes - Cari alt kodlarını listele
		/// </summary>
		public bool PrintCustomerSubCodes
		{
			set { SetValue("PrintCustomerSubCodes", value); }
			get { return GetValue<bool>("PrintCustomerSubCodes"); }
		}
		/// <summary>
		/// GroupingOnFXType - Döviz cinsine göre listeyi grupla
		/// </summary>
		public bool GroupingOnFXType
		{
			set { SetValue("GroupingOnFXType", value); }
			get { return GetValue<bool>("GroupingOnFXType"); }
		}
		/// <summary>
		/// CustomerReportCode - Cari Rapor Kodu
		/// </summary>
		public string CustomerReportCode
		{
			set { SetValue("CustomerReportCode", value); }
			get { return GetValue<string>("CustomerReportCode"); }
		}
		/// <summary>
		/// DayInYear - Senedin vadesi (Gün)
		/// </summary>
		public int DayInYear
		{
			// An int count of days. Nothing here restricts it to positive values.
			set { SetValue("DayInYear", value); }
			get { return GetValue<int>("DayInYear"); }
		}

		/// <summary>
		/// ListByInternalAccountingType - Dahil Olan Ayrıntı Tipine Göre Listele
		/// </summary>
		public bool ListByInternalAccountingType
		{
			set { SetValue("ListByInternalAccountingType", value); }
			get { return GetValue<bool>("ListByInternalAccountingType"); }
		}
		/// <summary>
		/// ListCurrAccFXType - Hareketlerin Döviz Ana Grubuna Göre Listele
		/// </summary>
		public bool ListCurrAccFXType
		{
			set { SetValue("ListByFXType", value); }
			get { return GetValue<bool>("ListByFXType"); }
		}
	}

	/// <summary>
	/// Adds interval settings to the common aging input. IFDOfCustDebCreditAgingBase derives from
	/// it.
	/// </summary>
	[Serializable()]
	public class CustomerAgingWithIntervalsCommonID : CustomerAgingCommonInputData
	{
		public CustomerAgingWithIntervalsCommonID() { }

		/// <summary>
		/// DateIntervalList - Tarih aralığına göre listele
		/// </summary>
		public bool DateIntervalList
		{
			set { SetValue("DateIntervalList", value); }
			get { return GetValue<bool>("DateIntervalList"); }
		}
		/// <summary>
		/// DateIntervals - Tarih Aralığı
		/// </summary>
		public DateTime[] DateIntervals
		{
			// The entries are neither sorted nor checked by this property.
			set { SetValue("DateIntervals", value); }
			get { return GetValue<DateTime[]>("DateIntervals"); }
		}
		/// <summary>
		/// DayCountInInterval - Tarih Aralığı
		/// </summary>
		public byte DayCountInInterval
		{
			// A byte, so at most 255 days per interval; a value such as 365 does not fit.
			set { SetValue("DayCountInInterval", value); }
			get { return GetValue<byte>("DayCountInInterval"); }
		}
		/// <summary>
		/// IntrvalCount - Aralık sayısı
		/// </summary>
		public int IntrvalCount
		{
			set { SetValue("IntrvalCount", value); }
			get { return GetValue<int>("IntrvalCount"); }
		}
	}
}
