using System;

namespace Dorlevel.DAL.Core.Customer.Reports
{
	/// <summary>
	/// InputFilterData of Customer Debit-Credit Listing Report (Aging List)
	/// </summary>
	[Serializable()]
	public class IFDOfCustDebCreditAgingList : IFDOfCustDebCreditAgingBase, iIFDOfInvoiceDetailsSubReport
	{
		/// <summary>
		/// Aging list filter. The region below is named after iIFDOfInvoiceDetailsSubReport, which
		/// this class implements, so renaming or retyping those two properties affects that
		/// contract.
		/// </summary>
		public IFDOfCustDebCreditAgingList() { }

		#region IFDOfInvoiceDetailsSubReport

		/// <summary>
		/// PrintWeightedTotal - Ağırlıklı ortalamaya göre toplam yazdır
		/// </summary>
		public bool PrintWeightedTotal
		{
			set { SetValue("PrintWeightedTotal", value); }
			get { return GetValue<bool>("PrintWeightedTotal"); }
		}
		/// <summary>
		/// PrintGroupCodes - Grup kodlarını yazdır
		/// </summary>
		public bool PrintGroupCodes
		{
			set { SetValue("PrintGroupCodes", value); }
			get { return GetValue<bool>("PrintGroupCodes"); }
		}
		#endregion
		
		/// <summary>
		/// CaharDesc - Ağırlıklı ortalama vade günü formülü
		/// </summary>
		public string CaharDesc
		{
			// Held as free text. This class neither parses nor checks it.
			set { SetValue("CaharDesc", value); }
			get { return GetValue<string>("CaharDesc"); }
		}
		/// <summary>
		/// PageBreakOnCustGrouping - Her Cari Kod grubu sonrası sayfa kırılımı yap
		/// </summary>
		public bool PageBreakOnCustGrouping
		{
			// The page-break, customer detail, branch and invoice detail options sit outside the
			// interface region. They belong to this class only.
			set { SetValue("PageBreakOnCustGrouping", value); }
			get { return GetValue<bool>("PageBreakOnCustGrouping"); }
		}
		/// <summary>
		/// PrintCustomerDetails - Cariyi Detaylı Yazdır
		/// </summary>
		public bool PrintCustomerDetails
		{
			set { SetValue("PrintCustomerDetails", value); }
			get { return GetValue<bool>("PrintCustomerDetails"); }
		}
		/// <summary>
		/// PrintBranchCode - Şube kodlarını yazdır
		/// </summary>
		public bool PrintBranchCode
		{
			set { SetValue("PrintBranchCode", value); }
			get { return GetValue<bool>("PrintBranchCode"); }
		}
		/// <summary>
		/// PrintInvoiceDetails - Fatura Detaylarını Yazdır
		/// </summary>
		public bool PrintInvoiceDetails
		{
			set { SetValue("PrintInvoiceDetails", value); }
			get { return GetValue<bool>("PrintInvoiceDetails"); }
		}
	}
}
