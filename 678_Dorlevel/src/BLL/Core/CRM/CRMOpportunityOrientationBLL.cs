/*
 * Reassigns an opportunity to a new CRM user, following the same sequence as the lead orientation.
 * The security attribute names program 78, and the mail uses the Opportunity constraint. The
 * opportunity itself is updated only when its record is found.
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

namespace Dorlevel.BLL.Core.CRM
{
    public class CRMOpportunityOrientationBLL : CRMLeadOppOrientationBLL
    {
        /// <summary>
        /// If the opportunity is not found, nothing is updated here. The caller still moves
        /// activities, writes both activity records and sends mail.
        /// </summary>
        private static void InternalDoOpportunityOrientation(IDOfCRMLeadOppOrientation inputData, int branchId)
        {
            using (var satAktDM = new CRMFirsatForOrientationDM())
            {
                var opp = satAktDM.getsByPKValues(inputData.SalesActivityMadeToCode);

                if (opp.Found)
                {
                    opp.CRMUserCode = inputData.LeadOppNewOwner;
                    opp.BranchId = branchId;
                    opp.Private = YesNo.No;
                    opp.RecordValueType = CRMAdayFirsatRecValType.Write;

                    satAktDM.Update(opp);
                }
            }
        }

        [DorlevelPackSecurity(SecurityAction.Demand, Package = PackageType.TEMELSET, ModuleId = 42,
            ProgramId = 78, SecurityItems = DorlevelPackSecurityItem.Update)]
        public static void DoOpportunityOrientation(IDOfCRMLeadOppOrientation inputData)
        {
            using (var ts = new ConditionalTransactionScope(true))
            {
                RCMailAddress origin = null;
                RCMailAddress target = null;

                var ld = new LogonDetail(RCGlobals.Current.ApplicationId,
                    RCGlobals.Current.CurrentPack.PType,
                    RCGlobals.Current.CurrentDB.DName,
                    RCGlobals.Current.CurrentUser.UName,
                    RCGlobals.Current.CurrentUser.UId,
                    RCGlobals.Current.CurrentUser.Admin);

                // The new owner's branch is looked up once and used both for the opportunity's
                // BranchId and for the segment value of ld.
                ld.PackageSegmentValue = GetBranchIdOfCrmUser(inputData.LeadOppNewOwner);
                InternalDoOpportunityOrientation(inputData, (int) ld.PackageSegmentValue);

                MoveAllOpenActivitiesToNewOwner(inputData);

                var eskiSahipAktDAL = DoOperationsForOrientation(inputData, false, LogonDetail.currentLogonDetail);
                origin = CRMCommonBLL.GetMailAddress(inputData.LeadOppPreOwner);

                // The new owner's activity insert and address lookup run while the session for ld
                // is active. The previous owner's address is read before that session opens.
                using (ClientDBSession.CheckClientDBSession(ld, true))
                {
                    DoOperationsForOrientation(inputData, true, ld);
                    target = CRMCommonBLL.GetMailAddress(inputData.LeadOppNewOwner);
                }

                // The Opportunity constraint makes the recipient check and the manager list follow
                // the users' opportunity settings.
                SendEmail(42, 78, eskiSahipAktDAL, origin, target, EmailConstraintType.Opportunity);

                // Reached only if every step above returned without an exception.
                ts.Complete();
            }
        }
    }
}
