/*
 * Maps the TBLRCAJMPOOL table to typed properties over NECODALRoot field slots 0 to 14. RCAJMPOOL
 * adds no members. It registers the same table under the logical name RCAJMPOOL, so both classes
 * share every column mapping. The base class names TBLRCAJMPOOL_SEQ as its sequence.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// Both NECODALClass attributes name the physical table TBLRCAJMPOOL; only the logical name
    /// differs.
    /// </summary>
    [RCDesc(0, "RCAJMPOOL")]
    [NECODALClass(PackageType.TEMELSET, 0, "RCAJMPOOL", "TBLRCAJMPOOL", 0)]
    public class RCAJMPOOL : TBLRCAJMPOOL
    {
    }

    /// <summary>
    /// Columns are addressed by slot index, so the index in each NECODALProperty must stay equal to
    /// the one passed to the getter and setter below.
    /// </summary>
    [NECODALClass(PackageType.TEMELSET, 0, "TBLRCAJMPOOL", "TBLRCAJMPOOL", 0)]
    [RCDesc(0, "TBLRCAJMPOOL")]
    [TableSequenceName("TBLRCAJMPOOL_SEQ")]
    [Serializable()]
    public class TBLRCAJMPOOL : NECODALRoot
    {

        #region Properties

        [NECODALProperty(0, "JOBID")]
        public int JOBID
        {
            get { return GetFieldIntegerValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "BLLNAME")]
        public string BLLNAME
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        /// <summary>
        /// LG_PACKAGE is stored as one byte; SCHEDULETYPE and COMPLETED below are also bytes, read
        /// with GetFieldByteValue.
        /// </summary>
        [NECODALProperty(2, "LG_PACKAGE")]
        public Byte LG_PACKAGE
        {
            get { return GetFieldByteValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "LG_USERNAME")]
        public string LG_USERNAME
        {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }

        [NECODALProperty(4, "LG_USERID")]
        public int LG_USERID
        {
            get { return GetFieldIntegerValue(4); }
            set { SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "LG_USERGRID")]
        public int LG_USERGRID
        {
            get { return GetFieldIntegerValue(5); }
            set { SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "LOGINDETAIL")]
        public string LOGINDETAIL
        {
            get { return GetFieldStringValue(6); }
            set { SetFieldValue(6, value); }
        }

        /// <summary>
        /// INPUTDATA, RECURRENCEINFO, JOBSEXECUTED and JOBSFAILED are plain strings, and this class
        /// does not parse them.
        /// </summary>
        [NECODALProperty(7, "INPUTDATA")]
        public string INPUTDATA
        {
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "RECURRENCEINFO")]
        public string RECURRENCEINFO
        {
            get { return GetFieldStringValue(8); }
            set { SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "SCHEDULETYPE")]
        public byte SCHEDULETYPE
        {
            get { return GetFieldByteValue(9); }
            set { SetFieldValue(9, value); }
        }

        /// <summary>
        /// STARTDATETIME and EXPIREDATETIME use the plain property attribute, not a date-format
        /// attribute.
        /// </summary>
        [NECODALProperty(10, "STARTDATETIME")]
        public DateTime STARTDATETIME
        {
            get { return GetFieldDateValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "EXPIREDATETIME")]
        public DateTime EXPIREDATETIME
        {
            get { return GetFieldDateValue(11); }
            set { SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "JOBSEXECUTED")]
        public string JOBSEXECUTED
        {
            get { return GetFieldStringValue(12); }
            set { SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "JOBSFAILED")]
        public string JOBSFAILED
        {
            get { return GetFieldStringValue(13); }
            set { SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "COMPLETED")]
        public byte COMPLETED
        {
            get { return GetFieldByteValue(14); }
            set { SetFieldValue(14, value); }
        }

        #endregion
    }
}
