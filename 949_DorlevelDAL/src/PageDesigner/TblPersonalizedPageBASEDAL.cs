/*
 * Maps a personalized-page row: PAGEID, path, owner hash, a web-part byte array, template name and
 * title sit at indices 0 to 5. Insert and update user and time sit at indices 1000 to 1003. The
 * class carries no NECODALClass attribute of its own; the two derived classes in this library
 * supply it.
 */
using System;
using System.Data;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.PageDesigner
{
    [Serializable]
    public class TblPersonalizedPageBASEDAL : NECODALRoot, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
    {
        [NECODALProperty(0, "PAGEID", true)]
        public int PageID
        {
            get { return base.GetFieldIntegerValue(0); }
            set { base.SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "PATH")]
        public string Path
        {
            get { return base.GetFieldStringValue(1); }
            set { base.SetFieldValue(1, value); }

        }

        [NECODALProperty(2, "OWNERHASHCODE")]
        public int OwnerHashCode
        {
            get { return base.GetFieldIntegerValue(2); }
            set { base.SetFieldValue(2, value); }

        }

        /// <summary>
        /// Unlike the other columns, this is read through the generic GetValue&lt;byte[]&gt;, the
        /// same accessor UINVSLogonDetailsDAL uses for its computed columns.
        /// </summary>
        [NECODALProperty(3, "WEBPARTBLOB")]
        public byte[] WebPartBLOB
        {
            get { return base.GetValue<byte[]>(3); }
            set { base.SetFieldValue(3, value); }
        }

        [NECODALProperty(4, "TEMPLATENAME")]
        public string TemplateName
        {
            get { return base.GetFieldStringValue(4); }
            set { base.SetFieldValue(4, value); }

        }

        [NECODALProperty(5, "TITLE")]
        public string Title
        {
            get { return base.GetFieldStringValue(5); }
            set { base.SetFieldValue(5, value); }

        }

        /// <summary>
        /// Indices 1000 to 1003 sit well above the data columns. TblCRMSablonDAL uses the same
        /// numbers for its audit columns.
        /// </summary>
        [InsertUser()]
        public string InsertOwner
        {
            get { return base.GetFieldStringValue(1000); }
            set { base.SetFieldValue(1000, value); }
        }

        [InsertDateTime()]
        public DateTime InsertDateTime
        {
            get { return base.GetFieldDateValue(1001); }
            set { base.SetFieldValue(1001, value); }
        }

        [UpdateUser()]
        public string UpdateOwner
        {
            get { return base.GetFieldStringValue(1002); }
            set { base.SetFieldValue(1002, value); }
        }

        [UpdateDateTime()]
        public DateTime UpdateDateTime
        {
            get { return base.GetFieldDateValue(1003); }
            set { base.SetFieldValue(1003, value); }
        }
    }
}
