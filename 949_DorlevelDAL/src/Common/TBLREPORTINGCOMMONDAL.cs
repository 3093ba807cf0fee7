/*
 * Extends the reporting row with a serialized input blob at slot 8 and the four standard insert
 * and update columns that IInsertUpdateStdColumn asks for. The standard columns use fixed slots
 * 1000 to 1003, far above the table slots 0 to 8. They are marked by attributes rather than by
 * column names, and the class still maps TBLREPORTING.
 */
#region using directives

using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using DALStdColumns = Dorlevel.Database.DAL.DALIUStdColumn;

#endregion

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// TBLREPORTING RAPOR
    /// </summary>
    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLREPORTING", "TBLREPORTING", new int[] { 0 })]
    public class TBLReportingCommonDAL : TBLReportingBaseDAL, 
        DALStdColumns.IInsertUpdateStdColumn
    {
        #region DAL Properties

        /// <summary>
        /// Serialize Hali Input
        /// </summary>
        [NECODALProperty(8, "SERIALIZEDINPUTDATA")]
        public byte[] SerializedInputData
        {
            // Read as an image value, which yields a byte array; slot 8 follows the enum slots 5
            // to 7 of the base.
            get { return GetFieldImageValue(8); }
            set { SetFieldValue(8, value); }
        }

        #region BASE CLASS IMPLEMENTATION

        // Only IS uses constant 1001 for Insert Date Column!
        // Therefore we can not use base implementation
        [ Dorlevel.Database.DAL.DALIUStdColumn.InsertDateTimeAttribute()]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        [DALStdColumns.InsertUserAttribute()]
        public string InsertOwner
        {
            // Slot 1000 holds the insert user, 1002 the update user and 1003 the update date; the
            // CRM classes use the same numbers, so table columns must not take these slots.
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }

        [DALStdColumns.UpdateDateTimeAttribute()]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

        [DALStdColumns.UpdateUserAttribute()]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
        #endregion BASE CLASS IMPLEMENTATION

        #endregion DAL Properties

        #region Constructors

        public TBLReportingCommonDAL() : base() { }

        #endregion Constructors
    }
}
