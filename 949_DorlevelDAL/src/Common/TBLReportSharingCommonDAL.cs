/*
 * Maps one row of the TBLREPORTSHARING table onto six typed properties. Each property reads and
 * writes through the NECODALRoot field accessors, keyed by the same integer index that its
 * NECODALProperty attribute pairs with a column name. The class declares no fields of its own, so
 * all row state sits in the base class's field store.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
namespace Dorlevel.DAL.Common
{
	#region TBLReportSharingCommonDAL
	/// <summary>
	/// Dorlevel.DAL.Common
	/// TBLReportSharingCommonDAL    
	/// </summary>
	[RCDesc(0,"TBLREPORTSHARING")]
    [NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET,0,"TBLReportSharingCommonDAL","TBLREPORTSHARING",new int[1]{0})]
	[Serializable ()]
	public class TBLReportSharingCommonDAL:NECODALRoot 
	{
        // Index 0 is shared by the attribute and both accessors, and this attribute is the only
        // one in the class given a third argument, true.
        [NECODALPropertyAttribute(0, "SHARING_ID", true)]
        
        public int SharingId
        {
           get { return GetFieldIntegerValue(0); }
           set { SetFieldValue(0, value); }
        }
        
        [NECODALPropertyAttribute(1, "REPORT_ID")]
        
        public int ReportId
        {
           get { return GetFieldIntegerValue(1); }
           set { SetFieldValue(1, value); }
        }
        
        [NECODALPropertyAttribute(2, "USER_ID")]
        
        public short UserId
        {
           // Read through the small-int accessor, so the USER_ID value comes back as a short
           // rather than an int.
           get { return GetFieldSmallIntValue(2); }
           set { SetFieldValue(2, value); }
        }
        
        [NECODALPropertyAttribute(3, "CANCOMMENT")]
        
        public string CanComment
        {
           get { return GetFieldStringValue(3); }
           set { SetFieldValue(3, value); }
        }
        
        [NECODALPropertyAttribute(4, "CANDELETE")]
        
        public string CanDelete
        {
           get { return GetFieldStringValue(4); }
           set { SetFieldValue(4, value); }
        }
        
        [NECODALPropertyAttribute(5, "TIMESTAMP")]
        
        public DateTime TimeStamp
        {
           get { return GetFieldDateValue(5); }
           set { SetFieldValue(5, value); }
        }

	}
	#endregion TBLReportSharingCommonDAL
}
