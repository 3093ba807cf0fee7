using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
	/// <summary>
	/// Bir Cari hesap için olan Müşteri İrtibat bilgilerini elde etmek için oluşturulmuş view tablosunun
	/// sınıfa karşılık gelmiş halidir.
	/// </summary>
	[Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "MUSTERIIRTIBAT", "MUSTERIIRTIBAT", new int[] { 1020 })]
    [RCDesc(0, "MusteriIrtibatDAL")]
	public sealed class MusteriIrtibatDAL: TblCariEmailDAL
	{
		// Same 101 button as in CRMCariEmailDAL, but bound to RECID. It returns RecordId (field
		// 1020), which is also this view's only index array entry.
		[ImgButtonExpression(101,"'NImages/go.png'","'SELECTRECID'","RECID")]
		public int SelectRecId
		{
			get
			{
				return RecordId;
			}
		}

		/// <summary>
		/// ADRES+'<br>'+ILCE+'/'+IL+'<br>'+POSTAKODU şeklinde(Adres Bilgisi) bilgi elde etmek için kullanılır.
		/// </summary>
		[DALColumnExpression(102,"ADRES_BILGISI", typeof(string), "ADRES+'<br>'+ILCE+'/'+IL+'<br>'+POSTAKODU")]
		public string AddressInfo
		{
			// Example: ADRES "Main St 5", ILCE "Cankaya", IL "Ankara" and POSTAKODU "06100" give
			// "Main St 5<br>Cankaya/Ankara<br>06100".
			get
			{
				return GetFieldStringValue(102);
			}
		}

		/// <summary>
		/// ULKETELKODU+TEL(Telefon Bilgisi) bilgi elde etmek için kullanılır.
		/// </summary>
		[DALColumnExpression(103, "EXP_TEL", typeof(string), "ULKETELKODU+TEL")]
		public string PhoneInfo
		{
			// No separator is added: ULKETELKODU "+90" and TEL "3121234567" give "+903121234567".
			// The expressions at 104 and 105 join their columns the same way.
			get
			{
				return GetFieldStringValue(103);
			}
		}
		
		/// <summary>
		/// ULKETEL2KODU+TEL2(Telefon 2 Bilgisi) bilgi elde etmek için kullanılır.
		/// </summary>
		[DALColumnExpression(104, "EXP_TEL2", typeof(string), "ULKETEL2KODU+TEL2")]
		public string Phone2Info
		{
			get
			{
				return GetFieldStringValue(104);
			}
		}

		/// <summary>
		/// ULKEDIREKTTELKODU+DIREKTTEL(Direkt Telefon Bilgisi) bilgi elde etmek için kullanılır.
		/// </summary>
		[DALColumnExpression(105, "EXP_DIREKTTEL", typeof(string), "ULKEDIREKTTELKODU+DIREKTTEL")]
		public string DirectTelInfo
		{
			get
			{
				return GetFieldStringValue(105);
			}
		}
	}
}
