/*
 * Extends the budget component master row with blob columns for quantity and price data, each
 * paired with a version string, plus a parent id, spare columns, a component type enum and
 * insert/update audit fields. Every property reads and writes a numbered field slot through the
 * base row's typed Get and Set helpers, so the number in each attribute matches the one used in
 * its accessors. Blob values come back through GetFieldImageValue as byte arrays, while dates,
 * integers, doubles and strings each use their own typed getter.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Budget
{
	/// <summary>
	/// The class attribute binds table TBLBUTCEBILESENMAS with 1020 in its number array; the two
	/// subclasses that follow repeat 1020 under their own names.
	/// </summary>
	[Serializable]
	[RCDesc(0, "TBLBUTCEBILESENMAS")]
	[NECODALClass(PackageType.TEMELSET, 0, "TBLBUTCEBILESENMAS", "TBLBUTCEBILESENMAS", new int[]
	{
		1020
	})]
	public class TblButceBilesenMasDAL : TblButceBilesenMasBaseDAL, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, Dorlevel.Database.DAL.IDALSystemFields
	{
		// Slots 10 to 21 hold blobs for the G, P and F column groups, which the property names
		// call actual, plan and forecast; each blob has its version string in the very next slot.
		[NECODALProperty(10, "G_MIKTAR_BILGI")]
		public byte[] ActualQuantityInfo
		{
			get
			{
				return base.GetFieldImageValue(10);
			}
			set
			{
				base.SetFieldValue(10, value);
			}
		}

		// Every version string passes 15 as its size to the string column attribute.
		[NECODALStrProperty(11, "G_MIKTAR_BILGI_VERSIYON", 15)]
		public string ActualQuantityInfoVersion
		{
			get
			{
				return base.GetFieldStringValue(11);
			}
			set
			{
				base.SetFieldValue(11, value);
			}
		}

		[NECODALProperty(12, "P_MIKTAR_BILGI")]
		public byte[] PlanQuantityInfo
		{
			get
			{
				return base.GetFieldImageValue(12);
			}
			set
			{
				base.SetFieldValue(12, value);
			}
		}

		[NECODALStrProperty(13, "P_MIKTAR_BILGI_VERSIYON", 15)]
		public string PlanQuantityInfoVersion
		{
			get
			{
				return base.GetFieldStringValue(13);
			}
			set
			{
				base.SetFieldValue(13, value);
			}
		}

		[NECODALProperty(14, "F_MIKTAR_BILGI")]
		public byte[] ForecastQuantityInfo
		{
			get
			{
				return base.GetFieldImageValue(14);
			}
			set
			{
				base.SetFieldValue(14, value);
			}
		}

		[NECODALStrProperty(15, "F_MIKTAR_BILGI_VERSIYON", 15)]
		public string ForecastQuantityInfoVersion
		{
			get
			{
				return base.GetFieldStringValue(15);
			}
			set
			{
				base.SetFieldValue(15, value);
			}
		}

		[NECODALProperty(16, "G_TUTAR_FIYAT_BILGI")]
		public byte[] ActualAmountPriceInfo
		{
			get
			{
				return base.GetFieldImageValue(16);
			}
			set
			{
				base.SetFieldValue(16, value);
			}
		}

		[NECODALStrProperty(17, "G_TUTAR_FIYAT_BILGI_VERSIYON", 15)]
		public string ActualAmountPriceInfoVersion
		{
			get
			{
				return base.GetFieldStringValue(17);
			}
			set
			{
				base.SetFieldValue(17, value);
			}
		}

		[NECODALProperty(18, "P_TUTAR_FIYAT_BILGI")]
		public byte[] PlanAmountPriceInfo
		{
			get
			{
				return base.GetFieldImageValue(18);
			}
			set
			{
				base.SetFieldValue(18, value);
			}
		}

		[NECODALStrProperty(19, "P_TUTAR_FIYAT_BILGI_VERSIYON", 15)]
		public string PlanAmountPriceInfoVersion
		{
			get
			{
				return base.GetFieldStringValue(19);
			}
			set
			{
				base.SetFieldValue(19, value);
			}
		}

		[NECODALProperty(20, "F_TUTAR_FIYAT_BILGI")]
		public byte[] ForecastAmountPriceInfo
		{
			get
			{
				return base.GetFieldImageValue(20);
			}
			set
			{
				base.SetFieldValue(20, value);
			}
		}

		[NECODALStrProperty(21, "F_TUTAR_FIYAT_BILGI_VERSIYON", 15)]
		public string ForecastAmountPriceInfoVersion
		{
			get
			{
				return base.GetFieldStringValue(21);
			}
			set
			{
				base.SetFieldValue(21, value);
			}
		}

		// The FX and firm FX blob/version pairs keep the same pairing from slot 27 to 34.
		[NECODALProperty(27, "G_DTUTAR_FIYAT_BILGI")]
		public byte[] ActualFXAmountPriceInfo
		{
			get
			{
				return base.GetFieldImageValue(27);
			}
			set
			{
				base.SetFieldValue(27, value);
			}
		}

		[NECODALStrProperty(28, "G_DTUTAR_FIYAT_BILGI_VERSIYON", 15)]
		public string ActualFXAmountPriceInfoVersion
		{
			get
			{
				return base.GetFieldStringValue(28);
			}
			set
			{
				base.SetFieldValue(28, value);
			}
		}

		[NECODALProperty(29, "G_FIRMDTUTFIYAT_BILGI")]
		public byte[] ActualFirmFXAmountPriceInfo
		{
			get
			{
				return base.GetFieldImageValue(29);
			}
			set
			{
				base.SetFieldValue(29, value);
			}
		}

		[NECODALStrProperty(30, "G_FIRMDTUTFIYAT_BILGI_VERSIYON", 15)]
		public string ActualFirmFXAmountPriceInfoVersion
		{
			get
			{
				return base.GetFieldStringValue(30);
			}
			set
			{
				base.SetFieldValue(30, value);
			}
		}

		[NECODALProperty(31, "F_DTUTAR_FIYAT_BILGI")]
		public byte[] ForecastFXAmountPriceInfo
		{
			get
			{
				return base.GetFieldImageValue(31);
			}
			set
			{
				base.SetFieldValue(31, value);
			}
		}

		[NECODALStrProperty(32, "F_DTUTAR_FIYAT_BILGI_VERSIYON", 15)]
		public string ForecastFXAmountPriceInfoVersion
		{
			get
			{
				return base.GetFieldStringValue(32);
			}
			set
			{
				base.SetFieldValue(32, value);
			}
		}

		[NECODALProperty(33, "F_FIRMDTUTFIYAT_BILGI")]
		public byte[] ForecastFirmFXAmountPriceInfo
		{
			get
			{
				return base.GetFieldImageValue(33);
			}
			set
			{
				base.SetFieldValue(33, value);
			}
		}

		[NECODALStrProperty(34, "F_FIRMDTUTFIYAT_BILGI_VERSIYON", 15)]
		public string ForecastFirmFXAmountPriceInfoVersion
		{
			get
			{
				return base.GetFieldStringValue(34);
			}
			set
			{
				base.SetFieldValue(34, value);
			}
		}

		// Id of the parent component; UIButceBilesenMasDAL shows that parent's name and code
		// beside it.
		[NECODALProperty(35, "UST_BILESEN_ID")]
		public int ParentComponentId
		{
			get
			{
				return base.GetFieldIntegerValue(35);
			}
			set
			{
				base.SetFieldValue(35, value);
			}
		}

		[NECODALProperty(36, "C_YEDEK1")]
		public string ReservedChar1
		{
			get
			{
				return base.GetFieldStringValue(36);
			}
			set
			{
				base.SetFieldValue(36, value);
			}
		}

		[NECODALProperty(37, "C_YEDEK2")]
		public string ReservedChar2
		{
			get
			{
				return base.GetFieldStringValue(37);
			}
			set
			{
				base.SetFieldValue(37, value);
			}
		}

		[NECODALProperty(38, "I_YEDEK1")]
		public int ReservedInt1
		{
			get
			{
				return base.GetFieldIntegerValue(38);
			}
			set
			{
				base.SetFieldValue(38, value);
			}
		}

		[NECODALProperty(39, "I_YEDEK2")]
		public int ReservedInt2
		{
			get
			{
				return base.GetFieldIntegerValue(39);
			}
			set
			{
				base.SetFieldValue(39, value);
			}
		}

		[NECODALProperty(41, "F_YEDEK1")]
		public double ReservedFloat1
		{
			get
			{
				return base.GetFieldDoubleValue(41);
			}
			set
			{
				base.SetFieldValue(41, value);
			}
		}

		[NECODALProperty(42, "F_YEDEK2")]
		public double ReservedFloat2
		{
			get
			{
				return base.GetFieldDoubleValue(42);
			}
			set
			{
				base.SetFieldValue(42, value);
			}
		}

		[NECODALProperty(43, "D_YEDEK1")]
		public DateTime ReservedDateTime1
		{
			get
			{
				return base.GetFieldDateValue(43);
			}
			set
			{
				base.SetFieldValue(43, value);
			}
		}

		[NECODALProperty(44, "D_YEDEK2")]
		public DateTime ReservedDateTime2
		{
			get
			{
				return base.GetFieldDateValue(44);
			}
			set
			{
				base.SetFieldValue(44, value);
			}
		}

		[NECODALStrProperty(45, "S_YEDEK1", 50)]
		public string ReservedString1
		{
			get
			{
				return base.GetFieldStringValue(45);
			}
			set
			{
				base.SetFieldValue(45, value);
			}
		}

		[NECODALStrProperty(46, "S_YEDEK2", 50)]
		public string ReservedString2
		{
			get
			{
				return base.GetFieldStringValue(46);
			}
			set
			{
				base.SetFieldValue(46, value);
			}
		}

		// Its accessors never touch slot 47: the getter wraps the inherited InternalComponentType
		// byte in DBComponentType and returns EnumValue, and the setter writes ObjectValue back to
		// that byte, so the enum and the byte share one stored value.
		[EnumColExpression(47, "ComponentType", "BILESEN_TIPI", typeof(DBComponentType))]
		public ComponentType ComponentType
		{
			get
			{
				return new DBComponentType(this.InternalComponentType).EnumValue;
			}
			set
			{
				this.InternalComponentType = new DBComponentType(value).ObjectValue;
			}
		}

		// Audit properties sit in slots 1000 to 1003, above all column slots, and are marked by
		// insert/update attributes instead of NECODALProperty: user at the even slot, date at the
		// next one.
		[InsertDateTime]
		public DateTime InsertDateTime
		{
			get
			{
				return base.GetFieldDateValue(1001);
			}
			set
			{
				base.SetFieldValue(1001, value);
			}
		}

		[InsertUser]
		public string InsertOwner
		{
			get
			{
				return base.GetFieldStringValue(1000);
			}
			set
			{
				base.SetFieldValue(1000, value);
			}
		}

		[UpdateDateTime]
		public DateTime UpdateDateTime
		{
			get
			{
				return base.GetFieldDateValue(1003);
			}
			set
			{
				base.SetFieldValue(1003, value);
			}
		}

		[UpdateUser]
		public string UpdateOwner
		{
			get
			{
				return base.GetFieldStringValue(1002);
			}
			set
			{
				base.SetFieldValue(1002, value);
			}
		}
	}
}
