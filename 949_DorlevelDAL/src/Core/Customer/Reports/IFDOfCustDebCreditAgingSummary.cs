using System;

namespace Dorlevel.DAL.Core.Customer.Reports
{
	/// <summary>
	/// InputFilterData of Customer Debit-Credit Listing Report (Aging Summary)
	/// </summary>
	[Serializable()]
	public class IFDOfCustDebCreditAgingSummary : IFDOfCustDebCreditAgingBase
	{
		/// <summary>
		/// Aging summary filter. Unlike the list filter, it has no invoice sub-report options.
		/// </summary>
		public IFDOfCustDebCreditAgingSummary() { }

		/// <summary>
		/// WritePaymentDaysToUserDefinedFields - Ödeme Günlerini Kullanıcı Tanımlı Alanlara yaz
		/// </summary>
		public bool WritePaymentDaysToUserDefinedFields
		{
			set { SetValue("WritePaymentDaysToUserDefinedFields", value); }
			get { return GetValue<bool>("WritePaymentDaysToUserDefinedFields"); }
		}
		/// <summary>
		/// ExtraFieldsToUse - Listede Kullanılacak Ek Alanlar
		/// 1 - Teminat Tutarı ve Limit Tutarı
		/// 2 - Teminat Tutarı ve Temin Oranı
		/// 0 - Diğerleri
		/// </summary>
		public byte ExtraFieldsToUse
		{
			// Any byte from 0 to 255 is accepted. Nothing here limits it to the three listed
			// codes.
			set { SetValue("ExtraFieldsToUse", value); }
			get { return GetValue<byte>("ExtraFieldsToUse"); }
		}
	}
}
