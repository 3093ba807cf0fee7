using System.Net.Mail;
using System.Runtime.Remoting.Messaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB.Session;
using Dorlevel.WEB.UI;

namespace Quataza.Web.UI.B2B
{
	/// <summary>
	/// QuatazaB2B Base Page
	/// </summary>
	public abstract class QuatazaB2BPage : RCBusinessPage, IQuatazaB2BPage
	{
		/// <summary>
		/// Logon B2B kullanıcısının cari kodunu müşteri kullanıcı tablosu üzerinde tutuyoruz.
		/// Bu parametre ekranlara exclusive parametre olarak ekleniyor.
		/// </summary>
		protected string CustomerCodeParamKey
		{
			get
			{
				// Must stay equal to QuatazaB2BWebHelper.CustomerCodeParamKey. Both hold the
				// session key for the same value, so changing only one string would make lookups
				// miss it.
				return "B2BUserCustomerCodeParamKey";
			}
		}
		/// <summary>
		/// Login yapan kullanıcı Quataza Pazarlama Sistemi üzerinden giriş yapmış ise bu parametreyi SESSION üzerine koyarız.
		/// Böylece daha sonrasında sayfa üzerinden kontroller yapılabilir.
		/// </summary>
		protected string QuatazaB2BOperationType
		{
			get
			{
				// Same string as QuatazaB2BWebHelper.QuatazaB2BOperationType; change both
				// together.
				return "QuatazaB2BOperationType";
			}
		}

		/// <summary>
		/// Interface üzerindeki method
		/// </summary>
		/// <param name="logonDetail"></param>
		/// <returns></returns>
		public string GetCommonCustomerCode(Dorlevel.Database.LogonDetail logonDetail)
		{
			// Only delegates, so the lookup rule lives in QuatazaB2BWebHelper alone.
			return QuatazaB2BWebHelper.GetCommonCustomerCode(logonDetail);
		}
	}
}
