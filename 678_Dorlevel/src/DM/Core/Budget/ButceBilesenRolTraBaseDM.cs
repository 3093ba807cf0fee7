/*
 * Manages the rows that give a user a role on a budget component within a branch, and mails each
 * change. Public methods take the branch as an argument or read it from the current logon's
 * PackageSegmentValue. They build a ComponentRoleMailInfo holding CC addresses, a recipient and a
 * display record of the component and role, and place it on the validator before each insert,
 * update or delete. The validator's after-write hooks then send the mail. Budget revision and copy
 * write to the same table but clear the mail info, so copied roles are written without mail.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.Budget
{
    public abstract partial class ButceBilesenRolTraBaseDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : TblButceBilesenRolTraDAL
    {
        protected override Type GetDMLWFType()
        {
            // This template is implemented for only unmaneged (i.e. do not implement to workflow)
            // classes like sette objects, profile data etc...
            // Do not delete return null;
            return null;
        }


        #region "Dal İzolasyonları Ve Metodlar"
        /// <summary>
        /// Builds a one-record display row for the role mail. Budget and component texts are copied
        /// from FDal, and the role text comes from language resources. BudgetUserRole.None reads
        /// resource (45, 600); any other role reads 295 plus the role's byte value, so a role whose
        /// value is 3 reads (45, 298).
        /// </summary>
        private Dorlevel.DAL.Core.Budget.UIButceBilesenBilgiRolDAL GetComponentRoleDAL(
            Dorlevel.DAL.Core.Budget.UIButceBilesenBilgiDAL FDal,
            Dorlevel.DAL.Core.Budget.BudgetUserRole UserRole)
        {

            Dorlevel.DAL.Core.Budget.UIButceBilesenBilgiRolDAL UIRoLDAL = new UIButceBilesenBilgiRolDAL();
            UIRoLDAL.StartNewRecord();
            UIRoLDAL.BudgetCode = FDal.BudgetCode;
            UIRoLDAL.BudgetName = FDal.BudgetName;
            UIRoLDAL.Description = FDal.Description;
            UIRoLDAL.BUDGETSTATUSASSTRING = FDal.BUDGETSTATUSASSTRING;
            UIRoLDAL.TERMTYPEASSTRING = FDal.TERMTYPEASSTRING;
            UIRoLDAL.ComponentName = FDal.ComponentName;
            UIRoLDAL.ComponentDescription = FDal.ComponentDescription;
            UIRoLDAL.COMPROLEASSTRING =
               LanguageContext.GetResource(
                   ((UserRole == BudgetUserRole.None) ?
                       new LanguageResource(45, 600)
                       : new LanguageResource(45, 295 + Convert.ToByte(UserRole))
                   )
               );

            UIRoLDAL.COMPSTATUSASSTRING = FDal.COMPSTATUSASSTRING;
            UIRoLDAL.COMPTYPEASSTRING = FDal.COMPTYPEASSTRING;
            UIRoLDAL.BUDGETCOMPTYPEASSTRING = FDal.BUDGETCOMPTYPEASSTRING;
            UIRoLDAL.ComponentCode = FDal.ComponentCode;
            UIRoLDAL.CommitNewRecord();

            return UIRoLDAL;
        }

        /// <summary>
        /// Loads the component's display record that GetComponentRoleDAL copies from. The data
        /// manager is disposed once the call returns.
        /// </summary>
        private Dorlevel.DAL.Core.Budget.UIButceBilesenBilgiDAL GetUIComponentMasDAL(int ComponentId)
        {
            using (UIButceBilesenBilgiDM uICompMasDM = new UIButceBilesenBilgiDM())
            {
                return uICompMasDM.GetBudgetComponentInfoUI(ComponentId);
            }
        }

        private string[] GetComponentAdminMailAddrs(int ComponentId)
        {
            using (Dorlevel.BLL.Core.Budget.ComponentMailBLL compMailBLL = new Dorlevel.BLL.Core.Budget.ComponentMailBLL())
            {
                return compMailBLL.GetComponentAdminAddrs(ComponentId);
            }
        }

        /// <summary>
        /// Starts a mail info with only CC set. Callers fill in the role record and recipient for
        /// each user before each write, which lets one object be reused across a loop.
        /// </summary>
        private Dorlevel.BLL.Core.Budget.ComponentRoleMailInfo GetComponentRoleAdminMailInfo(int ComponentId)
        {
            return new Dorlevel.BLL.Core.Budget.ComponentRoleMailInfo()
            {
                CCAddr = this.GetComponentAdminMailAddrs(ComponentId)
            };
        }

        /// <summary>
        /// Builds a mail info with both CC and the role display record for one role. It reloads the
        /// component record and the CC addresses on every call.
        /// </summary>
        private Dorlevel.BLL.Core.Budget.ComponentRoleMailInfo GetComponentAllMailInfo(
            int ComponentId,
            Dorlevel.DAL.Core.Budget.BudgetUserRole UserRole)
        {
            return new Dorlevel.BLL.Core.Budget.ComponentRoleMailInfo()
            {
                CCAddr = this.GetComponentAdminMailAddrs(ComponentId),
                UIBudgetComponentRoleInfoDAL = this.GetComponentRoleDAL(this.GetUIComponentMasDAL(ComponentId), UserRole)
            };
        }

        /// <summary>
        /// Fills ToAddr in place for one user, role and branch. The object is shared, so this
        /// overwrites the recipient of the previous user.
        /// </summary>
        private void PrepareMailInfoToAddrs(
            Dorlevel.BLL.Core.Budget.ComponentRoleMailInfo RoleMailInfo,
            int ComponentId,
            short UserId,
            Dorlevel.DAL.Core.Budget.BudgetUserRole UserRole,
            int BranchId)
        {
            using (Dorlevel.BLL.Core.Budget.ComponentMailBLL compMailBLL = new Dorlevel.BLL.Core.Budget.ComponentMailBLL())
            {
                RoleMailInfo.ToAddr = compMailBLL.GetComponentRoleToAddress(BranchId, ComponentId, UserId, UserRole);
            }
        }

        /// <summary>
        /// Replaces the role display record on the shared mail info, so the role text matches the
        /// user about to be written.
        /// </summary>
        private void PrepareComponentRoleMailInfo(
            Dorlevel.BLL.Core.Budget.ComponentRoleMailInfo RoleMailInfo,
            Dorlevel.DAL.Core.Budget.UIButceBilesenBilgiDAL UIComponentMDAL,
            Dorlevel.DAL.Core.Budget.BudgetUserRole UserRole)
        {
            RoleMailInfo.UIBudgetComponentRoleInfoDAL = this.GetComponentRoleDAL(UIComponentMDAL, UserRole);
        }
        #endregion

        /// <summary>
        /// The Internal methods cast DALValidation to this validator type to hand it MailInfo.
        /// </summary>
        protected override Dorlevel.Database.DAL.DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new ButceBilesenRolTraBaseValidator<gtDAL>();
        }

        /// <summary>
        /// Fetches the role rows that match component, branch (SUBE_KODU) and user (KULLANICI_NO)
        /// together. The result may be empty, which callers test with IsEmpty.
        /// </summary>
        public gtDAL GetComponentRoleDALByBranchId(int ComponentId, short UserId, int BranchId)
        {
            using (Dorlevel.Database.SQLQuery.SelectQueryBuilder QBuilder = GetNewSelectQueryBuilder(false))
            {
                QBuilder.AddFilter(
                        new SQLAndGroup(new SQLFilter[] { 
                            new SQLCondition("BILESEN_ID", SQLOperator.Equal, ComponentId),
                            new SQLCondition("SUBE_KODU", SQLOperator.Equal, BranchId),
                            new SQLCondition("KULLANICI_NO", SQLOperator.Equal, UserId) }));

                return FillBySelectQueryBuilder(QBuilder);
            }
        }
        /// <summary>
        /// Same lookup as GetComponentRoleDALByBranchId, but the branch is read from the current
        /// logon detail's PackageSegmentValue.
        /// </summary>
        public gtDAL GetComponentRoleDAL(int ComponentId, short UserId)
        {
            using (Dorlevel.Database.SQLQuery.SelectQueryBuilder QBuilder = GetNewSelectQueryBuilder(false))
            {
                QBuilder.AddFilter(
                        new SQLAndGroup(new SQLFilter[] { 
                            new SQLCondition("BILESEN_ID", SQLOperator.Equal, ComponentId),
                            new SQLCondition("SUBE_KODU", SQLOperator.Equal, LogonDetail.currentLogonDetail.PackageSegmentValue),
                            new SQLCondition("KULLANICI_NO", SQLOperator.Equal, UserId) }));

                return FillBySelectQueryBuilder(QBuilder);
            }
        }

        public void ClearUserRolesByBranchId(int ComponentId, short[] UserIds, int BranchId)
        {
            InternalClearUserRoles(ComponentId, UserIds, BranchId);
        }

        /// <summary>
        /// The branch is the current logon's PackageSegmentValue converted to int; otherwise this
        /// is the same as ClearUserRolesByBranchId.
        /// </summary>
        public void ClearUserRoles(int ComponentId, short[] UserIds)
        {

            InternalClearUserRoles(ComponentId, UserIds, Convert.ToInt32(LogonDetail.currentLogonDetail.PackageSegmentValue));
        }

        /// <summary>
        /// Writes each user's own role in the current logon's branch. One mail info with CC only is
        /// built before the loop, and the CC list is loaded once for all users.
        /// </summary>
        public void ModifyUserRoles(int ComponentId, Dorlevel.DAL.Core.Budget.UserRoleData[] UserRoles)
        {
            Dorlevel.BLL.Core.Budget.ComponentRoleMailInfo compMailInfo = GetComponentRoleAdminMailInfo(ComponentId);
            Dorlevel.DAL.Core.Budget.UIButceBilesenBilgiDAL UIComponentMDAL = GetUIComponentMasDAL(ComponentId);

            foreach (var currentUserRoleData in UserRoles)
            {
                // Both Prepare calls must run before the write, because the after-write mail reads
                // the shared object at that moment; otherwise a user would get the previous user's
                // role text or recipient.
                PrepareComponentRoleMailInfo(compMailInfo, UIComponentMDAL, currentUserRoleData.UserRole);
                PrepareMailInfoToAddrs(compMailInfo, ComponentId, currentUserRoleData.UserId,
                    currentUserRoleData.UserRole, Convert.ToInt32(LogonDetail.currentLogonDetail.PackageSegmentValue));

                InternalAddModifyUserRole(
                    ComponentId,
                    currentUserRoleData.UserRole,
                    currentUserRoleData.UserId,
                    compMailInfo,
                    Convert.ToInt32(LogonDetail.currentLogonDetail.PackageSegmentValue)
                    );
            }
        }

        /// <summary>
        /// Same as ModifyUserRoles, but the given branch is used both for the recipient lookup and
        /// for the written row.
        /// </summary>
        public void ModifyUserRolesByBranchId(int ComponentId, Dorlevel.DAL.Core.Budget.UserRoleData[] UserRoles, int BranchId)
        {

            Dorlevel.BLL.Core.Budget.ComponentRoleMailInfo compMailInfo = GetComponentRoleAdminMailInfo(ComponentId);
            Dorlevel.DAL.Core.Budget.UIButceBilesenBilgiDAL UIComponentMDAL = GetUIComponentMasDAL(ComponentId);

            foreach (var currentUserRoleData in UserRoles)
            {
                PrepareComponentRoleMailInfo(compMailInfo, UIComponentMDAL, currentUserRoleData.UserRole);
                PrepareMailInfoToAddrs(compMailInfo, ComponentId, currentUserRoleData.UserId,
                    currentUserRoleData.UserRole, BranchId);

                InternalAddModifyUserRole(
                    ComponentId,
                    currentUserRoleData.UserRole,
                    currentUserRoleData.UserId,
                    compMailInfo,
                    BranchId
                    );
            }
        }

        /// <summary>
        /// Gives every listed user the same role in the current logon's branch. Unlike
        /// ModifyUserRoles, each user goes through the four-argument overload, which rebuilds the
        /// whole mail info for each user.
        /// </summary>
        public void AssignRoles(int ComponentId, short[] UserIds, Dorlevel.DAL.Core.Budget.BudgetUserRole UserRole)
        {
            foreach (short u in UserIds)
            {

                InternalAddModifyUserRole(
                    ComponentId,
                    UserRole,
                    u,
                    Convert.ToInt32(LogonDetail.currentLogonDetail.PackageSegmentValue)
                    );
            }
        }

        /// <summary>
        /// Same as AssignRoles with an explicit branch. An empty UserIds array writes nothing and
        /// sends no mail.
        /// </summary>
        public void AssignRolesByBranchId(int ComponentId, short[] UserIds, Dorlevel.DAL.Core.Budget.BudgetUserRole UserRole, int BranchId)
        {
            foreach (short u in UserIds)
            {

                InternalAddModifyUserRole(
                    ComponentId,
                    UserRole,
                    u,
                    BranchId
                    );
            }
        }

        /// <summary>
        /// Revision copies roles from each new component's ReferanceComponentId; the copy method
        /// below uses ClosingComponentId instead.
        /// </summary>
        public void MakeBudgetComponentRolesRevision(int NewBudgetId, int OldBudgetId)
        {
            InternalMakeBudgetComponentRolesRevisionCopy(NewBudgetId, OldBudgetId, BudgetRevisionClosingType.Revision);
        }

        public void MakeBudgetComponentRolesCopy(int NewBudgetId, int OldBudgetId)
        {
            InternalMakeBudgetComponentRolesRevisionCopy(NewBudgetId, OldBudgetId, BudgetRevisionClosingType.Closing);
        }

        /// <summary>
        /// Writes the user's role on the component in the branch, adding the row when the user has
        /// none; the validator mails it with the given info.
        /// </summary>
        private void InternalAddModifyUserRole(int ComponentId, BudgetUserRole UserRole, short UserId,
            Dorlevel.BLL.Core.Budget.ComponentRoleMailInfo MailInfo, int BranchId)
        {
            (DALValidation as ButceBilesenRolTraBaseValidator<gtDAL>).MailInfo = MailInfo;
            // MailInfo has already been handed to the validator, so the Insert or Update below
            // ends with the validator's after-write hook mailing this info.
            gtDAL RoleDAL = GetComponentRoleDALByBranchId(ComponentId, UserId, BranchId);
            // If the user has no row in this branch, a new row is built with the key fields and
            // the role and then inserted; otherwise only the role changes and the row is updated.
            if (RoleDAL.IsEmpty)
            {
                RoleDAL.StartNewRecord();
                RoleDAL.ComponentId = ComponentId;
                RoleDAL.UserId = UserId;
                RoleDAL.BranchId = BranchId;
                RoleDAL.ComponentUserRole = UserRole;
                RoleDAL.CommitNewRecord();
                Insert(RoleDAL);
            }
            else
            {
                RoleDAL.ComponentUserRole = UserRole;
                Update(RoleDAL);
            }
        }

        /// <summary>
        /// Builds the whole mail info for this one user and role, then writes the role.
        /// </summary>
        private void InternalAddModifyUserRole(int ComponentId, BudgetUserRole UserRole, short UserId, int BranchId)
        {
            Dorlevel.BLL.Core.Budget.ComponentRoleMailInfo MailInfo = GetComponentAllMailInfo(ComponentId, UserRole);
            PrepareMailInfoToAddrs(MailInfo, ComponentId, UserId, UserRole, BranchId);
            InternalAddModifyUserRole(ComponentId, UserRole, UserId, MailInfo, BranchId);
        }

        /// <summary>
        /// Removes the users' roles on the component in the branch; each user is mailed the
        /// removal.
        /// </summary>
        private void InternalClearUserRoles(int ComponentId, short[] UserIds, int BranchId)
        {
            // Built once with role None, so every removal mail carries the (45, 600) role text and
            // the same CC; only the recipient changes for each user.
            Dorlevel.BLL.Core.Budget.ComponentRoleMailInfo MailInfo = GetComponentAllMailInfo(ComponentId, BudgetUserRole.None);
            foreach (short UserId in UserIds)
            {
                gtDAL RoleDAL = GetComponentRoleDALByBranchId(ComponentId, UserId, BranchId);
                // Users with no row in this branch are skipped and get no mail.
                if (RoleDAL.IsEmpty)
                    continue;
                // The recipient is set and the info is handed to the validator before the delete,
                // because the after-delete hook sends the mail.
                PrepareMailInfoToAddrs(MailInfo, ComponentId, UserId, BudgetUserRole.None, BranchId);
                (DALValidation as ButceBilesenRolTraBaseValidator<gtDAL>).MailInfo = MailInfo;
                // Deletes by the key of the current row of the lookup result.
                DeleteByPKValues(RoleDAL.IncKeyNo);
            }
        }

        /// <summary>
        /// Gives each component of the new budget the roles of the component it was made from
        /// (its revision reference or its closing source). Copied roles send no mail.
        /// </summary>
        private void InternalMakeBudgetComponentRolesRevisionCopy(int NewBudgetId, int OldBudgetId, BudgetRevisionClosingType ClosingType)
        {
            (DALValidation as ButceBilesenRolTraBaseValidator<gtDAL>).MailInfo = null;
            // MailInfo was cleared above, so SendEmail returns at once for the insert below.
            ButceBilesenMasDAL NewComponents;
            using (ButceBilesenMasDM ComponentDM = new ButceBilesenMasDM())
            {
                NewComponents = ComponentDM.GetBudgetComponents(NewBudgetId);
            }
            // One DAL collects the copied rows of all components, so a single Insert writes them.
            // Activator.CreateInstance needs gtDAL to have a public parameterless constructor.
            gtDAL NewRoles = (gtDAL)Activator.CreateInstance(typeof(gtDAL));
            NewComponents.MoveFirst();
            while (!NewComponents.EOF)
            {
                // For example, with ClosingType Closing and a ClosingComponentId of 12, the roles
                // of component 12 are copied.
                int SourceId = ClosingType == BudgetRevisionClosingType.Revision ? NewComponents.ReferanceComponentId : NewComponents.ClosingComponentId;
                using (SelectQueryBuilder QBuilder = GetNewSelectQueryBuilder(false))
                {
                    // Only the component filter applies here, so rows from every branch are
                    // copied, and each keeps its own BranchId.
                    QBuilder.AddFilter(new SQLCondition("BILESEN_ID", SQLOperator.Equal, SourceId));
                    gtDAL SourceRoles = FillBySelectQueryBuilder(QBuilder);
                    SourceRoles.MoveFirst();
                    while (!SourceRoles.EOF)
                    {
                        NewRoles.StartNewRecord();
                        // The copy points to the new component's IncKeyNo and keeps the source
                        // row's user, role id, approval status and branch.
                        NewRoles.ComponentId = NewComponents.IncKeyNo;
                        NewRoles.UserId = SourceRoles.UserId;
                        NewRoles.InternalRoleId = SourceRoles.InternalRoleId;
                        NewRoles.InternalApprovalStatus = SourceRoles.InternalApprovalStatus;
                        NewRoles.BranchId = SourceRoles.BranchId;
                        NewRoles.CommitNewRecord();
                        SourceRoles.MoveNext();
                    }
                }
                NewComponents.MoveNext();
            }
            // If none of the source components has roles, nothing is inserted.
            if (!NewRoles.IsEmpty)
                Insert(NewRoles);
        }
    }

    public class TblButceBilesenRolTraDM : ButceBilesenRolTraBaseDM<TblButceBilesenRolTraDAL>
    {
    }

    /// <summary>
    /// Bütçe Bileşen Rol Takip DM Class'ı.
    /// </summary>
    public class ButceBilesenRolTraDM : ButceBilesenRolTraBaseDM<ButceBilesenRolTraDAL>
    {
    }

    public partial class ButceBilesenRolTraBaseValidator<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TblButceBilesenRolTraDAL
    {
        /// <summary>
        /// Runs the base insert handling, then mails the written row using whatever MailInfo the DM
        /// set. The update and delete hooks below do the same.
        /// </summary>
        protected override void DoAfterInsert(gtDAL dalObject)
        {
            base.DoAfterInsert(dalObject);
            this.SendEmail(dalObject);
        }

        protected override void DoAfterUpdate(gtDAL dalObject)
        {
            base.DoAfterUpdate(dalObject);
            this.SendEmail(dalObject);
        }

        protected override void DoAfterDelete(gtDAL dalObject)
        {
            base.DoAfterDelete(dalObject);
            this.SendEmail(dalObject);
        }

        /// <summary>
        /// Set by the DM before each role row is written; the mail of that row goes to its
        /// recipients.
        /// </summary>
        public Dorlevel.BLL.Core.Budget.ComponentRoleMailInfo MailInfo { get; set; }

        /// <summary>
        /// Mails the component role record the DM prepared to its user, with the budget admins in
        /// CC. A row written without prepared mail info sends nothing.
        /// </summary>
        private void SendEmail(gtDAL dalObject)
        {
            // No mail is sent when MailInfo is null, as in the revision copy, or when no role
            // record was prepared. One case is a mail info from GetComponentRoleAdminMailInfo
            // before PrepareComponentRoleMailInfo has run.
            if (RCCoreLib.NotAssigned(MailInfo) || RCCoreLib.NotAssigned(MailInfo.UIBudgetComponentRoleInfoDAL))
                return;
            // The subject joins the component name and the role text with " - ". The body is HTML
            // rendered from the same display record.
            Dorlevel.BLL.Core.Budget.MailHelper.SendMail(MailInfo,
                MailInfo.UIBudgetComponentRoleInfoDAL.ComponentName + " - " + MailInfo.UIBudgetComponentRoleInfoDAL.COMPROLEASSTRING,
                Dorlevel.BLL.Core.Budget.MailHelper.GetHTML(MailInfo.UIBudgetComponentRoleInfoDAL, Dorlevel.Catalog.Catalogs.UIService.Core.Budget.COMPONENTROLEMAS_FORHTMLRENDER_UI));
        }
    }
}
