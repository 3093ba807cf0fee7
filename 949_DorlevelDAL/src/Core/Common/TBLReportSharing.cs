/*
 * Adds a branch column to the report-sharing row mapping, then a second mapping that extends it
 * with user name columns. TBLReportSharingTSDAL keeps the six inherited fields and stores BranchId
 * at index 1010, apart from the column indices 0–5. ReportSharingTSDAL names REPORTSHARING instead
 * of TBLREPORTSHARING and adds indices 6 and 7.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Common.CommonDALFields;
namespace Dorlevel.DAL.Core.Common
{
	#region TBLReportSharingTSDAL
	/// <summary>
	/// Dorlevel.DAL.Core.Common
	/// TBLReportSharingTSDAL    
	/// </summary>
	[RCDesc(0,"TBLReportSharingTSDAL")]
    [NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET,0,"TBLReportSharingTSDAL","TBLREPORTSHARING",new int[1]{0})]
	[Serializable ()]
	public class TBLReportSharingTSDAL:Dorlevel.DAL.Common.TBLReportSharingCommonDAL,TSCommonDALFields.IBranchStdColumn,IDALSystemFields
	{
		// Marked by the Branch attribute instead of a column-name attribute, and this is the
		// member the class adds alongside IBranchStdColumn.
		[TSCommonDALFields.Branch()]
        
        public int BranchId
        {
           get { return GetFieldIntegerValue(1010); }
           set { SetFieldValue(1010, value); }
        }

    }
	#endregion TBLReportSharingTSDAL
	#region ReportSharingTSDAL
	/// <summary>
	/// Dorlevel.DAL.Core.Common
	/// ReportSharingTSDAL    
	/// </summary>
	[RCDesc(0,"ReportSharingTSDAL")]
    [NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET,0,"ReportSharingTSDAL","REPORTSHARING",new int[1]{0})]
	[Serializable ()]
	public class ReportSharingTSDAL:TBLReportSharingTSDAL
	{
        // Indices 6 and 7 continue directly after the inherited TimeStamp at 5, so they do not
        // collide with any inherited field index.
        [NECODALPropertyAttribute(6, "KULLANICI_ISIM")]
        
        public string UserName
        {
           get { return GetFieldStringValue(6); }
           set { SetFieldValue(6, value); }
        }

        [NECODALPropertyAttribute(7, "ISIM_SOYAD")]
        
        public string NameSurname
        {
           get { return GetFieldStringValue(7); }
           set { SetFieldValue(7, value); }
        }
	}
	#endregion ReportSharingTSDAL
}
