/*
 * Maps SyncItemType to one-letter codes for a type column, on top of the DBEnum base. It has
 * implicit conversions from char and from the enum, and an explicit one back to the enum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.CRM
{
	public class DBSyncItemType : DBEnum<SyncItemType, char>
	{
		#region Their character values used in db

		private const char CANDIDATE = 'C';
		private const char OPPORTUNITY = 'F';
		private const char ACTIVITY = 'A';
		private const char ACTIVITY_TASK = 'X';
		private const char ACTIVITY_CALENDAR = 'Y';
		private const char COMPLAINT = 'S';
		private const char SURVEY = 'N';
		private const char CONTACT = 'I';

		#endregion

		#region Constructors

		public DBSyncItemType()
		{
		}

		public DBSyncItemType(char value)
			: base(value)
		{
		}

		public DBSyncItemType(SyncItemType value)
			: base(value)
		{
		}

		#endregion

		#region Operators

		public static implicit operator DBSyncItemType(char value)
		{
			return new DBSyncItemType(value);
		}

		/// <summary>
		/// The base class pairs the enum's values with the letters in GetEnumValues.
		/// </summary>
		public static implicit operator DBSyncItemType(SyncItemType value)
		{
			// Uses the enum constructor rather than a switch, so no letter is chosen in this
			// class.
			return new DBSyncItemType(value);
		}

		public static explicit operator SyncItemType(DBSyncItemType value)
		{
			return value.EnumValue;
		}

		#endregion



		/// <summary>
		/// Eight letters, all distinct. TBLCRMSYNCTRADAL reads its TYPE column through this class,
		/// so a letter changed here changes how stored rows are read.
		/// </summary>
		protected override IEnumerable<char> GetEnumValues()
		{
			yield return CANDIDATE;
			yield return OPPORTUNITY;
			yield return ACTIVITY;
			yield return ACTIVITY_TASK;
			yield return ACTIVITY_CALENDAR;
			yield return COMPLAINT;
			yield return SURVEY;
			yield return CONTACT;
		}
	}
}
