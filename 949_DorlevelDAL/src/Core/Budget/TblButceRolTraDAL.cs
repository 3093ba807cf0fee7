/*
 * Backs every property with a field slot of NECODALRoot: the record id sits at RECID_COL_ID, data
 * columns at 1 to 18, and audit and branch columns at shared constants. The role exists in two
 * forms. InternalRoleId holds the raw ROL_ID byte in slot 3, and BudgetUserRole converts that byte
 * to or from the enum through DBBudgetUserRole on every access, so both read one stored value.
 * ButceRolTraDAL and UIButceRolTraDAL derive from this class.
 */
using System;
using Dorlevel.DAL.Common;
using static Dorlevel.DAL.Common.CommonDALFields;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// One row links a budget, a user and a role. It is keyed by INCKEYNO, whose values come from a
    /// sequence named after the table plus _SEQ. It carries the insert/update audit columns
    /// and a branch column.
    /// </summary>
    [Serializable]
    [DontForceSystemFieldValue(typeof(IBranchStdColumn))]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLBUTCEROLTRA", "TBLBUTCEROLTRA", RECID_COL_ID)]
    [TableSequenceName("TBLBUTCEROLTRA_SEQ")]
    [RCDesc(0, "TBLBUTCEROLTRA")]
    public class TblButceRolTraDAL : NECODALRoot,
        IInsertUpdateStdColumn, IBranchStdColumn
    {
        /// <summary>
        /// RECID_COL_ID is also the class attribute's last argument, so this property and that
        /// argument name one slot, and data slots start at 1.
        /// </summary>
        [RecId("INCKEYNO")]
        public int IncKeyNo
        {
            get { return GetFieldIntegerValue(RECID_COL_ID); }
            set { SetFieldValue(RECID_COL_ID, value); }
        }
        [NECODALProperty(1, "BUTCE_ID")]
        public int BudgetId
        {
            get { return GetFieldIntegerValue(1); }
            set { SetFieldValue(1, value); }
        }

        /// <summary>
        /// KULLANICI_NO is a short read via GetFieldSmallIntValue, matching the short UserId in
        /// UserRoleData.
        /// </summary>
        [NECODALProperty(2, "KULLANICI_NO")]
        public short UserId
        {
            get { return GetFieldSmallIntValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>
        /// Writing here skips DBBudgetUserRole, so any byte can be stored, although the role bytes
        /// it lists are 0 to 6.
        /// </summary>
        [NECODALProperty(3, "ROL_ID")]
        public byte InternalRoleId
        {
            get { return GetFieldByteValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>
        /// Slot 4 is declared as an expression over ROL_ID, yet neither accessor touches slot 4,
        /// and both go through InternalRoleId.
        /// </summary>
        [EnumColExpression(4, "BudgetUserRole", "ROL_ID", typeof(DBBudgetUserRole))]
        public BudgetUserRole BudgetUserRole
        {
            // Each read builds a new DBBudgetUserRole from the current byte, so it reflects the
            // last value written through either property.
            get { return new DBBudgetUserRole(InternalRoleId).EnumValue; }
            // The enum becomes a byte through ObjectValue and is stored via InternalRoleId, so
            // after a set, InternalRoleId returns that byte.
            set { InternalRoleId = new DBBudgetUserRole(value).ObjectValue; }
        }

        [NECODALProperty(5, "C_YEDEK1")]
        public string ReservedChar1
        {
            get { return GetFieldStringValue(5); }
            set { SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "C_YEDEK2")]
        public string ReservedChar2
        {
            get { return GetFieldStringValue(6); }
            set { SetFieldValue(6, value); }
        }

        /// <summary>
        /// Reserved integers here are short, read by GetFieldSmallIntValue, unlike the int reserved
        /// columns of TblButceParamDAL.
        /// </summary>
        [NECODALProperty(7, "I_YEDEK1")]
        public short ReservedInt1
        {
            get { return GetFieldSmallIntValue(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "I_YEDEK2")]
        public short ReservedInt2
        {
            get { return GetFieldSmallIntValue(8); }
            set { SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "I_YEDEK3")]
        public short ReservedInt3
        {
            get { return GetFieldSmallIntValue(9); }
            set { SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "I_YEDEK4")]
        public short ReservedInt4
        {
            get { return GetFieldSmallIntValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "F_YEDEK1")]
        public double ReservedFloat1
        {
            get { return GetFieldDoubleValue(11); }
            set { SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "F_YEDEK2")]
        public double ReservedFloat2
        {
            get { return GetFieldDoubleValue(12); }
            set { SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "F_YEDEK3")]
        public double ReservedFloat3
        {
            get { return GetFieldDoubleValue(13); }
            set { SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "F_YEDEK4")]
        public double ReservedFloat4
        {
            get { return GetFieldDoubleValue(14); }
            set { SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "D_YEDEK1")]
        public DateTime ReservedDateTime1
        {
            get { return GetFieldDateValue(15); }
            set { SetFieldValue(15, value); }
        }

        [NECODALProperty(16, "D_YEDEK2")]
        public DateTime ReservedDateTime2
        {
            get { return GetFieldDateValue(16); }
            set { SetFieldValue(16, value); }
        }

        [NECODALProperty(17, "D_YEDEK3")]
        public DateTime ReservedDateTime3
        {
            get { return GetFieldDateValue(17); }
            set { SetFieldValue(17, value); }
        }

        [NECODALProperty(18, "D_YEDEK4")]
        public DateTime ReservedDateTime4
        {
            get { return GetFieldDateValue(18); }
            set { SetFieldValue(18, value); }
        }

        /// <summary>
        /// The audit properties satisfy IInsertUpdateStdColumn through DALIUStdColumn constants
        /// rather than numbered slots.
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(INSERT_DATE_COL_ID); }
            set { SetFieldValue(INSERT_DATE_COL_ID, value); }
        }

        [InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue(INSERT_USER_COL_ID); }
            set { SetFieldValue(INSERT_USER_COL_ID, value); }
        }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(UPDATE_DATE_COL_ID); }
            set { SetFieldValue(UPDATE_DATE_COL_ID, value); }
        }

        [UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(UPDATE_USER_COL_ID); }
            set { SetFieldValue(UPDATE_USER_COL_ID, value); }
        }

        /// <summary>
        /// BranchId satisfies IBranchStdColumn, the interface named in the class's
        /// DontForceSystemFieldValue attribute.
        /// </summary>
        [Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue(BRANCH_COL_ID); }
            set { SetFieldValue(BRANCH_COL_ID, value); }
        }
    }
}
