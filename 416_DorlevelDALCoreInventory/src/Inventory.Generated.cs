using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
namespace Dorlevel.DAL.Core.Inventory
{
	#region class EsnStMasDAL
	/// <summary>
	/// <b>Database Type : </b> Table<br></br>
	/// <b>DB Object Name : </b> ESNSTMAS<br></br>
	/// <b>RecordDef Name : </b> ESNSTMAS
	/// </summary>
	[System.Serializable]
	[Dorlevel.Database.DAL.NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "ESNSTMAS", "ESNSTMAS", new int[] { })]
	[Dorlevel.Core.RCDesc(0, "ESNSTMAS")]
	public class EsnStMasDAL : Dorlevel.Database.DAL.NECODALRoot
	{
		#region Public Read/Write Properties

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 0<br></br>
		/// <b>Caption: </b> Stok Kodu<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(0, "STOKKODU")]
		public string ItemCode
		{
			// Every accessor in this class reads and writes by the FieldID in its NECODALProperty
			// attribute. The getter, the setter and the attribute must all carry the same number,
			// or the property lands on another column's slot.
			get { return base.GetFieldStringValue(0); }
			set { base.SetFieldValue(0, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 1<br></br>
		/// <b>Caption: </b> Ürün Ağacı<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(1, "YAPKOD")]
		public string ConfigurationCode
		{
			// This is the product tree code. The same column name, YAPKOD, is also field 32 of
			// TblStokPHDAL.
			get { return base.GetFieldStringValue(1); }
			set { base.SetFieldValue(1, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 2<br></br>
		/// <b>Caption: </b> Ürün mü?<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(2, "MAMULMU")]
		public char Product
		{
			// This flag is held as a single char. Its text form is exposed read-only at ID 50 by
			// ProductAsString.
			get { return base.GetFieldCharValue(2); }
			set { base.SetFieldValue(2, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 3<br></br>
		/// <b>Caption: </b> Bileşen Mi?<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(3, "BILESENMI")]
		public char Component
		{
			// This is a single char. Its text form is read-only at ID 51 through
			// ComponentAsString.
			get { return base.GetFieldCharValue(3); }
			set { base.SetFieldValue(3, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 4<br></br>
		/// <b>Caption: </b> Eski Bileşen Mi?<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(4, "ESKIBILESENMI")]
		public char OldComponent
		{
			// This is a single char. Its text form is read-only at ID 52 through
			// OldComponentAsString.
			get { return base.GetFieldCharValue(4); }
			set { base.SetFieldValue(4, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 5<br></br>
		/// <b>Caption: </b> Otomatik Reçeteli mi?<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(5, "OTOREC")]
		public char AutoRecipe
		{
			// This is a single char. Its text form is read-only at ID 53 through
			// AutoRecipeAsString.
			get { return base.GetFieldCharValue(5); }
			set { base.SetFieldValue(5, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 6<br></br>
		/// <b>Caption: </b> Üretim Br-Ölçü Br<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(6, "XURET_OLCU_BR")]
		public byte XPriceScaleUnit
		{
			// This field is a byte, so only 0 to 255 fit. The next field, ManufactureScaleUnit, is
			// an int.
			get { return base.GetFieldByteValue(6); }
			set { base.SetFieldValue(6, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 7<br></br>
		/// <b>Caption: </b> Üretim Ölçü Br<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(7, "URET_OLCU_BR")]
		public int ManufactureScaleUnit
		{
			get { return base.GetFieldIntegerValue(7); }
			set { base.SetFieldValue(7, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 8<br></br>
		/// <b>Caption: </b> Ürünün Üretim Toplam Miktarı<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(8, "XFORMUL_TOPLAMI")]
		public double XFormulaTotal
		{
			// XFormulaTotal and FormulaTotal are separate doubles, and neither is computed from
			// the other here.
			get { return base.GetFieldDoubleValue(8); }
			set { base.SetFieldValue(8, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 9<br></br>
		/// <b>Caption: </b> Ürünün Toplam Miktarı<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(9, "FORMUL_TOPLAMI")]
		public double FormulaTotal
		{
			get { return base.GetFieldDoubleValue(9); }
			set { base.SetFieldValue(9, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 10<br></br>
		/// <b>Caption: </b> Malzeme Planlamasına Dahil mi?<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(10, "STOK_PLANLANACAK")]
		public char PlanItem
		{
			get { return base.GetFieldCharValue(10); }
			set { base.SetFieldValue(10, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 11<br></br>
		/// <b>Caption: </b> Tedarikçi Stok Kodu<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(11, "STOK_SATICI_KODU")]
		public string ItemSellerCode
		{
			get { return base.GetFieldStringValue(11); }
			set { base.SetFieldValue(11, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 12<br></br>
		/// <b>Caption: </b> Üretim Ana Depo<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(12, "DEPO_KODU")]
		public short DepotCode
		{
			// The depot code is a short, range -32768 to 32767. Report inputs in this module take
			// the warehouse code as a string instead.
			get { return base.GetFieldSmallIntValue(12); }
			set { base.SetFieldValue(12, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 13<br></br>
		/// <b>Caption: </b> Ürünün Seri Kodları Çıkış Bileşenlerine Atansın mı ?<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(13, "CIKIS_SERI")]
		public char CIKIS_SERI
		{
			// CIKIS_SERI, GIRIS_SERI and SERI_GIR_OT use their column names as property names, and
			// callers bind to these spellings.
			get { return base.GetFieldCharValue(13); }
			set { base.SetFieldValue(13, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 14<br></br>
		/// <b>Caption: </b> Ürünün Kendi Seri Kodu Olsun Üretilen Ürünlerin Çıkış Seri Kodları Bileşenlere Atansın mı?<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(14, "GIRIS_SERI")]
		public char GIRIS_SERI
		{
			get { return base.GetFieldCharValue(14); }
			set { base.SetFieldValue(14, value); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 15<br></br>
		/// <b>Caption: </b> Seri Kodları Ürünün Giriş Seri Kodlarına Atansın mı?<br></br>
		/// </summary>
		[Dorlevel.Database.DAL.NECODALProperty(15, "SERI_GIR_OT")]
		public char SERI_GIR_OT
		{
			get { return base.GetFieldCharValue(15); }
			set { base.SetFieldValue(15, value); }
		}

		#endregion // Public Read/Write Properties

		#region Public Read-Only Properties

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 50<br></br>
		/// <b>Caption: </b> <br></br>
		/// </summary>
		[Dorlevel.Database.DAL.RTMColumnExpression(50, "CLC_PRODUCT")]
		public string ProductAsString
		{
			// Expression columns use IDs from 50 up, apart from the stored fields 0 to 15. They
			// have no setter and are read through GetValue rather than the typed field getters. A
			// new stored field must not take one of these IDs.
			get { return GetValue<string>(50); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 51<br></br>
		/// <b>Caption: </b> <br></br>
		/// </summary>
		[Dorlevel.Database.DAL.RTMColumnExpression(51, "CLC_COMPONENT")]
		public string ComponentAsString
		{
			get { return GetValue<string>(51); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 52<br></br>
		/// <b>Caption: </b> <br></br>
		/// </summary>
		[Dorlevel.Database.DAL.RTMColumnExpression(52, "CLC_OLDCOMPONENT")]
		public string OldComponentAsString
		{
			get { return GetValue<string>(52); }
		}

		/// <summary>
		/// Dorlevel.RC_INFO Attributes:<br></br>
		/// <b>FieldID: </b> 53<br></br>
		/// <b>Caption: </b> <br></br>
		/// </summary>
		[Dorlevel.Database.DAL.RTMColumnExpression(53, "CLC_AUTORECIPE")]
		public string AutoRecipeAsString
		{
			get { return GetValue<string>(53); }
		}

		#endregion // Public Read-Only Properties
	}
	#endregion // class EsnStMasDAL
}
