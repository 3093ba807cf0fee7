/*
 * Maps the TBLSTBIRIM table onto an abstract DAL row class and exposes StBirimDAL as the concrete
 * class for STBIRIM, with no added members. NECODALProperty binds each property to a numeric field
 * index and a column name, and its accessors read and write that same index through the typed
 * GetField...Value helpers and SetFieldValue on NECODALRoot. Table columns use indices 1 to 12 and
 * 17 to 26. Entity and insert/update audit columns use indices 1000 to 1011, matching the
 * standard-column interfaces the class implements.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using static Dorlevel.Database.DAL.DALIUStdColumn;
namespace Dorlevel.DAL.Core.Inventory
{
	// TBLSTBIRIM
	//
	[NECODALClass(PackageType.TEMELSET, 0, "TBLSTBIRIM", "TBLSTBIRIM", new Int32[]{6})]
	[RCDesc(0, "TBLSTBIRIM")]
	[Serializable]
    public abstract class TblStBirimDAL : NECODALRoot, IEntityStdColumn, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
	{
		// Stok Kodu
		//
		[NECODALProperty(1, "KOD")]
		public string ItemCode
		{
			// The index passed to GetFieldStringValue and SetFieldValue must equal the one in
			// NECODALProperty; if they drift apart, the property reads or writes a different
			// column than its attribute names.
			get { return GetFieldStringValue(1); }
			set { SetFieldValue(1, value); }
		}

		// Olcu Birimi
		//
		[NECODALProperty(2, "OLCUBIRIMI")]
		public string ScaleUnit
		{
			get { return GetFieldStringValue(2); }
			set { SetFieldValue(2, value); }
		}

		// Pay
		//
		[NECODALProperty(3, "PAY")]
		public double Numerator
		{
			// Numerator and Denimator are stored as two separate doubles; nothing in this class
			// divides one by the other or checks either for zero.
			get { return GetFieldDoubleValue(3); }
			set { SetFieldValue(3, value); }
		}

		// Payda
		//
		[NECODALProperty(4, "PAYDA")]
		public double Denimator
		{
			get { return GetFieldDoubleValue(4); }
			set { SetFieldValue(4, value); }
		}

		// Aciklama
		//
		[NECODALProperty(5, "ACIKLAMA")]
		public string Description
		{
			get { return GetFieldStringValue(5); }
			set { SetFieldValue(5, value); }
		}

		// Artan Sayi
		//
		[NECODALProperty(6, "INCKEYNO", true)]
		public Int32 IncKeyNo
		{
			// Field 6 is the only property whose NECODALProperty has the extra true flag, and it
			// is also the index listed in the class attribute's Int32 array {6}.
			get { return GetFieldIntegerValue(6); }
			set { SetFieldValue(6, value); }
		}

		// Tip
		//
		[NECODALProperty(7, "TIP")]
		public char Type
		{
			// Type is read as a single char through GetFieldCharValue, while the YEDEK9 and
			// YEDEK10 columns are exposed as strings.
			get { return GetFieldCharValue(7); }
			set { SetFieldValue(7, value); }
		}

		// Net Agirlik
		//
		[NECODALProperty(8, "NETAGIRLIK")]
		public double NetWeight
		{
			get { return GetFieldDoubleValue(8); }
			set { SetFieldValue(8, value); }
		}

		// Brut Agirlik
		//
		[NECODALProperty(9, "BRUTAGIRLIK")]
		public double GrossWeight
		{
			get { return GetFieldDoubleValue(9); }
			set { SetFieldValue(9, value); }
		}

		// En
		//
		[NECODALProperty(10, "EN")]
		public double Width
		{
			get { return GetFieldDoubleValue(10); }
			set { SetFieldValue(10, value); }
		}

		// Boy
		//
		[NECODALProperty(11, "BOY")]
		public double Length
		{
			get { return GetFieldDoubleValue(11); }
			set { SetFieldValue(11, value); }
		}

		// Yukseklik
		//
		[NECODALProperty(12, "YUKSEKLIK")]
		public double Heigth
		{
			get { return GetFieldDoubleValue(12); }
			set { SetFieldValue(12, value); }
		}

		// Yedek String 1
		//
		[NECODALProperty(17, "YEDEK1")]
		public string YEDEK1
		{
			// Indices jump from 12 to 17, leaving 13 to 16 unused in this class.
			get { return GetFieldStringValue(17); }
			set { SetFieldValue(17, value); }
		}

		// Yedek String 2
		//
		[NECODALProperty(18, "YEDEK2")]
		public string YEDEK2
		{
			get { return GetFieldStringValue(18); }
			set { SetFieldValue(18, value); }
		}

		// Yedek Integer 1
		//
		[NECODALProperty(19, "YEDEK3")]
		public Int32 YEDEK3
		{
			get { return GetFieldIntegerValue(19); }
			set { SetFieldValue(19, value); }
		}

		// Yedek Integer 2
		//
		[NECODALProperty(20, "YEDEK4")]
		public Int32 YEDEK4
		{
			get { return GetFieldIntegerValue(20); }
			set { SetFieldValue(20, value); }
		}

		// Yedek Float 1
		//
		[NECODALProperty(21, "YEDEK5")]
		public double YEDEK5
		{
			get { return GetFieldDoubleValue(21); }
			set { SetFieldValue(21, value); }
		}

		// Yedek Float 2
		//
		[NECODALProperty(22, "YEDEK6")]
		public double YEDEK6
		{
			get { return GetFieldDoubleValue(22); }
			set { SetFieldValue(22, value); }
		}

		// Yedek Date 1
		//
		[NECODALProperty(23, "YEDEK7")]
		public System.DateTime YEDEK7
		{
			get { return GetFieldDateValue(23); }
			set { SetFieldValue(23, value); }
		}

		// Yedek Date 2
		//
		[NECODALProperty(24, "YEDEK8")]
		public System.DateTime YEDEK8
		{
			get { return GetFieldDateValue(24); }
			set { SetFieldValue(24, value); }
		}

		// Yedek Char 1
		//
		[NECODALProperty(25, "YEDEK9")]
		public string YEDEK9
		{
			get { return GetFieldStringValue(25); }
			set { SetFieldValue(25, value); }
		}

		// Yedek Char 2
		//
		[NECODALProperty(26, "YEDEK10")]
		public string YEDEK10
		{
			get { return GetFieldStringValue(26); }
			set { SetFieldValue(26, value); }
		}

		[Entity]
		public int EntityId
		{
			// EntityId sits at field 1011, as it does in TblStokFiatKodDAL and TblEsnYapMasDAL,
			// well apart from the table's own column indices.
			get { return GetFieldIntegerValue(1011); }
			set { SetFieldValue(1011, value); }
		}

		[InsertDateTime]
		public DateTime InsertDateTime
		{
			// The four audit fields pair up as user then time: insert user at 1000, insert time at
			// 1001, update user at 1002 and update time at 1003.
			get { return GetFieldDateValue(1001); }
			set { SetFieldValue(1001, value); }
		}

		// Created By
		//
		[InsertUser]
		public string InsertOwner
		{
			get { return GetFieldStringValue(1000); }
			set { SetFieldValue(1000, value); }
		}

		// Updated Date & Time
		//
		[UpdateDateTime]
		public DateTime UpdateDateTime
		{
			get { return GetFieldDateValue(1003); }
			set { SetFieldValue(1003, value); }
		}

		// Updated By
		//
		[UpdateUser]
		public string UpdateOwner
		{
			get { return GetFieldStringValue(1002); }
			set { SetFieldValue(1002, value); }
		}

	}
// STBIRIM //Stok Birim Karti
[NECODALClass(PackageType.TEMELSET, 0, "STBIRIM", "STBIRIM", new Int32[]{6})]
[RCDesc(0, "STBIRIM")]
[Serializable]
public class StBirimDAL : TblStBirimDAL
	{ }

}
