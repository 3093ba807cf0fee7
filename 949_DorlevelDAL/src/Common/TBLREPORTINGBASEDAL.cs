/*
 * Maps rows of the TBLREPORTING table onto typed properties, each reading and writing one numbered
 * slot of the NECODALRoot base through its getter and setter helpers. The number in each column
 * attribute is the same slot the accessor passes to the helper, so the two must be changed
 * together. The FLAG and CONTENTTYPE bytes stay protected. They are exposed through enum
 * properties that convert in both directions via DBReportStatus and DBReportContentType.
 */
#region using directives

using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

#endregion

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// Represents the basic data access layer for REPORTING table
    /// </summary>
    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLREPORTING", "TBLREPORTING", new int[] { 0 })]
    [TableSequenceNameAttribute("TBLREPORTING_SEQ")]
    public class TBLReportingBaseDAL : NECODALRoot
    {
        #region DAL Properties

        /// <summary>
        /// Rapor Id 
        /// </summary>
        [NECODALProperty(0, "REPORT_ID", true)]
        public int ReportId
        {
            // REPORT_ID sits in slot 0, the one slot listed in the int array of the class
            // attribute.
            get { return GetFieldIntegerValue(0); }
            set { SetFieldValue(0, value); }
        }

        /// <summary>
        /// Rapor Sahibi
        /// </summary>
        [NECODALProperty(1, "USERID")]
        public int UserID
        {
            get { return GetValue<int>(1); }
            set { SetFieldValue<int>(1, value); }
        }

        /// <summary>
        /// Aciklama
        /// </summary>
        [NECODALStrProperty(2, "DESCRIPTION", 50)]
        [NECODALProperty(2, "DESCRIPTION")]
        public string ReportDescription
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>
        /// Rapor Zamamni
        /// </summary>
        [NECODALDateProperty(3, "REPTIMESTAMP", DateTimeFormat.DateTime)]
        public DateTime ReportTime
        {
            get { return GetFieldDateValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>
        /// Flg
        /// </summary>
        [NECODALProperty(4, "FLAG")]
        protected byte FlagAsByte
        {
            // Stored as a raw byte in slot 4; callers outside the hierarchy reach it only through
            // ReportStatus.
            get { return GetValue<byte>(4); }
            set { SetFieldValue<byte>(4, value); }
        }

        /// <summary>
        /// Rapor durumu
        /// </summary>
        [EnumColExpression(5, "ReportStatus", "FLAG", typeof(DBReportStatus))]
        public ReportStatus ReportStatus
        {
            get
            {
                // Each read wraps the current byte in a new DBReportStatus and returns its enum
                // value, so nothing is cached and a change to FlagAsByte shows at the next read.
                return new DBReportStatus(this.FlagAsByte).EnumValue;
            }
            set
            {
                // The enum is converted back to its byte form and stored in slot 4, the slot
                // FlagAsByte uses, so the two properties always show one value.
                this.FlagAsByte = new DBReportStatus(value).ObjectValue;
            }
        }

        /// <summary>
        /// contenttype
        /// </summary>
        [NECODALProperty(6, "CONTENTTYPE")]
        protected byte ContentAsByte
        {
            get { return GetValue<byte>(6); }
            set { SetFieldValue<byte>(6, value); }
        }

        /// <summary>
        /// Rapor 
        /// </summary>
        [EnumColExpression(7, "ReportContentType", "CONTENTTYPE", typeof(DBReportContentType))]
        public Dorlevel.Core.ReportContentType ReportContentType
        {
            get
            {
                // Slot 6 is converted to the enum on each read through a new DBReportContentType,
                // the same way ReportStatus treats slot 4.
                return new DBReportContentType(this.ContentAsByte).EnumValue;
            }
            set
            {
                // Stores the byte form of the enum in slot 6, so ContentAsByte and
                // ReportContentType share one value.
                this.ContentAsByte = new DBReportContentType(value).ObjectValue;
            }
        }
        #endregion DAL Properties

        #region Constructors

        public TBLReportingBaseDAL()
            : base()
        {
        }

        #endregion Constructors
    }
}
