using System;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
namespace Dorlevel.DAL.Core.Inventory
{
	#region class TblStokPHDAL
	/// <summary>
	/// <b>Database Type : </b> View<br></br>
	/// <b>DB Object Name : </b> TBLSTOKPH<br></br>
	/// <b>RecordDef Name : </b> TBLSTOKPH
	/// </summary>
	[System.Serializable]
	[Dorlevel.Database.DAL.NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLSTOKPH", "TBLSTOKPH", new int[] { 0,1,2,4,32})]
	public abstract class TblStokPHDAL : Dorlevel.Database.DAL.NECODALRoot
	{
		#region Public Properties

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 0<br></br>
		/// <b>Caption: </b> Şube Kodu<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(0, "SUBE_KODU")]
		public short SUBE_KODU
		{
			// This is an abstract mapping of the TBLSTOKPH view, and StokPHDAL is the concrete
			// class with no members of its own. The class attribute's int array lists 0, 1, 2, 4
			// and 32, which match field IDs here. Both classes repeat that array, so a change to
			// one of those IDs has to be made in both.
			get { return base.GetFieldSmallIntValue(0); }
			set { base.SetFieldValue(0, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 1<br></br>
		/// <b>Caption: </b> Stok Kodu<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(1, "STOK_KODU")]
		public string STOK_KODU
		{
			// The item code is a string, while the branch and depot codes beside it are shorts.
			get { return base.GetFieldStringValue(1); }
			set { base.SetFieldValue(1, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 2<br></br>
		/// <b>Caption: </b> Depo Kodu<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(2, "DEPO_KODU")]
		public short DEPO_KODU
		{
			// The depot code is a short here, while report inputs in this module carry
			// WarehouseCode as a string. A value has to be converted between the two.
			get { return base.GetFieldSmallIntValue(2); }
			set { base.SetFieldValue(2, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 3<br></br>
		/// <b>Caption: </b> Promosyon Kodu<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(3, "PROMOSYON_KODU")]
		public byte PROMOSYON_KODU
		{
			// This field is a byte, so only 0 to 255 fit.
			get { return base.GetFieldByteValue(3); }
			set { base.SetFieldValue(3, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 4<br></br>
		/// <b>Caption: </b> Çevrim<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(4, "CEVRIM")]
		public double CEVRIM
		{
			// CEVRIM is a double, and its field ID, 4, is one of the IDs in the class attribute's
			// array.
			get { return base.GetFieldDoubleValue(4); }
			set { base.SetFieldValue(4, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 5<br></br>
		/// <b>Caption: </b> Kilit<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(5, "KILIT")]
		public string KILIT
		{
			get { return base.GetFieldStringValue(5); }
			set { base.SetFieldValue(5, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 6<br></br>
		/// <b>Caption: </b> Kontrol<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(6, "KONTROL")]
		public string KONTROL
		{
			get { return base.GetFieldStringValue(6); }
			set { base.SetFieldValue(6, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 7<br></br>
		/// <b>Caption: </b> Toplam Giriş Miktarı<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(7, "TOP_GIRIS_MIK")]
		public double TOP_GIRIS_MIK
		{
			// Entry and exit totals are stored separately as a quantity and an amount, and there
			// is no balance field. For 120 in and 45 out, the caller has to compute the balance of
			// 75.
			get { return base.GetFieldDoubleValue(7); }
			set { base.SetFieldValue(7, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 8<br></br>
		/// <b>Caption: </b> Toplam Giriş Tutarı<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(8, "TOP_GIRIS_TUT")]
		public double TOP_GIRIS_TUT
		{
			// Amounts are doubles, so sums carry binary rounding: 0.1 + 0.2 gives
			// 0.30000000000000004. Compare totals with a tolerance.
			get { return base.GetFieldDoubleValue(8); }
			set { base.SetFieldValue(8, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 9<br></br>
		/// <b>Caption: </b> Toplam Çıkış Miktarı<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(9, "TOP_CIKIS_MIK")]
		public double TOP_CIKIS_MIK
		{
			get { return base.GetFieldDoubleValue(9); }
			set { base.SetFieldValue(9, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 10<br></br>
		/// <b>Caption: </b> Toplam Çıkış Tutarı<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(10, "TOP_CIKIS_TUT")]
		public double TOP_CIKIS_TUT
		{
			get { return base.GetFieldDoubleValue(10); }
			set { base.SetFieldValue(10, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 11<br></br>
		/// <b>Caption: </b> Son Giriş Birim Fiatı<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(11, "SON_GIR_BR_FIAT")]
		public double SON_GIR_BR_FIAT
		{
			// SON_GIR_BR_FIAT and SON_GIR_NET_FIAT are two separate last-entry prices, and neither
			// is derived from the other here.
			get { return base.GetFieldDoubleValue(11); }
			set { base.SetFieldValue(11, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 12<br></br>
		/// <b>Caption: </b> Son Giriş Net Fiat<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(12, "SON_GIR_NET_FIAT")]
		public double SON_GIR_NET_FIAT
		{
			get { return base.GetFieldDoubleValue(12); }
			set { base.SetFieldValue(12, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 13<br></br>
		/// <b>Caption: </b> Toplam Maliyet<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(13, "MALIYET_TUT")]
		public double MALIYET_TUT
		{
			get { return base.GetFieldDoubleValue(13); }
			set { base.SetFieldValue(13, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 14<br></br>
		/// <b>Caption: </b> STOK_DAGITIM<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(14, "STOK_DAGITIM")]
		public double STOK_DAGITIM
		{
			get { return base.GetFieldDoubleValue(14); }
			set { base.SetFieldValue(14, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 15<br></br>
		/// <b>Caption: </b> MUS_TOP_SIPARIS<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(15, "MUS_TOP_SIPARIS")]
		public double MUS_TOP_SIPARIS
		{
			get { return base.GetFieldDoubleValue(15); }
			set { base.SetFieldValue(15, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 16<br></br>
		/// <b>Caption: </b> MUS_TOP_TESLIM<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(16, "MUS_TOP_TESLIM")]
		public double MUS_TOP_TESLIM
		{
			get { return base.GetFieldDoubleValue(16); }
			set { base.SetFieldValue(16, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 17<br></br>
		/// <b>Caption: </b> SAT_TOP_TESLIM<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(17, "SAT_TOP_TESLIM")]
		public double SAT_TOP_TESLIM
		{
			get { return base.GetFieldDoubleValue(17); }
			set { base.SetFieldValue(17, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 18<br></br>
		/// <b>Caption: </b> SAT_TOP_SIPARIS<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(18, "SAT_TOP_SIPARIS")]
		public double SAT_TOP_SIPARIS
		{
			get { return base.GetFieldDoubleValue(18); }
			set { base.SetFieldValue(18, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 19<br></br>
		/// <b>Caption: </b> S_YEDEK1<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(19, "S_YEDEK1")]
		public string S_YEDEK1
		{
			get { return base.GetFieldStringValue(19); }
			set { base.SetFieldValue(19, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 20<br></br>
		/// <b>Caption: </b> S_YEDEK2<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(20, "S_YEDEK2")]
		public string S_YEDEK2
		{
			get { return base.GetFieldStringValue(20); }
			set { base.SetFieldValue(20, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 21<br></br>
		/// <b>Caption: </b> F_YEDEK1<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(21, "F_YEDEK1")]
		public double F_YEDEK1
		{
			get { return base.GetFieldDoubleValue(21); }
			set { base.SetFieldValue(21, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 22<br></br>
		/// <b>Caption: </b> F_YEDEK2<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(22, "F_YEDEK2")]
		public double F_YEDEK2
		{
			get { return base.GetFieldDoubleValue(22); }
			set { base.SetFieldValue(22, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 23<br></br>
		/// <b>Caption: </b> F_YEDEK3<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(23, "F_YEDEK3")]
		public double F_YEDEK3
		{
			get { return base.GetFieldDoubleValue(23); }
			set { base.SetFieldValue(23, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 24<br></br>
		/// <b>Caption: </b> F_YEDEK4<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(24, "F_YEDEK4")]
		public double F_YEDEK4
		{
			get { return base.GetFieldDoubleValue(24); }
			set { base.SetFieldValue(24, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 25<br></br>
		/// <b>Caption: </b> C_YEDEK1<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(25, "C_YEDEK1")]
		public string C_YEDEK1
		{
			get { return base.GetFieldStringValue(25); }
			set { base.SetFieldValue(25, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 26<br></br>
		/// <b>Caption: </b> C_YEDEK2<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(26, "C_YEDEK2")]
		public string C_YEDEK2
		{
			get { return base.GetFieldStringValue(26); }
			set { base.SetFieldValue(26, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 27<br></br>
		/// <b>Caption: </b> B_YEDEK1<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(27, "B_YEDEK1")]
		public byte B_YEDEK1
		{
			// B_YEDEK1 holds only 0 to 255, and I_YEDEK1 only -32768 to 32767. Wider values need
			// L_YEDEK1.
			get { return base.GetFieldByteValue(27); }
			set { base.SetFieldValue(27, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 28<br></br>
		/// <b>Caption: </b> I_YEDEK1<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(28, "I_YEDEK1")]
		public short I_YEDEK1
		{
			get { return base.GetFieldSmallIntValue(28); }
			set { base.SetFieldValue(28, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 29<br></br>
		/// <b>Caption: </b> L_YEDEK1<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(29, "L_YEDEK1")]
		public int L_YEDEK1
		{
			get { return base.GetFieldIntegerValue(29); }
			set { base.SetFieldValue(29, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 30<br></br>
		/// <b>Caption: </b> D_YEDEK1<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(30, "D_YEDEK1")]
		public System.DateTime D_YEDEK1
		{
			// This is read with GetFieldDateValue, the same accessor the price validity dates in
			// TblStokFiatDAL use.
			get { return base.GetFieldDateValue(30); }
			set { base.SetFieldValue(30, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 31<br></br>
		/// <b>Caption: </b> YOLMIK<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(31, "YOLMIK")]
		public double YOLMIK
		{
			get { return base.GetFieldDoubleValue(31); }
			set { base.SetFieldValue(31, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 32<br></br>
		/// <b>Caption: </b> Ürün Ağacı<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(32, "YAPKOD")]
		public string YAPKOD
		{
			// YAPKOD is the last field, and its ID, 32, is in the class attribute's array. A new
			// field would take 33, which stays below the IDs from 50 that expression columns use
			// elsewhere in this module.
			get { return base.GetFieldStringValue(32); }
			set { base.SetFieldValue(32, value); }
		}

		#endregion // Public Properties
	}
	#endregion // class TblStokPHDAL

	#region class StokPHDAL
	/// <summary>
	/// <b>Database Type : </b> View<br></br>
	/// <b>DB Object Name : </b> STOKPH<br></br>
	/// <b>RecordDef Name : </b> STOKPH
	/// </summary>
	[System.Serializable]
	[Dorlevel.Database.DAL.NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "STOKPH", "STOKPH", new int[] { 0,1,2,4,32})]
	public class StokPHDAL : Dorlevel.DAL.Core.Inventory.TblStokPHDAL
	{
	}
	#endregion // class StokPHDAL
}
