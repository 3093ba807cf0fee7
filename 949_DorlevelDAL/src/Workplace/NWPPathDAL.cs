/*
 * Record classes for work paths. TblWorkPathBaseDAL exposes the path columns under field ids 0-7
 * and the four audit columns from DALIUStdColumn. Coded columns sit in protected raw char or byte
 * properties, and public properties convert them through DBPathType, DBYesNo and
 * DBEMailSendingOptions, so callers see typed values while the field store holds the raw value.
 * UserWorkPathDAL is a read-only record registered as UserWorkPath, with getters only.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Workplace
{
    [Serializable()]
    public class TblWorkPathBaseDAL : NECODALRoot,
        DALIUStdColumn.IInsertUpdateStdColumn
    {
        /// <summary>
        /// Each property's attribute index must equal the id its getter and setter pass; a mismatch
        /// reads or writes another column.
        /// </summary>
        [NECODALProperty(0, "PATHKODU")]
        public string PathCode
        {
            get
            {
                return GetFieldStringValue(0);
            }
            set
            {
                SetFieldValue(0, value);
            }
        }

        [NECODALProperty(1, "ACIKLAMA")]
        public string Description
        {
            get
            {
                return GetFieldStringValue(1);
            }
            set
            {
                SetFieldValue(1, value);
            }
        }

        [NECODALProperty(2, "MODULNO")]
        public int ModuleId
        {
            get
            {
                return GetValue<int>(2);
            }
            set
            {
                SetFieldValue(2, value);
            }
        }

        [NECODALProperty(3, "PROGRAMNO")]
        public int ProgramId
        {
            get
            {
                return GetValue<int>(3);
            }
            set
            {
                SetFieldValue(3, value);
            }
        }

        [NECODALProperty(4, "PATHTIPI")]
        protected char InternalPathType
        {
            get
            {
                return GetValue<char>(4);
            }
            set
            {
                SetFieldValue(4, value);
            }
        }
        /// <summary>
        /// The getter runs the char through DBPathType's implicit conversion, so an unknown code
        /// reads as the first NWPOperation member but keeps its character. The setter writes back
        /// the stored character, so a round trip leaves the column unchanged; it needs a non-null
        /// value, since the conversion reads the object's field directly.
        /// </summary>
        public DBPathType PathType
        {
            get
            {
                return (DBPathType)this.InternalPathType;
            }
            set
            {
                this.InternalPathType = (char)value;
            }
        }

        /// <summary>
        /// The send-e-mail flag is kept as a character in column C_YEDEK1.
        /// </summary>
        [NECODALProperty(5, "C_YEDEK1")]
        protected char InternalSendEMail
        {
            get
            {
                return GetValue<char>(5);
            }
            set
            {
                SetFieldValue(5, value);
            }
        }
        /// <summary>
        /// The getter casts the raw char to DBYesNo and then to bool; the setter goes the other
        /// way.
        /// </summary>
        public bool SendEMail
        {
            get
            {
                return (bool)(DBYesNo)InternalSendEMail;
            }
            set
            {
                InternalSendEMail = (char)(DBYesNo)value;
            }
        }

        [NECODALProperty(6, "PASIF")]
        protected char InternalDisable
        {
            get
            {
                return GetValue<char>(6);
            }
            set
            {
                SetFieldValue(6, value);
            }
        }
        /// <summary>
        /// Same char-to-bool conversion through DBYesNo as SendEMail, here for the PASIF column.
        /// </summary>
        public bool Disable
        {
            get
            {
                return (bool)(DBYesNo)InternalDisable;
            }
            set
            {
                InternalDisable = (char)(DBYesNo)value;
            }
        }

        [NECODALProperty(7, "GONDERIMSEKLI")]
        protected byte InternalEMailSendingOption
        {
            get
            {
                return GetValue<byte>(7);
            }
            set
            {
                SetFieldValue(7, value);
            }
        }
        /// <summary>
        /// A stored 0 or 1 maps to the first or second EMailSendingOptions member; any other byte
        /// reads as the first member but is written back unchanged.
        /// </summary>
        public DBEMailSendingOptions EMailSendingOption
        {
            get
            {
                return (DBEMailSendingOptions)this.InternalEMailSendingOption;
            }
            set
            {
                this.InternalEMailSendingOption = (byte)value;
            }
        }

        /// <summary>
        /// The four audit properties use ids 1000-1003 with matching attributes, meeting
        /// IInsertUpdateStdColumn.
        /// </summary>
        [DALIUStdColumn.InsertDateTime()]
        public DateTime InsertDateTime
        {
            get
            {
                return GetFieldDateValue(DALIUStdColumn.INSERT_DATE_COL_ID);
            }
            set
            {
                SetFieldValue(DALIUStdColumn.INSERT_DATE_COL_ID, value);
            }
        }

        [DALIUStdColumn.InsertUser()]
        public string InsertOwner
        {
            get
            {
                return GetFieldStringValue(DALIUStdColumn.INSERT_USER_COL_ID);
            }
            set
            {
                SetFieldValue(DALIUStdColumn.INSERT_USER_COL_ID, value);
            }
        }

        [DALIUStdColumn.UpdateDateTime()]
        public DateTime UpdateDateTime
        {
            get
            {
                return GetFieldDateValue(DALIUStdColumn.UPDATE_DATE_COL_ID);
            }
            set
            {
                SetFieldValue(DALIUStdColumn.UPDATE_DATE_COL_ID, value);
            }
        }

        [DALIUStdColumn.UpdateUser()]
        public string UpdateOwner
        {
            get
            {
                return GetFieldStringValue(DALIUStdColumn.UPDATE_USER_COL_ID);
            }
            set
            {
                SetFieldValue(DALIUStdColumn.UPDATE_USER_COL_ID, value);
            }
        }
    }

    /// <summary>
    /// Every property has only a getter, so values come only from what the store loads.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "UserWorkPath", "UserWorkPath")]
    public class UserWorkPathDAL : NECODALRoot
    {
        [NECODALProperty(0, "PATHKODU", false, true)]
        public string PathCode
        {
            get
            {
                return GetFieldStringValue(0);
            }
        }

        /// <summary>
        /// Read as a small integer, unlike the int UserId of the work-transaction record.
        /// </summary>
        [NECODALProperty(1, "USERID", false, true)]
        public short UserId
        {
            get
            {
                return GetFieldSmallIntValue(1);
            }
        }

        [NECODALProperty(2, "MODULNO", false, true)]
        public int ModuleId
        {
            get
            {
                return GetValue<int>(2);
            }
        }

        [NECODALProperty(3, "PROGRAMNO", false, true)]
        public int ProgramId
        {
            get
            {
                return GetValue<int>(3);
            }
        }

        [NECODALProperty(4, "PATHTIPI", false, true)]
        protected char InternalPathType
        {
            get
            {
                return GetValue<char>(4);
            }
        }

        /// <summary>
        /// Uses the same code-to-enum mapping as TblWorkPathBaseDAL.PathType, without a setter.
        /// </summary>
        public DBPathType PathType
        {
            get
            {
                return (DBPathType)InternalPathType;
            }
        }
    }
}
