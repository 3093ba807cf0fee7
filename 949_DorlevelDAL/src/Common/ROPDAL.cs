/*
 * Defines a persisted object record, a byte-backed status wrapper and a serializable status
 * summary. RCObjectPersistencyDAL exposes eleven columns as properties over numbered field slots
 * of NECODALRoot, plus four insert and update audit slots. Its STATUS column is kept as a raw byte
 * and exposed as a Status enum through DBStatus, which converts in both directions. ROPInformation
 * does not touch the record: it is a plain data contract holding a time, a user name, a Guid, a
 * Status and a description.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// Translates between Status and the byte stored in the STATUS column. The constructors forward
    /// to DBEnum, and this class supplies only the code list and the default enum value.
    /// </summary>
    public class DBStatus : DBEnum<Status, byte>
    {
        public DBStatus() { }

        public DBStatus(byte value) : base(value) { }

        public DBStatus(Status value) : base(value) { }

        /// <summary>
        /// Lets a raw column byte be used where a DBStatus is expected. Unlike the message
        /// wrappers, there is no implicit conversion from the Status enum itself; the Status
        /// property uses the enum constructor instead.
        /// </summary>
        public static implicit operator DBStatus(byte value)
        {
            return new DBStatus(value);
        }

        /// <summary>
        /// Supplies Status.Initialized to the base class as the default enum value.
        /// </summary>
        protected override Status GetDefaultEnumValue() { return Status.Initialized; }

        /// <summary>
        /// Lists the stored codes 0 through 4 in order; these are the only byte values this wrapper
        /// declares for the STATUS column.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return 0;
            yield return 1;
            yield return 2;
            yield return 3;
            yield return 4;
        }
    }


    [NECODALClass((PackageType)9, 0, "RCOBJECTPERSISTENCY", "RCOBJECTPERSISTENCY")]
    [RCDesc(0, "RCOBJECTPERSISTENCYDAL")]
    [Serializable]
    public class RCObjectPersistencyDAL : NECODALRoot, IInsertUpdateStdColumn
    {
        #region PROPERTIES

        [NECODALProperty(0, "INSTANCEGUID")]
        public Guid InstanceGuid
        {
            get { return GetValue<Guid>(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "DESCRIPTION")]
        public string Description
        {
            get { return GetValue<string>(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "VERSION")]
        public string Version
        {
            get { return GetValue<string>(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "CACHEDURATION")]
        public int CacheDuration
        {
            get { return GetValue<Int32>(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>
        /// Private, so outside code reaches this column only through Status; the attribute still
        /// binds it to field slot 4.
        /// </summary>
        [NECODALProperty(4, "STATUS")]
        private byte InternalStatus
        {
            get { return GetValue<Byte>(4); }
            set { SetFieldValue(4, value); }
        }

        /// <summary>
        /// The getter wraps the stored byte in a DBStatus and returns its EnumValue. The setter
        /// wraps the enum and stores that wrapper's ObjectValue byte. Index 5 is an expression over
        /// STATUS, not a separate field slot.
        /// </summary>
        [EnumColExpression(5, "PersistencyStatus", "STATUS", typeof(DBStatus))]
        public Status Status
        {
            get { return new DBStatus(InternalStatus).EnumValue; }
            set { InternalStatus = new DBStatus(value).ObjectValue; }
        }

        /// <summary>
        /// Read through GetFieldImageValue rather than GetValue, returning the stored bytes as an
        /// array.
        /// </summary>
        [NECODALProperty(6, "INSTANCEDATA")]
        public byte[] InstanceData
        {
            get { return GetFieldImageValue(6); }
            set { SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "INSTANCEDATATYPE")]
        public string InstanceDataType
        {
            get { return GetValue<string>(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "MODULEID")]
        public short ModuleId
        {
            get { return GetValue<short>(8); }
            set { SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "PROGID")]
        public short ProgramId
        {
            get { return GetValue<short>(9); }
            set { SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "BUSINESSKEY")]
        public string BusinessKey
        {
            get { return GetValue<string>(10); }
            set { SetFieldValue(10, value); }
        }
        #endregion

        #region "Data Fields Related To Insert And Update"

        /// <summary>
        /// Audit slots start at 1000, clear of the column indices 0 to 10. The numbers carry the
        /// same roles as in TBLNTFPOOLDAL: 1000 insert user, 1001 insert time, 1002 update user,
        /// 1003 update time.
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }
        [InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }
        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }
        [UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
        #endregion


    }
    #region ROPInformation class

    /// <summary>
    /// Carries both DataContract and Serializable. The private fields and the public properties are
    /// all marked DataMember, so each is a separate contract member under its own name, and
    /// renaming either changes the serialized shape.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ROPInformation
    {
        [DataMember]
        private DateTime fRecordTime;
        /// <summary>
        /// UserName and Description start as empty strings, not null, until assigned.
        /// </summary>
        [DataMember]
        private String fUserName = "";
        [DataMember]
        private Guid fGuid;
        [DataMember]
        private Status fStatus;
        [DataMember]
        private String fdescription = "";

        [DataMember]
        public DateTime RecordTime
        {
            get { return fRecordTime; }
            set { fRecordTime = value; }
        }

        [DataMember]
        public String UserName
        {
            get { return fUserName; }
            set { fUserName = value; }
        }

        [DataMember]
        public Guid Guid
        {
            get { return fGuid; }
            set { fGuid = value; }
        }

        [DataMember]
        public Status Status
        {
            get { return fStatus; }
            set { fStatus = value; }
        }

        [DataMember]
        public string Description
        {
            get { return fdescription; }
            set { fdescription = value; }
        }

    }
    #endregion
}
