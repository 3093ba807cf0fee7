/*
 * Maps rows of TBLBELGESABLON, and of the BELGESABLON source, onto typed properties. Each property
 * reads or writes one column slot of the underlying record through the NECODALRoot field
 * accessors, keyed by the DRCv2 column index. The abstract base holds the columns both mappings
 * share, including the standard insert and update audit columns. TblBelgeSablonDAL adds the binary
 * template payload, its version string and an enum view of the package byte. UIBelgeSablonDAL adds
 * a computed image-button column, and BelgeSablonDAL reuses the full table mapping under the
 * BELGESABLON name.
 */
namespace Dorlevel.DAL.Core.Common
{
	using System;
    using System.Data.Common;
	using Dorlevel.Database;
	using Dorlevel.Database.DAL;
	using static Dorlevel.Database.DAL.DALIUStdColumn;
	using Dorlevel.DAL.Common;
	using Dorlevel.Packages;
	using Dorlevel.Core.UI;
	using Dorlevel.Core;
    using static TSCommonDALFields;

	/// <summary>
	/// The attributes bind the class to TBLBELGESABLON with SABLON_ID as key and name the sequence
	/// for that table. It maps no SABLON_DATA column, so a subclass deriving straight from it, such
	/// as UIBelgeSablonDAL, has no payload property.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "TBLBELGESABLON", "TBLBELGESABLON",(int)DRCv2.TBLBELGESABLON.SABLON_ID)]
	[RCDesc(0, "TBLBELGESABLON")]
	[TableSequenceName("TBLBELGESABLON_SEQ")]
	[Serializable]
	public abstract class TblBelgeSablonBaseDAL: NECODALRoot, IEntityStdColumn, IInsertUpdateStdColumn
	{
		/// <summary>
		/// RecId marks SABLON_ID as the record identifier; the same DRCv2 index is the key argument
		/// of NECODALClass above.
		/// </summary>
		[Dorlevel.DAL.Common.CommonDALFields.RecId("SABLON_ID")]
		public int TemplateId
		{
			get
			{
				return GetFieldIntegerValue((int)DRCv2.TBLBELGESABLON.SABLON_ID);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.SABLON_ID, value);
			}
		}

