using Dorlevel.Core;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;

namespace Quataza.Web.UI.B2B
{
	/// <summary>
	/// The page base class repeats two of these keys as literals, so an edit here must be copied
	/// there.
	/// </summary>
	public static class QuatazaB2BWebHelper
	{
		/// <summary>
		/// Logon B2B kullanıcısının cari kodunu müşteri kullanıcı tablosu üzerinde tutuyoruz.
		/// Bu parametre ekranlara exclusive parametre olarak ekleniyor.
		/// </summary>
		public const string CustomerCodeParamKey = "B2BUserCustomerCodeParamKey";
		/// <summary>
		///Logon olmuş herhangi bir B2B müşterisinin cari kodu
		/// </summary>
		public const string CommonCustomerCodeParamKey = "CommonCustomerCodeParamKey";
		/// <summary>
		/// Login yapan kullanıcı Quataza Pazarlama Sistemi üzerinden giriş yapmış ise bu parametreyi SESSION üzerine koyarız.
		/// Böylece daha sonrasında sayfa üzerinden kontroller yapılabilir.
		/// </summary>
		public const string QuatazaB2BOperationType = "QuatazaB2BOperationType";
		/// <summary>
		/// Quataza.B2B.BLL assembly in tam adı
		/// </summary>
		public const string QuatazaB2BBLLAssemblyFullName = "Quataza.BLL.Core.B2B.QuatazaB2BOrderBLL, Quataza.B2B.BLL";
		/// <summary>
		/// Login olmuş herhangi bir B2B müşterisinin cari kodu bulunabilir
		/// </summary>
		/// <param name="logonDetail"></param>
		/// <returns></returns>
		public static string GetCommonCustomerCode(Dorlevel.Database.LogonDetail logonDetail)
		{
			// logonDetail must not be null, since its Session is read directly. The result depends
			// on what was stored under CommonCustomerCodeParamKey. When nothing was stored,
			// GetCustomParam decides what comes back.
			return logonDetail.Session.GetCustomParam(CommonCustomerCodeParamKey);
		}
	}
	#region Interface
	/// <summary>
	/// Lets callers holding a page reach the customer code lookup without depending on
	/// QuatazaB2BPage.
	/// </summary>
	public interface IQuatazaB2BPage
	{
		string GetCommonCustomerCode(Dorlevel.Database.LogonDetail logonDetail);
	}

	#endregion Interface
}
