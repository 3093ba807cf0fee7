/*
 * Maps PATHKODU, KULLANICINO, SIRA and further columns to typed properties over numbered
 * NECODALRoot field slots, and defines the char wrapper used for one of them. Coded columns are
 * kept as protected char properties: LookupCalendar exposes one through DBYesNo as a bool, and
 * OverdueType exposes the other through DBOverdueType. The class also carries the insert and
 * update user and time columns required by IInsertUpdateStdColumn.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Common.LookUpCatalog;

namespace Dorlevel.DAL.Workplace
{
	/// <summary>
	/// Yields only the chars 'S' and 'Y'. Its implicit char operator lets
	/// TblWorkPathTraBaseDAL.OverdueType return the raw slot value directly.
	/// </summary>
	public class DBOverdueType : DBEnum<OverdueType, char>
	{
		public DBOverdueType(char value) : base(value) { }
		public DBOverdueType(OverdueType value) : base(value) { }
		public DBOverdueType() { }

		public static implicit operator DBOverdueType(char value)
		{
			return new DBOverdueType(value);
		}

		protected override IEnumerable<char> GetEnumValues()
		{
			yield return 'S';
			yield return 'Y';
		}
	}

	[Serializable]
	public class TblWorkPathTraBaseDAL : NECODALRoot, DALIUStdColumn.IInsertUpdateStdColumn
	{
		[NECODALProperty(0, "PATHKODU")]
		public string PathCode
		{
			get { return GetFieldStringValue(0);} 
			set { SetFieldValue(0, value); }
		}

		[NECODALProperty(1, "KULLANICINO")]
		public Int16 UserId
		{
			get { return GetFieldSmallIntValue(1);} 
			set { SetFieldValue(1, value); }
		}

		[NECODALProperty(2, "SIRA")]
		public Byte Order
		{
			get { return GetFieldByteValue(2);} 
			set { SetFieldValue(2, value); }
		}

		[NECODALProperty(3, "SURE")]
		public double Duration
		{
			get { return GetFieldDoubleValue(3);} 
			set { SetFieldValue(3, value); }
		}

		[NECODALProperty(4, "TAKVIMEBAKILSIN")]
		protected char InternalLookupCalendar
		{
			get { return GetValue<char>(4);} 
			set { SetFieldValue(4, value); }
		}

		public bool LookupCalendar
		{
			// Reads go char to DBYesNo to bool, and writes go bool to DBYesNo to char, so any
			// value written through this property is a DBYesNo code.
			get { return (bool)(DBYesNo)InternalLookupCalendar; }
			set { InternalLookupCalendar = (char)(DBYesNo)value; }
		}

		[NECODALProperty(5, "OVERDUETIPI")]
		protected char InternalOverdueType
		{
			get { return GetValue<char>(5);} 
			set { SetFieldValue(5, value); }
		}

		/// <summary>
		/// The getter relies on DBOverdueType's implicit char operator; the setter casts the
		/// wrapper back to a char for slot 5.
		/// </summary>
		public DBOverdueType OverdueType
		{
			get { return InternalOverdueType; }
			set { InternalOverdueType = (char)value; }
		}

		#region IInsertStdColumn Implementation

		/// <summary>
		/// Same standard-column slots as TblCRMSatAktDAL: users at 1000 and 1002, timestamps at
		/// 1001 and 1003.
		/// </summary>
		[DALIUStdColumn.InsertDateTime]
		public DateTime InsertDateTime
		{
			get { return GetFieldDateValue(1001);} 
			set { SetFieldValue(1001, value); }
		}

		[DALIUStdColumn.InsertUser]
		public string InsertOwner
		{
			get { return GetFieldStringValue(1000);} 
			set { SetFieldValue(1000, value); }
		}


		#endregion

		#region IUpdateStdColumn Implementation

		[DALIUStdColumn.UpdateDateTime]
		public DateTime UpdateDateTime
		{
			get { return GetFieldDateValue(1003);} 
			set { SetFieldValue(1003, value); }
		}

		[DALIUStdColumn.UpdateUser]
		public string UpdateOwner
		{
			get { return GetFieldStringValue(1002);} 
			set { SetFieldValue(1002, value); }
		}

		#endregion
	}
}
