/*
 * Reassigns a lead to a new CRM user as one permission-checked operation. DoLeadOrientation
 * updates the lead, moves open activities, writes a closing activity for the current user and an
 * opening one for the new owner, and then sends the notification. All of this runs in one
 * transaction scope, and Complete is reached only after every step returns.
 */
using System.Security.Permissions;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.EMail;
using Dorlevel.Database;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Catalogs1 = Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using Catalogs2 = Dorlevel.Catalog.Catalogs.HtmlTemplate.Core.CRM;
using Catalogs3 = Dorlevel.Catalog.Catalogs.UIService.Core.CRM;
namespace Dorlevel.BLL.Core.CRM
{
    public class CRMLeadOrientationBLL : CRMLeadOppOrientationBLL
    {
        /// <summary>
        /// Loads the lead by its code, then sets its owner and branch, makes it non-private and
        /// marks its record type as Write before updating it.
        /// </summary>
        private static void InternalDoLeadOrientation(IDOfCRMLeadOppOrientation inputData, int branchId)
        {
            using (var satAktDM = new CRMAdayForOrientationDM())
            {
                var lead = satAktDM.getsByPKValues(inputData.SalesActivityMadeToCode);

                lead.CRMUserCode = inputData.LeadOppNewOwner;
                lead.BranchId = branchId;
                lead.Private = YesNo.No;
                lead.RecordValueType = CRMAdayFirsatRecValType.Write;

                satAktDM.Update(lead);
            }
        }

        [DorlevelPackSecurity(SecurityAction.Demand,
            Package = PackageType.TEMELSET,
            ModuleId = 42,
            ProgramId = 77,
            SecurityItems = DorlevelPackSecurityItem.Update)]
        public static void DoLeadOrientation(IDOfCRMLeadOppOrientation inputData)
        {
            using (var ts = new ConditionalTransactionScope(true))
            {
                RCMailAddress origin = null;
                RCMailAddress target = null;

                // A separate logon detail copied from the current globals. Its segment value is
                // then set to the new owner's branch, and only the new owner's activity is created
                // under it.
                var ld = new LogonDetail(RCGlobals.Current.ApplicationId,
                    RCGlobals.Current.CurrentPack.PType,
                    RCGlobals.Current.CurrentDB.DName,
                    RCGlobals.Current.CurrentUser.UName,
                    RCGlobals.Current.CurrentUser.UId,
                    RCGlobals.Current.CurrentUser.Admin);

                ld.PackageSegmentValue = GetBranchIdOfCrmUser(inputData.LeadOppNewOwner);
                InternalDoLeadOrientation(inputData, (int) ld.PackageSegmentValue);

                MoveAllOpenActivitiesToNewOwner(inputData);

                // The closing activity is written under the current logon before the new owner's
                // session is opened.
                var eskiSahipAktDAL = DoOperationsForOrientation(inputData, false, LogonDetail.currentLogonDetail);
                origin = CRMCommonBLL.GetMailAddress(inputData.LeadOppPreOwner);

                using (ClientDBSession.CheckClientDBSession(ld, true))
                {
                    DoOperationsForOrientation(inputData, true, ld);
                    target = CRMCommonBLL.GetMailAddress(inputData.LeadOppNewOwner);
                }

                // The previous owner's address is passed as toMailAddress and the new owner's as
                // ccMailAddress. The To-list check and the manager CC list follow the closing
                // activity's user, which is the current CRM user.
                SendEmail(42, 77, eskiSahipAktDAL, origin, target, EmailConstraintType.Lead);

                ts.Complete();
            }
        }
    }
}
