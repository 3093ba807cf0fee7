/*
 * Implements IRoleOperator by handing each call to InvokeBll with a target type name, an operation
 * name and the method's own arguments, unchanged and in the same order. Assign, modify and clear
 * calls target the type returned by BusinessObjectTypeName. The two allowed-user lookups target
 * the user-selection role type instead. Every operation has a by-branch variant that passes the
 * same arguments with BranchId added last.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.POPS.Core.Budget;

namespace Dorlevel.UIService.Core.Budget {
    public class ButceBilesenRolTraUI: NECOUI<ButceBilesenRolTraPOPS>, IRoleOperator {
        public override string BusinessObjectTypeName {
            get { return Catalog.Catalogs.DM.Core.Budget.COMPONENTROLSDM; }
        }

        public override Dorlevel.Core.LanguageResource Caption {
            get { return new Dorlevel.Core.LanguageResource(45, 302); }
        }

        #region IRoleOperator Members

        /// <summary>
        /// The call is sent under the operation name AssignRoles, which differs from this method's
        /// own name.
        /// </summary>
        public void AssignUserRoles(int Id, short[] UserIds, BudgetUserRole UserRole) {
             InvokeBll(BusinessObjectTypeName, 
                "AssignRoles",
                Id, UserIds, UserRole);
        }

        public void ModifyUserRoles(int Id, UserRoleData[] UserRoles) {
            InvokeBll(BusinessObjectTypeName, 
                "ModifyUserRoles",
                Id, UserRoles);
        }

        public void ClearUserRoles(int Id, short[] UserIds) {
            InvokeBll(BusinessObjectTypeName,
                "ClearUserRoles",
                Id, UserIds);
        }

        /// <summary>
        /// The as cast returns null rather than throwing when the business call yields null or an
        /// object of another type.
        /// </summary>
        public UserSelectionBudgetRoleDAL GetAllowedBudgetUsers(int Id) {
            return InvokeBll(Catalog.Catalogs.DM.Core.Budget.USERSELECTIONBUDGETROLEDM, 
                "GetAllowedComponentUsers",
                Id) 
                as UserSelectionBudgetRoleDAL;
        }

        public void AssignUserRolesByBranchId(int Id, short[] UserIds, BudgetUserRole UserRole, int BranchId) {
            InvokeBll(BusinessObjectTypeName, "AssignRolesByBranchId", 
                Id, UserIds, UserRole, BranchId);
        }

        /// <summary>
        /// The method name lacks "By", but the operation string passed to the business layer is
        /// ModifyUserRolesByBranchId.
        /// </summary>
        public void ModifyUserRolesBranchId(int Id, UserRoleData[] UserRoles, int BranchId) {
            InvokeBll(BusinessObjectTypeName, "ModifyUserRolesByBranchId",
                Id, UserRoles, BranchId);
        }

        public void ClearUserRolesByBranchId(int Id, short[] UserIds, int BranchId) {
            InvokeBll(BusinessObjectTypeName, "ClearUserRolesByBranchId", 
                Id, UserIds, BranchId);
        }

        public UserSelectionBudgetRoleDAL GetAllowedBudgetUsersByBranchId(int Id, int BranchId) {
           return InvokeBll(Catalog.Catalogs.DM.Core.Budget.USERSELECTIONBUDGETROLEDM,
                 "GetAllowedComponentUsersByBranchId", 
                 Id, BranchId) 
                 as UserSelectionBudgetRoleDAL;
        }
        #endregion
    }
}
