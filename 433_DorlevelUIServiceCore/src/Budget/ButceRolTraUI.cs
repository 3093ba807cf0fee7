/*
 * Implements IRoleOperator by passing each call's arguments to InvokeBll unchanged and in order.
 * Assign, modify and clear calls name BUDGETROLS explicitly; that is also the value
 * BusinessObjectTypeName returns. The allowed-user lookups go to the user-selection role type
 * instead. The by-branch variants pass the same arguments with BranchId added last.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.POPS.Core.Budget;

namespace Dorlevel.UIService.Core.Budget
{
    public class ButceRolTraUI : NECOUI<ButceRolTraPOPS>, IRoleOperator
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.Budget.BUDGETROLS; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(45, 329); }
        }

        /// <summary>
        /// The only caller is GetAllowedBudgetUsers, since the method is private. The as cast
        /// yields null for a result of another type.
        /// </summary>
        private UserSelectionBudgetRoleDAL InternalGetAllowedBudgetUsers(int BudgetId)
        {
            return InvokeBll(Catalog.Catalogs.DM.Core.Budget.USERSELECTIONBUDGETROLEDM,
                "GetAllowedBudgetUsers",
                BudgetId)
                as UserSelectionBudgetRoleDAL;
        }

        #region IRoleOperator Members

        /// <summary>
        /// The explicit BUDGETROLS here equals BusinessObjectTypeName. Changing one without the
        /// other would send role writes and base-class operations to different types.
        /// </summary>
        public void AssignUserRoles(int Id,short[] UserIds, BudgetUserRole UserRole)
        {
            InvokeBll(Catalog.Catalogs.DM.Core.Budget.BUDGETROLS,
                "AssignRoles",
                Id, UserIds, UserRole);
        }

        public void ClearUserRoles(int Id, short[] UserIds)
        {
            InvokeBll(Catalog.Catalogs.DM.Core.Budget.BUDGETROLS,
                "ClearUserRoles",
                Id, UserIds);
        }

        public void ModifyUserRoles(int Id, UserRoleData[] UserRoles)
        {
            InvokeBll(Catalog.Catalogs.DM.Core.Budget.BUDGETROLS,
                "ModifyUserRoles",
                Id, UserRoles);
        }

        /// <summary>
        /// Delegates to the private helper instead of calling InvokeBll directly, as the branch
        /// variant does.
        /// </summary>
        public UserSelectionBudgetRoleDAL GetAllowedBudgetUsers(int Id)
        {
            return InternalGetAllowedBudgetUsers(Id);
        }

        public void AssignUserRolesByBranchId(int Id, short[] UserIds, BudgetUserRole UserRole,int BranchId)
        {
            InvokeBll(Catalog.Catalogs.DM.Core.Budget.BUDGETROLS, "AssignRolesByBranchId",
                Id, UserIds, UserRole, BranchId);
        }

        public void ModifyUserRolesBranchId(int Id, UserRoleData[] UserRoles, int BranchId)
        {
            InvokeBll(Catalog.Catalogs.DM.Core.Budget.BUDGETROLS, "ModifyUserRolesByBranchId",
                Id, UserRoles, BranchId);
        }

        public void ClearUserRolesByBranchId(int Id, short[] UserIds, int BranchId)
        {
            InvokeBll(Catalog.Catalogs.DM.Core.Budget.BUDGETROLS, "ClearUserRolesByBranchId",
                Id, UserIds, BranchId);
        }

        /// <summary>
        /// Unlike the unscoped lookup, this one calls InvokeBll directly rather than going through
        /// InternalGetAllowedBudgetUsers.
        /// </summary>
        public UserSelectionBudgetRoleDAL GetAllowedBudgetUsersByBranchId(int Id, int BranchId)
        {
            return InvokeBll(Catalog.Catalogs.DM.Core.Budget.USERSELECTIONBUDGETROLEDM,
                "GetAllowedBudgetUsersByBranchId",
                Id, BranchId)
                as UserSelectionBudgetRoleDAL;
        }
        #endregion
    }
}
