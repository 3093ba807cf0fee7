using System;
using Dorlevel.Workflow;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core;
using Dorlevel.BLL.Core.Budget;
using Dorlevel.DAL;

namespace Dorlevel.DM.Core.Budget
{
    #region section C1
    /// <summary>
    /// Bütçe rol işlemleri dosyaları  Validation sınıfı bütçede mailing işlemlerini yapmak için gerekli.                                  
    /// </summary>
    public partial class ButceRolTraBaseValidator<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TblButceRolTraDAL
    {
        /// <summary>
        /// The mail goes out only after the base handler has run. If the base step throws, no mail
        /// is sent.
        /// </summary>
        protected override void DoAfterInsert(gtDAL dalObject)
        {
            base.DoAfterInsert(dalObject);
            SendBudgetRoleMail(dalObject);
        }
        protected override void DoAfterUpdate(gtDAL dalObject)
        {
            base.DoAfterUpdate(dalObject);
            SendBudgetRoleMail(dalObject);
        }
        /// <summary>
        /// Deletes also pass through SendBudgetRoleMail, just like inserts and updates.
        /// </summary>
        protected override void DoAfterDelete(gtDAL dalObject)
        {
            base.DoAfterDelete(dalObject);
            SendBudgetRoleMail(dalObject);
        }

        /// <summary>
        /// Set by the DM before each role row is written; the mail of that row goes to its
        /// recipients.
        /// </summary>
        public BudgetRoleMailInfo MailInfo { get; set; }

        /// <summary>
        /// Mails the role record the DM prepared to its user, with the budget admins in CC. A row
        /// written without prepared mail info sends nothing.
        /// </summary>
        private void SendBudgetRoleMail(gtDAL dalObject)
        {
            if (RCCoreLib.NotAssigned(MailInfo) || RCCoreLib.NotAssigned(MailInfo.UIBudgetRollesDAL))
                return;
            MailHelper.SendMail(MailInfo, MailInfo.UIBudgetRollesDAL.BudgetName + " - " + MailInfo.UIBudgetRollesDAL.Role,
                MailHelper.GetHTML(MailInfo.UIBudgetRollesDAL, Dorlevel.Catalog.Catalogs.UIService.Core.Budget.BUDGETMASROLES_FORHTMLRENDER_UI));
        }
    }
    #endregion

    /// <summary>
    /// Bütçe Rol işlemleri DM class'ı
    /// </summary>
    public class TblButceRolTraDM : ButceRolTraBaseDM<TblButceRolTraDAL>
    {

    }
    /// <summary>
    /// (Bu sınıf kullanılmıyor TblButceRolTraDM kullanılıyor. Aslında gerçek class burasıydı ama
    /// generic yapılmadan gelen base dm üzerinde diğer base class'lardaki
    /// virtual yapılmış olan metodlarda override edilemediği için component'in generic base class'ına çekilip
    /// runtime'da DAL tipine göre instance yaratıtmak için ButceRolTraBaseDM class'ı kullanılmıştır)
    /// </summary>
    public class ButceRolTraDM : ButceRolTraBaseDM<ButceRolTraDAL>
    {

    }
    #region section B - Base DM Class
    /// <summary>
    /// TblButceRolTraDM  ve ButceRolTraDM maksimum kod aynı olduğu için bu base class'ı ekledik. 
    /// Gerçek işlevi TblButceRolTraDM  ve ButceRolTraDM class'larıyla yapılmaktadır.
    /// </summary>
    /// <typeparam name="gtDAL">TblButceRolTraDAL ve ButceRolTraDAL faydalanır</typeparam>
    public abstract partial class ButceRolTraBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblButceRolTraDAL
    {
        /// <summary>
        /// Builds a one-row role record for the mail from the budget header. StartNewRecord and
        /// CommitNewRecord wrap the field assignments, so the row is committed into the DAL before
        /// it is returned.
        /// </summary>
        private ButceRollerDAL GetBudgetRoleInfoDAL(UIButceMasDAL FDal, BudgetUserRole UserRole)
        {

            ButceRollerDAL buRollerDAL = new ButceRollerDAL();
            buRollerDAL.StartNewRecord();

            buRollerDAL.BudgetCode = FDal.BudgetCode;
            buRollerDAL.BudgetName = FDal.BudgetName;
            buRollerDAL.BranchId = FDal.BranchId;
            buRollerDAL.Description = FDal.Description;
            buRollerDAL.EntityId = FDal.EntityId;
            buRollerDAL.Status = FDal.STATUSASSTRING;
            buRollerDAL.TermType = FDal.TERMTYPEASSTRING;
            // The role caption comes from resource group 45 at 295 plus the role's byte value. For
            // example, a role with value 3 reads resource 298. None reads resource 600.
            buRollerDAL.Role = LanguageContext.GetResource(UserRole != BudgetUserRole.None ? new LanguageResource(45, 295 + Convert.ToByte(UserRole)) : new LanguageResource(45, 600));

            buRollerDAL.CommitNewRecord();
            return buRollerDAL;

        }