		/// <summary>
		/// The third argument is the size passed to NECODALStrProperty: 15 here, 100 for SABLON_ADI
		/// and 50 for the two S_YEDEK columns; the C_YEDEK strings below use the plain property
		/// attribute and carry no size.
		/// </summary>
		[NECODALStrProperty((int)DRCv2.TBLBELGESABLON.SABLON_KODU, "SABLON_KODU", 15)]
		public string TemplateCode
		{
			get
			{
				return GetFieldStringValue((int)DRCv2.TBLBELGESABLON.SABLON_KODU);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.SABLON_KODU, value);
			}
		}

		[NECODALStrProperty((int)DRCv2.TBLBELGESABLON.SABLON_ADI, "SABLON_ADI", 100)]
		public string TemplateName
		{
			get
			{
				return GetFieldStringValue((int)DRCv2.TBLBELGESABLON.SABLON_ADI);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.SABLON_ADI, value);
			}
		}

		/// <summary>
		/// Raw byte stored in PAKET_NO. TblBelgeSablonDAL.PackageType converts it to and from the
		/// PackageType enum through DBBytePackageType, so both properties read and write the same
		/// stored value.
		/// </summary>
		[NECODALProperty((int)DRCv2.TBLBELGESABLON.PAKET_NO, "PAKET_NO")]
		public byte InternalPackageType
		{
			get
			{
				return GetFieldByteValue((int)DRCv2.TBLBELGESABLON.PAKET_NO);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.PAKET_NO, value);
			}
		}

		[NECODALProperty((int)DRCv2.TBLBELGESABLON.MODUL_NO, "MODUL_NO")]
		public int ModuleNo
		{
			get
			{
				return GetFieldIntegerValue((int)DRCv2.TBLBELGESABLON.MODUL_NO);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.MODUL_NO, value);
			}
		}

		[NECODALProperty((int)DRCv2.TBLBELGESABLON.PROGRAM_NO, "PROGRAM_NO")]
		public int ProgramNo
		{
			get
			{
				return GetFieldIntegerValue((int)DRCv2.TBLBELGESABLON.PROGRAM_NO);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.PROGRAM_NO, value);
			}
		}

		/// <summary>
		/// The C_, I_, F_, D_ and S_YEDEK pairs are spare columns, one pair per type: string, int,
		/// double, DateTime and sized string. Each uses the getter matching its type.
		/// </summary>
		[NECODALPropertyAttribute((int)DRCv2.TBLBELGESABLON.C_YEDEK1, "C_YEDEK1")]
		public string ReservedChar1
		{
			get
			{
				return GetFieldStringValue((int)DRCv2.TBLBELGESABLON.C_YEDEK1);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.C_YEDEK1, value);
			}
		}

		[NECODALPropertyAttribute((int)DRCv2.TBLBELGESABLON.C_YEDEK2, "C_YEDEK2")]
		public string ReservedChar2
		{
			get
			{
				return GetFieldStringValue((int)DRCv2.TBLBELGESABLON.C_YEDEK2);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.C_YEDEK2, value);
			}
		}

		[NECODALPropertyAttribute((int)DRCv2.TBLBELGESABLON.I_YEDEK1, "I_YEDEK1")]
		public int ReservedInt1
		{
			get
			{
				return GetFieldIntegerValue((int)DRCv2.TBLBELGESABLON.I_YEDEK1);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.I_YEDEK1, value);
			}
		}

		[NECODALPropertyAttribute((int)DRCv2.TBLBELGESABLON.I_YEDEK2, "I_YEDEK2")]
		public int ReservedInt2
		{
			get
			{
				return GetFieldIntegerValue((int)DRCv2.TBLBELGESABLON.I_YEDEK2);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.I_YEDEK2, value);
			}
		}

		[NECODALPropertyAttribute((int)DRCv2.TBLBELGESABLON.F_YEDEK1, "F_YEDEK1")]
		public double ReservedFloat1
		{
			get
			{
				return GetFieldDoubleValue((int)DRCv2.TBLBELGESABLON.F_YEDEK1);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.F_YEDEK1, value);
			}
		}

		[NECODALPropertyAttribute((int)DRCv2.TBLBELGESABLON.F_YEDEK2, "F_YEDEK2")]
		public double ReservedFloat2
		{
			get
			{
				return GetFieldDoubleValue((int)DRCv2.TBLBELGESABLON.F_YEDEK2);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.F_YEDEK2, value);
			}
		}

		[NECODALPropertyAttribute((int)DRCv2.TBLBELGESABLON.D_YEDEK1, "D_YEDEK1")]
		public DateTime ReservedDateTime1
		{
			get
			{
				return GetFieldDateValue((int)DRCv2.TBLBELGESABLON.D_YEDEK1);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.D_YEDEK1, value);
			}
		}

		[NECODALPropertyAttribute((int)DRCv2.TBLBELGESABLON.D_YEDEK2, "D_YEDEK2")]
		public DateTime ReservedDateTime2
		{
			get
			{
				return GetFieldDateValue((int)DRCv2.TBLBELGESABLON.D_YEDEK2);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.D_YEDEK2, value);
			}
		}

		[NECODALStrProperty((int)DRCv2.TBLBELGESABLON.S_YEDEK1, "S_YEDEK1", 50)]
		public string ReservedString1
		{
			get
			{
				return GetFieldStringValue((int)DRCv2.TBLBELGESABLON.S_YEDEK1);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.S_YEDEK1, value);
			}
		}

		[NECODALStrProperty((int)DRCv2.TBLBELGESABLON.S_YEDEK2, "S_YEDEK2", 50)]
		public string ReservedString2
		{
			get
			{
				return GetFieldStringValue((int)DRCv2.TBLBELGESABLON.S_YEDEK2);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.S_YEDEK2, value);
			}
		}

		/// <summary>
		/// EntityId maps LOGICALREF, not SABLON_ID. The Entity attribute ties it to
		/// IEntityStdColumn, and the four audit properties below carry the insert and update
		/// markers that go with IInsertUpdateStdColumn.
		/// </summary>
		[Entity]
		public int EntityId
		{
			get
			{
				return GetFieldIntegerValue((int)DRCv2.TBLBELGESABLON.LOGICALREF);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.LOGICALREF, value);
			}
		}

		[InsertDateTime]
		public DateTime InsertDateTime
		{
			get
			{
				return GetFieldDateValue((int)DRCv2.TBLBELGESABLON.INSERTDATETIME);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.INSERTDATETIME, value);
			}
		}

		[InsertUser]
		public string InsertOwner
		{
			get
			{
				return GetFieldStringValue((int)DRCv2.TBLBELGESABLON.INSERTOWNER);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.INSERTOWNER, value);
			}
		}

		[UpdateDateTime]
		public DateTime UpdateDateTime
		{
			get
			{
				return GetFieldDateValue((int)DRCv2.TBLBELGESABLON.UPDATEDATETIME);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.UPDATEDATETIME, value);
			}
		}

		[UpdateUser]
		public string UpdateOwner
		{
			get
			{
				return GetFieldStringValue((int)DRCv2.TBLBELGESABLON.UPDATEOWNER);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.UPDATEOWNER, value);
			}
		}
	}

	/// <summary>
	/// Concrete mapping of the full table row; on top of the base columns it adds the payload, its
	/// version and the enum form of PAKET_NO.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "TBLBELGESABLON", "TBLBELGESABLON",(int)DRCv2.TBLBELGESABLON.SABLON_ID)]
	[RCDesc(0, "TBLBELGESABLON")]
	[Serializable]
    public class TblBelgeSablonDAL : TblBelgeSablonBaseDAL
    {
		/// <summary>
		/// GetFieldImageValue returns SABLON_DATA as a byte array, and SetFieldValue stores the
		/// array given. SABLON_DATA_VERSIYON below is kept as a separate string column next to it.
		/// </summary>
		[NECODALPropertyAttribute((int)DRCv2.TBLBELGESABLON.SABLON_DATA, "SABLON_DATA")]
		public byte[] TemplateData
		{
			get
			{
				return GetFieldImageValue((int)DRCv2.TBLBELGESABLON.SABLON_DATA);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.SABLON_DATA, value);
			}
		}

		[NECODALPropertyAttribute((int)DRCv2.TBLBELGESABLON.SABLON_DATA_VERSIYON, "SABLON_DATA_VERSIYON")]
		public string TemplateDataVersion
		{
			get
			{
				return GetFieldStringValue((int)DRCv2.TBLBELGESABLON.SABLON_DATA_VERSIYON);
			}
			set
			{
				SetFieldValue((int)DRCv2.TBLBELGESABLON.SABLON_DATA_VERSIYON, value);
			}
		}

		/// <summary>
		/// No storage of its own: EnumColExpression declares a PackageType column derived from
		/// PAKET_NO through DBBytePackageType. Setting, for example, PackageType.TEMELSET writes
		/// the converted byte into InternalPackageType, and reading converts that byte back.
		/// </summary>
		[EnumColExpression((int)DRCv2.TBLBELGESABLON.PACKAGETYPE, "PackageType", "PAKET_NO", typeof(DBBytePackageType))]
		public PackageType PackageType
		{
			get
			{
				return new DBBytePackageType(InternalPackageType).EnumValue;
			}
			set
			{
				InternalPackageType = new DBBytePackageType(value).ObjectValue;
			}
		}
    }

	/// <summary>
	/// DAL class for BELGESABLON
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "BELGESABLON", "BELGESABLON", (int)DRCv2.BELGESABLON.SABLON_ID)]
	[RCDesc(0, "BELGESABLON")]
	[Serializable]
	public class UIBelgeSablonDAL : TblBelgeSablonBaseDAL
	{
		/// <summary>
		/// Declares a computed image-button column whose argument expression joins SABLON_ID,
		/// PAKET_NO, MODUL_NO and PROGRAM_NO with semicolons, giving 12;1;3;40 for a row holding
		/// 12, 1, 3 and 40. The getter always returns an empty string, so the property itself
		/// carries no data.
		/// </summary>
		[ImgButtonExpression((int)DRCv2.BELGESABLON.SELECTTEMPLATE, "'NImages/go.png'", "'SELECTTEMPLATE'", "SABLON_ID+';'+PAKET_NO+';'+MODUL_NO+';'+PROGRAM_NO")]
		public string SelectTemplate
		{
			get { return string.Empty; }
		}
	}

	/// <summary>
	/// DAL class for table BELGESABLON
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "BELGESABLON", "BELGESABLON", (int)DRCv2.BELGESABLON.SABLON_ID)]
	[RCDesc(0, "BELGESABLON")]
	[Serializable]
	public class BelgeSablonDAL : TblBelgeSablonDAL
	{
	}
}
