/*
 * Declares operations that assign, modify and clear budget user roles for an Id and list the users
 * allowed for it, plus two enums used alongside them.
 */
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.UIService.Core.Budget
{
    public interface IRoleOperator
    {
        void AssignUserRoles(int Id, short[] UserIds, BudgetUserRole UserRole);
        void ModifyUserRoles(int Id, UserRoleData[] UserRoles);
        void ClearUserRoles(int Id, short[] UserIds);

        /// <summary>
        /// Each branch-scoped member below takes the same arguments as its counterpart above, plus
        /// a trailing BranchId.
        /// </summary>
        void AssignUserRolesByBranchId(int Id, short[] UserIds, BudgetUserRole UserRole, int BranchId);
        void ModifyUserRolesBranchId(int Id, UserRoleData[] UserRoles, int BranchId);
        void ClearUserRolesByBranchId(int Id, short[] UserIds, int BranchId);
        UserSelectionBudgetRoleDAL GetAllowedBudgetUsers(int Id);
        UserSelectionBudgetRoleDAL GetAllowedBudgetUsersByBranchId(int Id, int BranchId);
    }

    public enum BudgetRevisionCopyType
    {
        None = 0,
        Revision = 1,
        Copy = 2,
    }

    public enum BudgetShareInfo
    {
        bsiLocal = 0,
        bsiCommonforBranches = 1,
        bsiCommonfoEntities = 2
    }
}
