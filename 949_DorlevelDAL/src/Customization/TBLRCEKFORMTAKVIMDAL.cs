/*
 * Maps the TBLRCEKFORMTAKVIM table. It has one table column, FORMINCKEYNO in slot 0, which is the
 * slot listed in the class attribute. It also has the four audit slots 1000 to 1003 that the
 * DALIUStdColumn attributes mark for IInsertUpdateStdColumn. Every property reads and writes its
 * slot by index through the NECODALRoot helpers.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Customization
{
	[Serializable()]
    [RCDesc(0, "TBLRCEKFORMTAKVIM")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLRCEKFORMTAKVIM", "TBLRCEKFORMTAKVIM", new int[] { 0 })]
	public class TBLRCEKFORMTAKVIMDAL : NECODALRoot, DALIUStdColumn.IInsertUpdateStdColumn
	{
		[NECODALProperty(0, "FORMINCKEYNO")]
		public int FormRecordId
		{
			get
			{
				return GetFieldIntegerValue(0);
			}
			set
			{
				SetFieldValue(0, value);
			}
		}

		// The audit numbering is 1000 insert user, 1001 insert time, 1002 update user and 1003
		// update time, the same as in SehirSabitDAL and TblCariEmailDAL.
		[DALIUStdColumn.InsertDateTime()]
		public DateTime InsertDateTime
		{
			get
			{
				return GetFieldDateValue(1001);
			}
			set
			{
				SetFieldValue(1001, value);
			}
		}

		[DALIUStdColumn.InsertUser()]
		public string InsertOwner
		{
			get
			{
				return GetFieldStringValue(1000);
			}
			set
			{
				SetFieldValue(1000, value);
			}
		}

		[DALIUStdColumn.UpdateDateTime()]
		public DateTime UpdateDateTime
		{
			get
			{
				return GetFieldDateValue(1003);
			}
			set
			{
				SetFieldValue(1003, value);
			}
		}

		[DALIUStdColumn.UpdateUser()]
		public string UpdateOwner
		{
			get
			{
				return GetFieldStringValue(1002);
			}
			set
			{
				SetFieldValue(1002, value);
			}
		}
	}
}
