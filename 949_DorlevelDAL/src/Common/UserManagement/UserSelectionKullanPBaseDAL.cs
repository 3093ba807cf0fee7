using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using static Dorlevel.DAL.Common.CommonDALFields;

namespace Dorlevel.DAL.Common.UserManagement
{
	/// <summary>
	/// Abstract: holds the user columns shared by its subclasses, which name the source through
	/// NECODALClass and add a branch column.
	/// </summary>
	[Serializable]
	[RCDesc(0, "UserSelectionKullanPBaseDAL")]
	public abstract class UserSelectionKullanPBaseDAL : NECODALRoot
	{
		/// <summary>
		/// Kullanıcının sistemin diğer yerlerinde tarif edilmiş NO
		/// </summary>
		[NECODALProperty(1, "KULLANICI_NO")]
		public Int16 UserId
		{
			// Read as Int16, so user numbers above 32767 do not fit.
			get { return this.GetFieldSmallIntValue(1); }
			set { this.SetFieldValue(1, value); }
		}
		/// <summary>
		/// Kullanıcı sisteme giriş için kullandığı kodu
		/// </summary>
		[NECODALProperty(2, "KULLANICI_ISIM")]
		public String UserName
		{
			// The login code, as opposed to NameSurname, which holds the full name.
			get { return this.GetFieldStringValue(2); }
			set { this.SetFieldValue(2, value); }
		}
		/// <summary>
		/// Kullanıcının isim soyisim olarak kayıtlı tanımı
		/// </summary>
		[NECODALProperty(3, "ISIM_SOYAD")]
		public String NameSurname
		{
			get { return this.GetFieldStringValue(3); }
			set { this.SetFieldValue(3, value); }
		}
		/// <summary>
		/// Kullanıcının kayıtlı olduğu bağlı olduğu grubun kodu
		/// </summary>
		[NECODALProperty(4, "GRUP_KODU")]
		public String GroupCode
		{
			// GroupCode and GroupName describe the same group the user belongs to.
			get { return this.GetFieldStringValue(4); }
			set { this.SetFieldValue(4, value); }
		}
		/// <summary>
		/// Kullanıcının kayıtlı olduğu bağlı olduğu grubun adı
		/// </summary>
		[NECODALProperty(5, "GRUP_ISIM")]
		public String GroupName
		{
			get { return this.GetFieldStringValue(5); }
			set { this.SetFieldValue(5, value); }
		}
		/// <summary>
		/// Kullanıcıya atanmış e-mail adresi
		/// </summary>
		[NECODALProperty(6, "EMAIL")]
		public String EMail
		{
			get { return this.GetFieldStringValue(6); }
			set { this.SetFieldValue(6, value); }
		}
	}
}