        /// <summary>
        /// The DM is disposed before this returns. The returned DAL is used after that.
        /// </summary>
        private UIButceMasDAL GetUIBudgetMasDAL(int BudgetId)
        {
            using (UIButceMasDM uiBudgetMasDM = new UIButceMasDM())
            {
                return uiBudgetMasDM.GetBudget(BudgetId);
            }
        }

        /// <summary>
        /// These admin addresses are placed in CC, never in To, by both callers.
        /// </summary>
        private string[] GetBudgetAdminMailAddrs(int BudgetId)
        {
            using (BudgetMailBLL budgetMailBLL = new BudgetMailBLL())
            {
                return budgetMailBLL.GetBudgetAdminMails(BudgetId);
            }
        }
        /// <summary>
        /// Bütçe rol mail bilgisine gelen butceid'si ile ilgili Bütçe'nin Admin'nin Mail bilgisini alır, aktarır 
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <returns></returns>
        private BudgetRoleMailInfo GetBudgetRoleAdminMailInfo(int BudgetId)
        {

            BudgetRoleMailInfo roleMailInfo = new BudgetRoleMailInfo();

            roleMailInfo.CCAddr = GetBudgetAdminMailAddrs(BudgetId);

            return roleMailInfo;
        }

        /// <summary>
        /// Bütçenin adminlerin mail bilgilendirilmesi amaçlı maillerinin alındığı ve ButceRolLerDAL class'ın bilgilerinin doldurulduğu yapının hepsinin bir araya getirildiği metottur
        /// return Yanıt olarak BudgetRoleMailInfo döner
        /// BudgetId parametre almakta, bütçenin ID'si ile ilgili yapılırı hazırlamaktadır.
        /// UserRole hangi role işlem yapıldığını taşımaktadır.
        /// </summary>
        private BudgetRoleMailInfo GetAllMailInfo(int BudgetId, BudgetUserRole UserRole)
        {

            // This initializer never sets ToAddr; PrepareMailInfoToAddrs fills it separately.
            return new BudgetRoleMailInfo()
            {
                CCAddr = GetBudgetAdminMailAddrs(BudgetId),
                UIBudgetRollesDAL = GetBudgetRoleInfoDAL(GetUIBudgetMasDAL(BudgetId), UserRole)
            };
        }


        /// <summary>
        /// Bütçe rollerini parametre olarak alan ve yine bütçe ve kullanıcının Rol atanmış kullanıcıların mail bilgilerini RoleMailInfo geriye döndürmek için toparlayan metottur.
        /// </summary>
        /// <param name="RoleMailInfo"></param>
        /// <param name="UIBudgetMDAL"></param>
        /// <param name="UserRole"></param>
        private void PrepareBudgetRoleMailInfo(BudgetRoleMailInfo RoleMailInfo, UIButceMasDAL UIBudgetMDAL, BudgetUserRole UserRole)
        {
            RoleMailInfo.UIBudgetRollesDAL = GetBudgetRoleInfoDAL(UIBudgetMDAL, UserRole);
        }

