/*
 * Maps the TBLESNYAPMAS configuration table onto an abstract DAL row class with the same
 * field-index binding, then builds two concrete layers on top of it. EsnYapMasDAL targets
 * ESNYAPMAS with no additions. EsnYapMasEkrDAL derives from it to target ESNYAPMASEKR and adds one
 * read-only item name at field 50. Table columns use indices 1 to 6 and 11 to 20, and entity and
 * audit fields use 1000 to 1011, as the standard-column interfaces require.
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
// TBLESNYAPMAS
[NECODALClass(PackageType.TEMELSET, 0, "TBLESNYAPMAS", "TBLESNYAPMAS", new Int32[]{1})]
[Serializable]
public abstract class TblEsnYapMasDAL : NECODALRoot, IEntityStdColumn, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
{
		// Yapilandirma Kodu
		//
		[NECODALProperty(1, "YAPKOD")]
		public string ConfigurationCode
		{
			// ConfigurationCode is field 1, the index named in the class attribute's array {1}.
			get { return GetFieldStringValue(1); }
			set { SetFieldValue(1, value); }
		}

		// Aciklama
		//
		[NECODALProperty(2, "YAPACIK")]
		public string Description
		{
			get { return GetFieldStringValue(2); }
			set { SetFieldValue(2, value); }
		}

		// Revizyon Kodu
		//
		[NECODALProperty(3, "REVIZYAPKOD")]
		public string RevisionConfigCode
		{
			// RevisionConfigCode is a separate string column, and nothing here links it to another
			// row's ConfigurationCode.
			get { return GetFieldStringValue(3); }
			set { SetFieldValue(3, value); }
		}

		// Yapilandirilan Stok
		//
		[NECODALProperty(4, "YPLNDRSTOKKOD")]
		public string ConfiguredItemCode
		{
			get { return GetFieldStringValue(4); }
			set { SetFieldValue(4, value); }
		}

		// Gecerlilik Baslangic
		//
		[NECODALProperty(5, "GECBASTAR")]
		public System.DateTime ValidStartDateTime
		{
			// The validity start and end are stored independently, so this class does not check
			// that the end falls after the start.
			get { return GetFieldDateValue(5); }
			set { SetFieldValue(5, value); }
		}

		// Gecerlilik Bitis
		//
		[NECODALProperty(6, "GECBITTAR")]
		public System.DateTime ValidEndDateTime
		{
			get { return GetFieldDateValue(6); }
			set { SetFieldValue(6, value); }
		}

		// Yedek Char 1
		//
		[NECODALProperty(11, "C_YEDEK1")]
		public string C_YEDEK1
		{
			get { return GetFieldStringValue(11); }
			set { SetFieldValue(11, value); }
		}

		// Yedek Char 2
		//
		[NECODALProperty(12, "C_YEDEK2")]
		public string C_YEDEK2
		{
			get { return GetFieldStringValue(12); }
			set { SetFieldValue(12, value); }
		}

		// Yedek Integer 1
		//
		[NECODALProperty(13, "I_YEDEK3")]
		public int I_YEDEK3
		{
			get { return GetFieldIntegerValue(13); }
			set { SetFieldValue(13, value); }
		}

		// Yedek Integer 2
		//
		[NECODALProperty(14, "I_YEDEK4")]
		public int I_YEDEK4
		{
			get { return GetFieldIntegerValue(14); }
			set { SetFieldValue(14, value); }
		}

		// Yedek Float 1
		//
		[NECODALProperty(15, "F_YEDEK5")]
		public double F_YEDEK5
		{
			get { return GetFieldDoubleValue(15); }
			set { SetFieldValue(15, value); }
		}

		// Yedek Float 2
		//
		[NECODALProperty(16, "F_YEDEK6")]
		public double F_YEDEK6
		{
			get { return GetFieldDoubleValue(16); }
			set { SetFieldValue(16, value); }
		}

		// Yedek Date 1
		//
		[NECODALProperty(17, "D_YEDEK7")]
		public System.DateTime D_YEDEK7
		{
			get { return GetFieldDateValue(17); }
			set { SetFieldValue(17, value); }
		}

		// Yedek Date 2
		//
		[NECODALProperty(18, "D_YEDEK8")]
		public System.DateTime D_YEDEK8
		{
			get { return GetFieldDateValue(18); }
			set { SetFieldValue(18, value); }
		}

		// Yedek Blob 1 (V_YEDEK10)
		//
		[NECODALProperty(19, "V_YEDEK10")]
		public string V_YEDEK10
		{
			// The V_YEDEK columns are read and written as strings through the same helpers as the
			// plain string fields.
			get { return GetFieldStringValue(19); }
			set { SetFieldValue(19, value); }
		}

		// Yedek Blob 2 (V_YEDEK11)
		//
		[NECODALProperty(20, "V_YEDEK11")]
		public string V_YEDEK11
		{
			get { return GetFieldStringValue(20); }
			set { SetFieldValue(20, value); }
		}

		[Entity]
		public int EntityId
		{
			// The entity and audit indices 1000 to 1011 here match those of TblStBirimDAL field
			// for field.
			get { return GetFieldIntegerValue(1011); }
			set { SetFieldValue(1011, value); }
		}

		[InsertDateTime]
		public DateTime InsertDateTime
		{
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
	//ESNYAPMAS
	//
	[NECODALClass(PackageType.TEMELSET, 0, "ESNYAPMAS", "ESNYAPMAS", new Int32[]{1})]
	public class EsnYapMasDAL : TblEsnYapMasDAL
	{
	}
	//ESNYAPMASEKR sp
	//
	[NECODALClass(PackageType.TEMELSET, 0, "ESNYAPMASEKR", "ESNYAPMASEKR", new Int32[]{1})]
	public class EsnYapMasEkrDAL : EsnYapMasDAL
	{
		// Stok Adi
		//
		[NECODALProperty(50, "CLC_STOK_ADI")]       
		public string ItemName
		{
			// ItemName has only a getter and reads field 50 with GetValue<string> instead of
			// GetFieldStringValue. With no setter, its value comes only from whatever loads column
			// CLC_STOK_ADI into that field. Index 50 lies outside the table's own indices 1 to 20,
			// so it does not overlap them.
			get { return GetValue<string>(50); }
		}
	}
}
