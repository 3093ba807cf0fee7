using System;
using Dorlevel.DAL.Core.Customer.Reports.Common;


namespace Dorlevel.DAL.Core.Customer.Reports
{
	/// <summary>
	/// Shared base of the aging list and aging summary filters. It adds currency conversion and
	/// notification options to the interval settings.
	/// </summary>
	[Serializable()]
	public class IFDOfCustDebCreditAgingBase : CustomerAgingWithIntervalsCommonID
	{
		public IFDOfCustDebCreditAgingBase() { }
		
		/// <summary>
		/// AutoFXDate - Dövizli İşlemi TL'ye çevir
		/// </summary>
		public DateTime AutoFXDate
		{
			set { SetValue("AutoFXDate", value); }
			get { return GetValue<DateTime>("AutoFXDate"); }
		}
		/// <summary>
		/// AutoFXRate - TL hesabında Dövizli İşlemi TL'ye çevir
		/// </summary>
		public double AutoFXRate
		{
			set { SetValue("AutoFXRate", value); }
			get { return GetValue<double>("AutoFXRate"); }
		}
		/// <summary>
		/// AutoFXDate, AutoFXRate and AutoTLConversion are separate entries. Setting this flag
		/// fills in neither the date nor the rate.
		/// </summary>
		public bool AutoTLConversion
		{
			set { SetValue("AutoTLConversion", value); }
			get { return GetValue<bool>("AutoTLConversion"); }
		}
		/// <summary>
		/// SendEmail - E-posta gönder
		/// </summary>
		public bool SendEmail
		{
			// SendEmail and SendSMS are independent flags, and both may be set at once.
			set { SetValue("SendEmail", value); }
			get { return GetValue<bool>("SendEmail"); }
		}
		/// <summary>
		/// SendSMS - SMS gönder
		/// </summary>
		public bool SendSMS
		{
			set { SetValue("SendSMS", value); }
			get { return GetValue<bool>("SendSMS"); }
		}
	}
}
