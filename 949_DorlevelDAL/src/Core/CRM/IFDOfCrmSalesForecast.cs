using System;
using Dorlevel.DAL.Core.Common;


namespace Dorlevel.DAL.Core.CRM
{
	/// <summary>
	/// Filter values are stored by string key, and the getter and setter of each property share one
	/// literal.
	/// </summary>
	[Serializable()]
	public class IFDOfCrmSalesForecast: TSInputFilterData
	{
		/// <summary>
		/// Kullanıcının CRM'deki kodu.
		/// </summary>
		public string UserCode
		{
			get
			{
				return GetValue<string>("UserCode");
			}
			set
			{
				SetValue<string>("UserCode", value);
			}
		}

		/// <summary>
		/// TL'ye göre mi, doviz'e göre mi görünsün şeklindeki isteğin cevabı
		/// </summary>
		public bool PrintTL
		{
			get
			{
				return GetValue<bool>("PrintTL");
			}
			set
			{
				SetValue<bool>("PrintTL", value);
			}
		}

		/// <summary>
		/// Sipariş ve faturaların Bu Ay TL şeklindeki alanlarının hesaplanması için kullanıcının girdiği kur değeri
		/// </summary>
		public float ExchRate
		{
			// Stored as float, which keeps about seven significant digits: 1234.5678 comes back as
			// 1234.568.
			get
			{
				return GetValue<float>("ExchRate");
			}
			set
			{
				SetValue<float>("ExchRate", value);
			}
		}
	}
}
