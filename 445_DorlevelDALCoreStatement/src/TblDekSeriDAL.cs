/*
 * Maps the TBLDEKSERI table to five properties that the base class stores by index 0 to 4. The
 * index in each attribute must equal the index passed to that property's getter and setter.
 * DekSeriDAL binds the same properties to DEKSERI.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.Statement
{
	 /// <summary>
	 /// TBLDEKSERI 
	 /// </summary>
	[Serializable]
	[RCDesc(0,"TBLDEKSERIDAL")]
	[NECODALClass(PackageType.TEMELSET,0,"TBLDEKSERI","TBLDEKSERI", new int[] {0})]
	 public class TblDekSeriDAL : NECODALRoot
	{

	#region fields
		
	// The attribute limits SERI_NO to length 2, and Description at index 1 takes up to 35.
	[NECODALStrProperty(0,"SERI_NO", 2)]
	public 
	 string Serial_Code
	{
		get	{ return GetFieldStringValue(0); }
		set	{ SetFieldValue(0,value);}
	}
	
	[NECODALStrProperty(1,"ACIKLAMA", 35)]
	public 
	 string Description
	{
		get	{ return GetFieldStringValue(1); }
		set	{ SetFieldValue(1,value);}
	}
	
	[NECODALProperty(2,"YEDEK1")]
	public 
	 string Reserved1
	{
		get	{ return GetFieldStringValue(2); }
		set	{ SetFieldValue(2,value);}
	}
	
	[NECODALProperty(3,"YEDEK2")]
	public 
	 string Reserved2
	{
		get	{ return GetFieldStringValue(3); }
		set	{ SetFieldValue(3,value);}
	}
	
	// This is the only non-string column in the table; it is read as a short through
	// GetFieldSmallIntValue.
	[NECODALProperty(4,"YEDEK3")]
	public 
	 short Reserved3
	{
		get	{ return GetFieldSmallIntValue(4); }
		set	{ SetFieldValue(4,value);}
	}
	#endregion
	}

	/// <summary>
	/// Adds nothing and reuses every TblDekSeriDAL field index against the DEKSERI source.
	/// </summary>
	[Serializable]
	[RCDesc(0,"DEKSERIDAL")]
	
	[NECODALClass(PackageType.TEMELSET,0,"DEKSERI","DEKSERI", new int[] {0})]
	 public class DekSeriDAL : TblDekSeriDAL
	{
	}
}
