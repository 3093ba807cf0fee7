using System;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
namespace Dorlevel.DAL.Core.Inventory
{
	#region class TblStokFiatDAL
	/// <summary>
	/// <b>Database Type : </b> Table<br></br>
	/// <b>DB Object Name : </b> TBLSTOKFIAT<br></br>
	/// <b>RecordDef Name : </b> TBLSTOKFIAT
	/// </summary>
	[System.Serializable]
	[Dorlevel.Database.DAL.NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLSTOKFIAT", "TBLSTOKFIAT", new int[] { 0})]
	public abstract class TblStokFiatDAL : Dorlevel.Database.DAL.NECODALRoot
	{
		#region Public Properties

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 0<br></br>
		/// <b>Caption: </b> Dahili Anahtar No<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(0, "INCKEYNO", true)]
		public int IncKeyNo
		{
			// IncKeyNo is the only field with the extra true argument in its attribute and the
			// only ID in the class attribute's array. StokFiatDAL repeats that array, so both must
			// change together.
			get { return base.GetFieldIntegerValue(0); }
			set { base.SetFieldValue(0, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 1<br></br>
		/// <b>Caption: </b> Stok Kodu<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(1, "STOKKODU")]
		public string ItemCode
		{
			get { return base.GetFieldStringValue(1); }
			set { base.SetFieldValue(1, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 2<br></br>
		/// <b>Caption: </b> Alış/Satış?<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(2, "A_S")]
		public char PurchaseOrSales
		{
			// This flag is stored as one char. StokFiatDAL exposes its text form at expression ID
			// 50.
			get { return base.GetFieldCharValue(2); }
			set { base.SetFieldValue(2, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 3<br></br>
		/// <b>Caption: </b> 1. Fiyat<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(3, "FIYAT1")]
		public double Price1
		{
			// There are four price slots, all doubles, so they carry binary rounding when summed
			// or compared.
			get { return base.GetFieldDoubleValue(3); }
			set { base.SetFieldValue(3, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 4<br></br>
		/// <b>Caption: </b> 2. Fiyat<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(4, "FIYAT2")]
		public double Price2
		{
			get { return base.GetFieldDoubleValue(4); }
			set { base.SetFieldValue(4, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 5<br></br>
		/// <b>Caption: </b> 3. Fiyat<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(5, "FIYAT3")]
		public double Price3
		{
			get { return base.GetFieldDoubleValue(5); }
			set { base.SetFieldValue(5, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 6<br></br>
		/// <b>Caption: </b> 4. Fiyat<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(6, "FIYAT4")]
		public double Price4
		{
			get { return base.GetFieldDoubleValue(6); }
			set { base.SetFieldValue(6, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 7<br></br>
		/// <b>Caption: </b> Fiyat Dövizcinsi<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(7, "FIYATDOVIZTIPI")]
		public byte PriceFXType
		{
			// This field is a byte, so codes 0 to 255 only.
			get { return base.GetFieldByteValue(7); }
			set { base.SetFieldValue(7, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 8<br></br>
		/// <b>Caption: </b> Kayıt Tarih-Saat<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(8, "KAYITTAR")]
		public System.DateTime InsertDateTime
		{
			// The insert and update stamps are separate from the validity window held in
			// StartDateTime and EndDateTime.
			get { return base.GetFieldDateValue(8); }
			set { base.SetFieldValue(8, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 9<br></br>
		/// <b>Caption: </b> Değişiklik Tarih-Saat<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(9, "DEGISIKTAR")]
		public System.DateTime UpdateDateTime
		{
			get { return base.GetFieldDateValue(9); }
			set { base.SetFieldValue(9, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 10<br></br>
		/// <b>Caption: </b> Geçerlilik Başlası<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(10, "BASTAR")]
		public System.DateTime StartDateTime
		{
			// Nothing here checks that StartDateTime is not after EndDateTime.
			get { return base.GetFieldDateValue(10); }
			set { base.SetFieldValue(10, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 11<br></br>
		/// <b>Caption: </b> Geçerlilik Bitişi<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(11, "BITTAR")]
		public System.DateTime EndDateTime
		{
			get { return base.GetFieldDateValue(11); }
			set { base.SetFieldValue(11, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 12<br></br>
		/// <b>Caption: </b> Fiyat Grubu<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(12, "FIYATGRUBU")]
		public string PriceGroup
		{
			get { return base.GetFieldStringValue(12); }
			set { base.SetFieldValue(12, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 13<br></br>
		/// <b>Caption: </b> Kaydı Yapan<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(13, "KAYITKULLID")]
		public short InsertUserID
		{
			// User IDs are shorts, range -32768 to 32767.
			get { return base.GetFieldSmallIntValue(13); }
			set { base.SetFieldValue(13, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 14<br></br>
		/// <b>Caption: </b> Değişikliği Yapan<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(14, "DEGISIKLIKKULLID")]
		public short UpdateUserID
		{
			get { return base.GetFieldSmallIntValue(14); }
			set { base.SetFieldValue(14, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 15<br></br>
		/// <b>Caption: </b> ONAYTIPI<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(15, "ONAYTIPI")]
		public char ApprovalType
		{
			get { return base.GetFieldCharValue(15); }
			set { base.SetFieldValue(15, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 16<br></br>
		/// <b>Caption: </b> ONAYNO<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(16, "ONAYNUM")]
		public int ApprovalNumber
		{
			// ApprovalNumber maps to the column ONAYNUM, not the ONAYNO shown in its caption.
			get { return base.GetFieldIntegerValue(16); }
			set { base.SetFieldValue(16, value); }
		}

		#endregion // Public Properties
	}
	#endregion // class TblStokFiatDAL

	#region class StokFiatDAL
	/// <summary>
	/// <b>Database Type : </b> Table<br></br>
	/// <b>DB Object Name : </b> STOKFIAT<br></br>
	/// <b>RecordDef Name : </b> STOKFIAT
	/// </summary>
	[System.Serializable]
	[Dorlevel.Database.DAL.NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "STOKFIAT", "STOKFIAT", new int[] { 0})]
	public class StokFiatDAL : Dorlevel.DAL.Core.Inventory.TblStokFiatDAL
	{
		#region Expressions

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 50<br></br>
		/// <b>Caption: </b> <br></br>
		/// </summary>
		[Dorlevel.Database.DAL.RTMColumnExpression(50, "EXP_PURCH_SALES")]
		public string PurchaseOrSalesAsString
		{
			// This is read-only and gives the text form of PurchaseOrSales. ID 50 sits above the
			// stored fields 0 to 16, so the two do not clash.
			get { return GetValue<string>(50); }
		}
	
		#endregion // Expressions
	}
	#endregion // class StokFiatDAL
}
