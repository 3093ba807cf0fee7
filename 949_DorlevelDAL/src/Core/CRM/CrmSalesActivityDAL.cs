/*
 * Maps one sales activity row of TBLCRMSATAKT onto typed properties. Each property is tied to a
 * column by a NECODALProperty slot index (0–10), and it reads or writes that index through the
 * base GetField…/SetFieldValue calls. The made-to type, status, privacy and permission columns are
 * stored as single chars in protected properties. Public wrappers cast them to and from enums or
 * bool, so both views share one slot.
 */
namespace Dorlevel.DAL.Core.CRM
{
	using Dorlevel.DAL.Common;
	using Dorlevel.Database.DAL;
	using Dorlevel.Packages;
	using System;

	#region Class CrmSalesActivityDAL

	/// <summary>
	/// Describes the object Etkinlik
	/// </summary>
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "TBLCRMSATAKT", "TBLCRMSATAKT", 0)]
	public class CrmSalesActivityDAL : NECODALRoot
	{
		#region Properties

		[NECODALProperty(0, "SATAKTKOD")]
		public string SalesActivityCode 
		{
			get { return base.GetFieldStringValue(0); }
			set { base.SetFieldValue(0, value); }
		}
		
		[NECODALProperty(1, "SATAKTISIM")]
		public string SalesActivityName 
		{
			get { return base.GetFieldStringValue(1); }
			set { base.SetFieldValue(1, value); }
		}
		
		[NECODALProperty(2, "CARI_KOD")]
		public string CustomerCode 
		{
			get { return base.GetFieldStringValue(2); }
			set { base.SetFieldValue(2, value); }
		}

		/// <summary>
		/// SalesActivityMadeToType below is the typed view of this same slot 3, so a set through
		/// either one changes what the other returns.
		/// </summary>
		[NECODALProperty(3, "SATAKTYAPILAN")]
		protected char InternalSalesActivityMadeToType 
		{
			get { return base.GetValue<char>(3); }
            set { base.SetFieldValue<char>(3, value); }
		}

		public DBSalesActivityMadeToType SalesActivityMadeToType
		{
			// The char's code becomes the enum's numeric value, and the setter casts it back, so a
			// stored char with no matching member still converts without error.
			get { return (DBSalesActivityMadeToType) InternalSalesActivityMadeToType; }
			set { InternalSalesActivityMadeToType = (char) value; }
		}
		
		[NECODALProperty(4, "SATAKTYAPILANKOD")]
		public string SalesActivityMadeToCode 
		{
			get { return base.GetFieldStringValue(4); }
			set { base.SetFieldValue(4, value); }
		}


		[NECODALProperty(5, "KAYITTARIH")]
		public DateTime SalesRecordDate 
		{
			get { return base.GetFieldDateValue(5); }
			set { base.SetFieldValue(5, value); }
		}

		[NECODALProperty(6, "AKTTARIH")]
		public DateTime SalesActivityDate 
		{
			get { return base.GetFieldDateValue(6); }
			set { base.SetFieldValue(6, value); }
		}

		[NECODALProperty(7, "DURUM")]
		protected char InternalStatus 
		{
			get { return base.GetValue<char>(7); }
            set { base.SetFieldValue<char>(7, value); }
		}

		public DBStatus Status
		{
			get { return (DBStatus) InternalStatus; }
			set { InternalStatus = (char) value; }
		}
		
		[NECODALProperty(8, "ACIKLAMA")]
		public string Description 
		{
			get { return base.GetFieldStringValue(8); }
			set { base.SetFieldValue(8, value); }
		}

		[NECODALProperty(9, "GIZLI")]
		protected char InternalPrivate 
		{
			get { return base.GetValue<char>(9); }
            set { base.SetFieldValue<char>(9, value); }
		}

		public bool Private
		{
			// Goes through DBYesNo in both directions, so which char means true is decided by
			// DBYesNo's conversions rather than here.
			get { return (bool) (DBYesNo) InternalPrivate; }
			set { InternalPrivate = (char) (DBYesNo) value; }
		}

		[NECODALProperty(10, "KAYITDEGTIP")]
		protected char InternalRecordPermission 
		{
			get { return base.GetValue<char>(10); }
            set { base.SetFieldValue<char>(10, value); }
		}

		public RecordPermission RecordPermission
		{
			get { return (RecordPermission) InternalRecordPermission; }
			// Unlike the other wrappers, this setter converts through Int32 before char.
			set { InternalRecordPermission = (char) (Int32) value; }
		}
		#endregion
	}
	#endregion
}
