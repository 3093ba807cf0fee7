/*
 * Maps one report comment row onto numbered field slots. Each property's attribute pairs a slot
 * number with a column name, and its getter and setter read or write that same slot through typed
 * base accessors. The number in the attribute and the number in the accessors must therefore
 * change together.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// TBLREPORTCOM tablosuna ait DAL sınıfı. 
    /// </summary>
    [Serializable]
    [RCDesc(0, "BaseReportCommentDAL")]
    [TableSequenceName("TBLREPORTCOM_SEQ")]
    public class BaseReportCommentDAL
        : NECODALRoot
    {
        #region Properties

		/// <summary>
		/// Slot 0 passes an extra true argument in its attribute, which no other property in this
		/// class does.
		/// </summary>
		[NECODALProperty(0, "COMMENT_ID", true)]
		public int CommentId
		{
			get { return GetFieldIntegerValue(0); }
			set { SetFieldValue(0, value); }
		}

		[NECODALProperty(1, "REPORT_ID")]
		public int ReportId
		{
			get { return GetFieldIntegerValue(1); }
			set { SetFieldValue(1, value); }
		}
	
		[NECODALProperty(2, "USER_ID")]
		public short UserId
		{
			get { return GetFieldSmallIntValue(2); }
			set { SetFieldValue(2, value); }
		}
	
		[NECODALStrProperty(3, "HEADER", 50)]
		public string Header
		{
			get { return GetFieldStringValue(3); }
			set { SetFieldValue(3, value); }
		}
	
		[NECODALProperty(4, "COMMENT")]
		public string Comment
		{
			get { return GetFieldStringValue(4); }
			set { SetFieldValue(4, value); }
		}
	
		[NECODALProperty(5, "COMTIMESTAMP")]
		public DateTime ComTimeStamp
		{
			get { return GetFieldDateValue(5); }
			set { SetFieldValue(5, value); }
		}
	
	    #endregion Properties
    }
}
