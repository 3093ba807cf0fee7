/*
 * Maps each TBLPROJE column to a typed property whose getter and setter read and write the same
 * numbered slot, so the number in each attribute is what ties a property to its column. The TUR
 * column has two faces over one slot: a raw char and an enum converted through DBProjectType.
 * EntityId sits apart at the high slot 1011.
 */
using System;
using Dorlevel.Packages;									//PackageType		
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.DAL.Common;								//DBEnum
using Dorlevel.Core;										//-RCDesc

namespace Dorlevel.DAL.Core.Accounting
{
	/// <summary>
	/// This class handles the structure of table TBLPROJE.
	/// It implements DAL Module Standart Entity Column IEntityStdColumn,
	/// DAL Module Broadcasting Interface IDALSystemFields 
	/// </summary>
	//Table = TBLPROJE
	[Serializable]
	[RCDesc(0, "TBLPROJE")]
	[NECODALClass(PackageType.TEMELSET, 0, "TBLPROJE", "TBLPROJE", 1)]
	public class TBLProjeDAL : NECODALRoot, IEntityStdColumn
	{
		/// <summary>
		/// Slot 1 matches the trailing 1 passed to NECODALClass on this class and on ProjeDAL.
		/// </summary>
		[NECODALStrProperty(1,  "PROJE_KODU", 15)]				
		public	string		ProjectCode			{ get { return GetFieldStringValue(1); } set { SetFieldValue(1, value); } }
		/// <summary>
		/// Raw storage for TUR; Type below reads and writes this same slot 2, so setting either one
		/// changes the other.
		/// </summary>
		[NECODALProperty(2,  "TUR")]								
		public	char		InternalType		{ get { return GetValue<char>(2); } set { SetFieldValue<char>(2, value); } }
        /// <summary>
        /// Get wraps the stored char in DBProjectType and returns EnumValue; set converts the enum
        /// back through ObjectValue and stores it via InternalType. Index 22 only names this
        /// expression column; no getter reads slot 22.
        /// </summary>
        [EnumColExpression(22, "Type", "TUR", typeof(DBProjectType))]
        public ProjectType Type { get { return new DBProjectType(InternalType).EnumValue; } set { InternalType = new DBProjectType(value).ObjectValue; } }
        [NECODALStrProperty(3,  "PROJE_ACIKLAMA", 50)]				
		public	string		ProjectDescription	{ get { return GetFieldStringValue(3); } set { SetFieldValue(3, value); } }
		[NECODALStrProperty(4,  "RAPOR_KOD1", 8)]					
		public	string		ReportCode_1		{ get { return GetFieldStringValue(4); } set { SetFieldValue(4, value); } }
		[NECODALStrProperty(5,  "RAPOR_KOD2", 8)]					
		public	string		ReportCode_2		{ get { return GetFieldStringValue(5); } set { SetFieldValue(5, value); } }
		[NECODALStrProperty(6,  "REF_KOD", 15)]					
		public	string		ReferenceCode		{ get { return GetFieldStringValue(6); } set { SetFieldValue(6, value); } }
		[NECODALStrProperty(7,  "SORUMLU", 50)]						
		public	string		Responsible			{ get { return GetFieldStringValue(7); } set { SetFieldValue(7, value); } }
		[NECODALStrProperty(8,  "DURUM", 50)]						
		public	string		Status				{ get { return GetFieldStringValue(8); } set { SetFieldValue(8, value); } }
		/// <summary>
		/// AKTIF is held as a 16-bit integer, not a bool.
		/// </summary>
		[NECODALProperty(9,  "AKTIF")]								
		public	Int16		IsActive			{ get { return GetFieldSmallIntValue(9); } set { SetFieldValue(9, value); } }
		[NECODALProperty(10,  "BASTAR")]								
		public	DateTime		StartingDate		{ get { return GetFieldDateValue(10); } set { SetFieldValue(10, value); } }
		[NECODALProperty(11,  "BITTAR")]								
		public	DateTime		ToDate				{ get { return GetFieldDateValue(11); } set { SetFieldValue(11, value); } }
		/// <summary>
		/// Slots 12 to 21 are spare columns, two per type: string, Int32, Double, DateTime, then
		/// string again.
		/// </summary>
		[NECODALProperty(12,  "CYEDEK1")]							
		public	string		CExtra_1			{ get { return GetFieldStringValue(12); } set { SetFieldValue(12, value); } }
		[NECODALProperty(13,  "CYEDEK2")]							
		public	string		CExtra_2			{ get { return GetFieldStringValue(13); } set { SetFieldValue(13, value); } }
		[NECODALProperty(14,  "IYEDEK1")]							
		public	Int32		IExtra_1			{ get { return GetFieldIntegerValue(14); } set { SetFieldValue(14, value); } }
		[NECODALProperty(15,  "IYEDEK2")]							
		public	Int32		IExtra_2			{ get { return GetFieldIntegerValue(15); } set { SetFieldValue(15, value); } }
		[NECODALProperty(16,  "FYEDEK1")]							
		public	Double		FExtra_1			{ get { return GetFieldDoubleValue(16); } set { SetFieldValue(16, value); } }
		[NECODALProperty(17,  "FYEDEK2")]							
		public	Double		FExtra_2			{ get { return GetFieldDoubleValue(17); } set { SetFieldValue(17, value); } }
		[NECODALProperty(18,  "DYEDEK1")]							
		public	DateTime		DExtra_1			{ get { return GetFieldDateValue(18); } set { SetFieldValue(18, value); } }
		[NECODALProperty(19,  "DYEDEK2")]							
		public	DateTime		DExtra_2			{ get { return GetFieldDateValue(19); } set { SetFieldValue(19, value); } }
		[NECODALProperty(20,  "STRYEDEK1")]							
		public	string		StrExtra_1			{ get { return GetFieldStringValue(20); } set { SetFieldValue(20, value); } }
		[NECODALProperty(21,  "STRYEDEK2")]							
		public	string		StrExtra_2			{ get { return GetFieldStringValue(21); } set { SetFieldValue(21, value); } }

		#region ENTITY
		/// <summary>
		/// Uses the fixed slot 1011 rather than the next table number; TblButceMasDAL also puts its
		/// EntityId at 1011.
		/// </summary>
		[Entity] 
		public Int32 EntityId { get { return GetFieldIntegerValue(1011); } set { SetFieldValue(1011, value); } }
		#endregion
	}
}
