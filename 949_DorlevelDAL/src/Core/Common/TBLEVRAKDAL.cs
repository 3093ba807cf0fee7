/*
 * Exposes the TBLEVRAK table, whose rows pair a code and type values with a stored byte array, its
 * size and a file name. Every property reads and writes its slot by index through the NECODALRoot
 * helpers. The class attribute lists slot 0.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Common
{
	[Serializable()]
    [RCDesc(0, "TBLEVRAK")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLEVRAK", "TBLEVRAK", new int[] { 0 })]
	public class TBLEVRAKDAL: NECODALRoot
	{
		// Slot 0 is the only property whose attribute passes a third argument, true. It is also
		// the slot the class attribute lists.
		[NECODALProperty(0, "KAYITNO", true)]
		public int RecNo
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
		
		[NECODALProperty(1, "TABLOTIPI")]
		public byte TableType
		{
			get
			{
                return GetFieldByteValue(1);
			}
			set
			{
                SetFieldValue(1, value);
			}
		}
		
		[NECODALProperty(2, "KOD")]
		public string Code
		{
			get
			{
                return GetFieldStringValue(2);
			}
			set
			{
                SetFieldValue(2, value);
			}
		}
		
		[NECODALProperty(3, "EVRAKTIPI")]
		public byte DocType
		{
			get
			{
                return GetFieldByteValue(3);
			}
			set
			{
                SetFieldValue(3, value);
			}
		}
		
		[NECODALProperty(4, "ACIKLAMA")]
		public string Description
		{
			get
			{
                return GetFieldStringValue(4);
			}
			set
			{
                SetFieldValue(4, value);
			}
		}
		
		// The insert and update times here are ordinary columns in slots 5 and 6. They do not use
		// the DALIUStdColumn audit slots, and the class does not implement IInsertUpdateStdColumn.
		[NECODALProperty(5, "KAYITTAR")]
		public DateTime InsertDateTime
		{
			get
			{
                return GetFieldDateValue(5);
			}
			set
			{
                SetFieldValue(5, value);
			}
		}
		
		[NECODALProperty(6, "DUZELTTAR")]
		public DateTime UpdateDateTime
		{
			get
			{
                return GetFieldDateValue(6);
			}
			set
			{
                SetFieldValue(6, value);
			}
		}
		
		[NECODALProperty(7, "KULID")]
		public int UserID
		{
			get
			{
                return GetFieldIntegerValue(7);
			}
			set
			{
                SetFieldValue(7, value);
			}
		}
		
		[NECODALProperty(8, "DOSYAADI")]
		public string FileName
		{
			get
			{
                return GetFieldStringValue(8);
			}
			set
			{
                SetFieldValue(8, value);
			}
		}
		
		// InfoSize is a separate integer column. Setting Info does not update it, so the two are
		// only in step if callers set both.
		[NECODALProperty(9, "BILGIBOYUT")]
		public int InfoSize
		{
			get
			{
                return GetFieldIntegerValue(9);
			}
			set
			{
                SetFieldValue(9, value);
			}
		}
		
		// The byte array is read with GetFieldImageValue and written with the generic
		// SetFieldValue.
		[NECODALProperty(10, "BILGI")]
		public Byte[] Info
		{
			get
			{
                return GetFieldImageValue(10);
			}
			set
			{
                SetFieldValue(10, value);
			}
		}
	}
}