        /// <summary>
        /// Bütçenin ilgili role atadığı kullanıcının mail bilgisi alınır.
        /// </summary>
        /// <param name="RoleMailInfo"></param>
        /// <param name="BudgetId"></param>
        /// <param name="UserId"></param>
        /// <param name="UserRole"></param>
        private void PrepareMailInfoToAddrs(BudgetRoleMailInfo RoleMailInfo, int BudgetId, short UserId, BudgetUserRole UserRole, int BranchId)
        {
            using (BudgetMailBLL budgetMailBLL = new BudgetMailBLL())
            {
                // The To address is looked up by branch, budget, user and role.
                RoleMailInfo.ToAddr = budgetMailBLL.GetBudgetRoleToAddress(BranchId, BudgetId, UserId, UserRole);
            }

        }
        /// <summary>
        /// Bütçe Rol işlemleri için DAL Validation nesnesi yaratılan metottur.
        /// </summary>
        /// <returns></returns>
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            // Every budget role DAL gets this validator, and the validator is what sends the mail
            // on insert, update and delete.
            return new ButceRolTraBaseValidator<gtDAL>();

        }
        /// <summary>
        /// Bütçe rol işlemleri için DML'i yoktur. Bu metottan dm wf class'ı dönmemektedir.
        /// </summary>
        /// <returns></returns>
        protected override Type GetDMLWFType()
        {
            // Budget roles have no workflow DML type, so this returns null.
            return null;
        }

        /// <summary>
        /// Bütçe ilgili ISLETME-ŞUBE'ye ilgili USER'ın ilişkisini kurmak için kullanılan metottur.
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <param name="UserId"></param>
        /// <param name="BranchId"></param>
        /// <returns></returns>
        public gtDAL GetBudgetRoleDALByBranchId(int BudgetId, short UserId, int BranchId)
        {
            gtDAL FDal = null;

            using (SelectQueryBuilder qb = base.GetNewSelectQueryBuilder(false))
            {
                // A row must match the budget, the user and the branch together.
                qb.AddFilter(new SQLAndGroup(new SQLCondition("BUTCE_ID", SQLOperator.Equal, BudgetId), new SQLCondition("KULLANICI_NO", SQLOperator.Equal, UserId), new SQLCondition("SUBE_KODU", SQLOperator.Equal, BranchId)));
                FDal = base.FillBySelectQueryBuilder(qb);
            }

            return FDal;

        }

        /// <summary>
        /// Bütçe ilgili ŞUBE'ye ilgili USER'ın ilişkisini kurmak için kullanılan metottur.
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public gtDAL GetBudgetRoleDAL(int BudgetId, short UserId)
        {
            gtDAL FDal = null;

            using (SelectQueryBuilder qb = base.GetNewSelectQueryBuilder(false))
            {
                // Without an explicit branch, the current logon's PackageSegmentValue is used as
                // the branch.
                qb.AddFilter(new SQLAndGroup(new SQLCondition("BUTCE_ID", SQLOperator.Equal, BudgetId), new SQLCondition("KULLANICI_NO", SQLOperator.Equal, UserId), new SQLCondition("SUBE_KODU", SQLOperator.Equal, LogonDetail.currentLogonDetail.PackageSegmentValue)));
                FDal = base.FillBySelectQueryBuilder(qb);
            }

            return FDal;

        }

        /// <summary>
        /// Each pair of public methods shares one internal routine. The ByBranchId form passes its
        /// branch through unchanged.
        /// </summary>
        public void ClearUserRolesByBranchId(int BudgetId, short[] UserIds, int BranchId)
        {
            InternalClearUserRoles(BudgetId, UserIds, BranchId);
        }

        public void ClearUserRoles(int BudgetId, short[] UserIds)
        {
            // Convert.ToInt32 throws if PackageSegmentValue cannot be read as a number.
            InternalClearUserRoles(BudgetId, UserIds, Convert.ToInt32(LogonDetail.currentLogonDetail.PackageSegmentValue));
        }

        public void ModifyUserRolesByBranchId(int BudgetId, UserRoleData[] ModifiedUserRoles, int BranchId)
        {
            InternalModifyUserRoles(BudgetId, ModifiedUserRoles, BranchId);
        }

