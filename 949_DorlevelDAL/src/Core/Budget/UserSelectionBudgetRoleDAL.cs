/*
 * Extends the user selection row with a budget role and an operation. Each is stored as a raw byte
 * and shown as an enum through its DB wrapper.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.UserManagement;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// The key array is empty, unlike the other classes here, which name a key column.
    /// </summary>
    [Serializable]
    [RCDesc(0, "BUTCEROLLER")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "BUTCEROLLER", "BUTCEROLLER", new int[] { })]
    public class UserSelectionBudgetRoleDAL : UserSelectionKullanPDAL
    {
        [NECODALProperty((int)BUTCEROLLERAnaEnum.ROL_ID, "ROL_ID")]
        public byte InternalRoleId
        {
            get { return GetFieldByteValue((int)BUTCEROLLERAnaEnum.ROL_ID); }
            set { this.SetFieldValue((int)BUTCEROLLERAnaEnum.ROL_ID, value); }
        }

        // [BUTCEROLLER.ROL_ID] expression property
        [EnumColExpression((int)BUTCEROLLERAnaEnum.ROLE, "BudgetUserRole", "ROL_ID", typeof(DBBudgetUserRole))]
        public BudgetUserRole UserRole
        {
            // A read wraps ROL_ID in DBBudgetUserRole, and a write stores the wrapper's byte back,
            // so UserRole and InternalRoleId stay in step.
            get { return new DBBudgetUserRole(InternalRoleId).EnumValue; }
            set { InternalRoleId = new DBBudgetUserRole(value).ObjectValue; }
        }

        [NECODALProperty((int)BUTCEROLLERAnaEnum.OPERATION, "OPERATION")]
        public byte InternalOperation
        {
            get { return GetFieldByteValue((int)BUTCEROLLERAnaEnum.OPERATION); }
            set { this.SetFieldValue((int)BUTCEROLLERAnaEnum.OPERATION, value); }
        }

        // [BUTCEROLLER.OPERATION] expression property
        [EnumColExpression((int)BUTCEROLLERAnaEnum.OPR, "OPR", "OPERATION", typeof(DBComponentRoleOperation))]
        public ComponentRoleOperation Operation
        {
            // Follows the same pattern through DBComponentRoleOperation, whose accepted codes are
            // 0, 1 and 2 and whose default is None.
            get { return new DBComponentRoleOperation(InternalOperation).EnumValue; }
            set { InternalOperation = new DBComponentRoleOperation(value).ObjectValue; }
        }
    }
}
