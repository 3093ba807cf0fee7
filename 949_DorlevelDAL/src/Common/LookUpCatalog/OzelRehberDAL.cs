/*
 * Maps one OZELREHBER record to typed properties, each reading or writing a numbered field slot of
 * NECODALRoot through GetField…Value and SetFieldValue. The attribute on each property pairs that
 * slot number with a column name and, for strings, a maximum length. PermissionType holds no value
 * of its own; it converts the byte kept by PermissionTypeAsByte through DBPermissionType.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Common.LookUpCatalog;
using Dorlevel.DAL.Core.B2B;

namespace Dorlevel.DAL.Common.LookUpCatalog
{
	/// <summary>
	///  Özel Rehber Tablosu
	/// <para>ŞİRKET.db / OzelRehber</para>
	/// </summary>
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "OZELREHBER", "OZELREHBEREKR", 9, 10, 11)]
	[RCDesc(0, "OZELREHBEREKR") ]
	public class OzelRehberDAL : NECODALRoot
	{
		/// <summary>
		/// Stored fields use slots 0 to 11. A new column needs an unused slot, because two
		/// properties given the same number read and write the same value.
		/// </summary>
		[NECODALStrProperty(0, "KISITLAMA", 500)]
		public string Filtering
		{
			get { return GetFieldStringValue(0);} 
			set { SetFieldValue(0, value); }
		}

		[NECODALStrProperty(1, "BASLIK", 50)]
		public string Header
		{
			get { return GetFieldStringValue(1);} 
			set { SetFieldValue(1, value); }
		}

		[NECODALStrProperty(2, "TABLOADI", 30)]
		public string TableName
		{
			get { return GetFieldStringValue(2);} 
			set { SetFieldValue(2, value); }
		}

		[NECODALStrProperty(3, "SIRALAMA", 50)]
		public string Ordering
		{
			get { return GetFieldStringValue(3);} 
			set { SetFieldValue(3, value); }
		}

		[NECODALStrProperty(4, "HAKSQL", 8000)]
		public string PermissionSQL
		{
			get { return GetFieldStringValue(4);} 
			set { SetFieldValue(4, value); }
		}

		[NECODALProperty(5, "HAKTIP")]
		public Byte PermissionTypeAsByte
		{
			get { return GetFieldByteValue(5);} 
			set { SetFieldValue(5, value); }
		}

		/// <summary>
		/// Number 12 comes right after the stored slots 0 to 11. On read, slot 5's byte is wrapped
		/// in DBPermissionType and EnumValue is returned; on write, the enum goes back through
		/// ObjectValue into slot 5.
		/// </summary>
		[EnumColExpression(12, "PermissionType", "HAKTIP", typeof(DBPermissionType))]
		public EnetUserType PermissionType
		{
			get { return new DBPermissionType(PermissionTypeAsByte).EnumValue; }
			set { PermissionTypeAsByte = new DBPermissionType(value).ObjectValue; }
		}

		[NECODALStrProperty(6, "SUTUNBASLIGI", 50)]
		public string ColumnHeader
		{
			get { return GetFieldStringValue(6);} 
			set { SetFieldValue(6, value); }
		}

		[NECODALStrProperty(7, "SAHAADI", 50)]
		public string FieldName
		{
			get { return GetFieldStringValue(7);} 
			set { SetFieldValue(7, value); }
		}

		[NECODALProperty(8, "ARAMADAKULLAN")]
		public Byte UseInSearch
		{
			get { return GetFieldByteValue(8);} 
			set { SetFieldValue(8, value); }
		}

		/// <summary>
		/// Key, Id and ColumnNo take slots 9, 10 and 11, the same three numbers that close the
		/// NECODALClass attribute on the class.
		/// </summary>
		[NECODALProperty(9, "TUS")]
		public Byte Key
		{
			get { return GetFieldByteValue(9);} 
			set { SetFieldValue(9, value); }
		}

		[NECODALProperty(10, "SIRA")]
		public Byte Id
		{
			get { return GetFieldByteValue(10);} 
			set { SetFieldValue(10, value); }
		}

		[NECODALProperty(11, "REHNO")]
		public Byte ColumnNo
		{
			get { return GetFieldByteValue(11);} 
			set { SetFieldValue(11, value); }
		}
	}
}