        public void ModifyUserRoles(int BudgetId, UserRoleData[] ModifiedUserRoles)
        {
            InternalModifyUserRoles(BudgetId, ModifiedUserRoles,Convert.ToInt32(LogonDetail.currentLogonDetail.PackageSegmentValue));
        }

        
        public void AssignRolesByBranchId(int BudgetId, short[] UserIds, BudgetUserRole UserRole, int BranchId)
        {
                   
            InternalAssignRoles(BudgetId, UserIds, UserRole,BranchId);
        }

        /// <summary>
        /// Assigns roles in the logged-on branch, taken from PackageSegmentValue.
        /// </summary>
        public void AssignRoles(int BudgetId, short[] UserIds, BudgetUserRole UserRole)
        {

            InternalAssignRoles(BudgetId, UserIds, UserRole, Convert.ToInt32(LogonDetail.currentLogonDetail.PackageSegmentValue));
        }

        /// <summary>
        /// Writes the user's role on the budget in the branch, adding the row when the user has
        /// none; the validator mails it with the given info.
        /// </summary>
        private void InternalAddModifyUserRole(int BudgetId, short UserId, BudgetUserRole UserRole, BudgetRoleMailInfo MailInfo, int BranchId)
        {
            (DALValidation as ButceRolTraBaseValidator<gtDAL>).MailInfo = MailInfo;
            gtDAL RoleDAL = GetBudgetRoleDALByBranchId(BudgetId, UserId, BranchId);
            if (RoleDAL.IsEmpty)
            {
                RoleDAL.StartNewRecord();
                RoleDAL.BudgetId = BudgetId;
                RoleDAL.UserId = UserId;
                RoleDAL.BranchId = BranchId;
                RoleDAL.BudgetUserRole = UserRole;
                RoleDAL.CommitNewRecord();
                Insert(RoleDAL);
            }
            else
            {
                RoleDAL.BudgetUserRole = UserRole;
                Update(RoleDAL);
            }
        }

        /// <summary>
        /// Removes the users' roles on the budget in the branch; each user is mailed the removal.
        /// </summary>
        private void InternalClearUserRoles(int BudgetId, short[] UserIds, int BranchId)
        {
            BudgetRoleMailInfo MailInfo = GetAllMailInfo(BudgetId, BudgetUserRole.None);
            foreach (short UserId in UserIds)
            {
                gtDAL RoleDAL = GetBudgetRoleDALByBranchId(BudgetId, UserId, BranchId);
                if (RoleDAL.IsEmpty)
                    continue;
                PrepareMailInfoToAddrs(MailInfo, BudgetId, UserId, BudgetUserRole.None, BranchId);
                (DALValidation as ButceRolTraBaseValidator<gtDAL>).MailInfo = MailInfo;
                DeleteByPKValues(RoleDAL.IncKeyNo);
            }
        }

        /// <summary>
        /// Each user gets the role given in its UserRoleData; the role text of the mail follows it.
        /// </summary>
        private void InternalModifyUserRoles(int BudgetId, UserRoleData[] ModifiedUserRoles, int BranchId)
        {
            BudgetRoleMailInfo MailInfo = GetBudgetRoleAdminMailInfo(BudgetId);
            UIButceMasDAL UIBudgetMDAL = GetUIBudgetMasDAL(BudgetId);
            foreach (UserRoleData RoleData in ModifiedUserRoles)
            {
                PrepareBudgetRoleMailInfo(MailInfo, UIBudgetMDAL, RoleData.UserRole);
                PrepareMailInfoToAddrs(MailInfo, BudgetId, RoleData.UserId, RoleData.UserRole, BranchId);
                InternalAddModifyUserRole(BudgetId, RoleData.UserId, RoleData.UserRole, MailInfo, BranchId);
            }
        }

        /// <summary>
        /// Every user gets the same role, so the role record of the mail is built once.
        /// </summary>
        private void InternalAssignRoles(int BudgetId, short[] UserIds, BudgetUserRole UserRole, int BranchId)
        {
            BudgetRoleMailInfo MailInfo = GetAllMailInfo(BudgetId, UserRole);
            foreach (short UserId in UserIds)
            {
                PrepareMailInfoToAddrs(MailInfo, BudgetId, UserId, UserRole, BranchId);
                InternalAddModifyUserRole(BudgetId, UserId, UserRole, MailInfo, BranchId);
            }
        }


    }

    #endregion
}
