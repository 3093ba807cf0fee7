/*
 * Hands a CRM candidate over to a new owner and records the handover as sales activities, then
 * emails both owners. DoOperationsForCandidateOrientation runs inside one transaction scope: it
 * moves the candidate record to the new owner and that owner's branch. It then inserts a closed
 * activity under the current session and an open activity inside a session switched to the new
 * owner's branch. Last, it mails a notice built from HTML fragments that DoGetEmailContent
 * renders. The base class keeps these steps as protected static helpers, and each lookup helper
 * creates and disposes its own CRMCommonBLL per call.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Collections;
using System.Security.Permissions;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.DM.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Renderer;
using Dorlevel.Packages;
using Dorlevel.DAL.EMail;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Packages.Globals;
using Dorlevel.Core.UI;
using Dorlevel.NECO;
#endregion

namespace Dorlevel.BLL.Core.CRM
{
    public class CRMCandidateOpportunityOrientationBLL : DRAVEVIA
    {
        /// <summary>
        /// Returns the record used to render the activity block of the mail. It is the value
        /// FillByBaseDAL produces from the given activity, or the activity itself when the UI model
        /// instance cannot be created.
        /// </summary>
        private static NECODALRoot DoGetMailDALObject(CRMSatAktDAL dalObject)
        {
            NECODALRoot nECODALRoot;
            nECODALRoot = dalObject;
            // The fill runs inside a client session for the activity's branch, and the session is
            // disposed when the block is left.
            using (ClientDBSession changeSegmentValue = ClientDBSession.CheckClientDBSession(LogonDetail.ChangeSegmentValue(dalObject.BranchId)))
            {
                using (UICRMSatAktDM uiCRMSatAktDM = (TypeCaching.CreateInstance(typeof(UICRMSatAktDM)) as UICRMSatAktDM))
                {
                    // The "as" cast yields null if the cached instance is of another type, and
                    // then the activity is returned unchanged.
                    if (RCCoreLib.Assigned(uiCRMSatAktDM))
                    {
                        nECODALRoot = uiCRMSatAktDM.FillByBaseDAL(dalObject);
                    }

                }
            }
            return nECODALRoot;
        }

        /// <summary>
        /// Builds, finalises and inserts one activity row for a customer and a lead or opportunity.
        /// isNewOwner picks three values. When true, the code is drawn fresh from the counter under
        /// ld, the owner is inputData.CandOppNewOwner and the status is Open. When false, the code
        /// comes from inputData.ActivityCode, the owner is the current CRM user and the status is
        /// Close. The remaining fields are copied from inputData in both cases.
        /// </summary>
        protected static CRMSatAktDAL DoOperationsForOrientation(string customerCode, string salesActivityMadeToCode,
            ActivityMadeTo salesActivityMadeToType, IDOfCRMCandOppOrientation inputData, bool isNewOwner, LogonDetail ld)
        {
            using (CRMSatAktForOrientationDM crmSatAktForOrientationDM = new CRMSatAktForOrientationDM())
            {
                CRMSatAktDAL salesActDAL = crmSatAktForOrientationDM.PrepareNewDAL();
                salesActDAL.CustomerCode = customerCode;
                salesActDAL.SalesActivityMadeToCode = salesActivityMadeToCode;
                salesActDAL.SalesActivityMadeToType = salesActivityMadeToType;
                // The counter is keyed by customer code and read with the supplied logon details,
                // so a call made with the new owner's logon details draws the code for that
                // branch.
                salesActDAL.SalesActivityCode = isNewOwner ? GetNextIncrementalFieldWithLD(salesActDAL.CustomerCode, ld) : inputData.ActivityCode;
                salesActDAL.SalesActivityName = inputData.ActivityName;
                salesActDAL.CRMUserCode = isNewOwner ? inputData.CandOppNewOwner : CRMUsersBLL.GetCurrentCrmUser().CrmUserCode;
                salesActDAL.Status = isNewOwner ? Status.Open : Status.Close;
                salesActDAL.SalesActivityInsertDate = inputData.InsertDate;
                salesActDAL.SalesActivityDate = inputData.ActivityDate;
                salesActDAL.SalesActivityType = inputData.ActivityType;
                salesActDAL.Description = inputData.Description;
                // All fields are assigned before CommitNewRecord and Insert, so any new field must
                // be set above these two calls. The returned object is the one that was inserted.
                salesActDAL.CommitNewRecord();
                crmSatAktForOrientationDM.Insert(salesActDAL);
                return salesActDAL;
            }
            
        }

        /// <summary>
        /// Each address is wrapped in its own list and is added only when assigned, so a missing
        /// address gives an empty list instead of a null entry. The mail content is rendered here,
        /// before the notification call, and the activity name is passed along with it.
        /// </summary>
        protected static void SendEmail(int ModuleId, int ProgramId, CRMSatAktDAL salesAct, RCMailAddress toMailAddress, RCMailAddress ccMailAddress)
        {
            List<RCMailAddress> toMailAddressList = new List<RCMailAddress>();
            if (RCCoreLib.Assigned(toMailAddress))
                toMailAddressList.Add(toMailAddress);

            List<RCMailAddress> ccMailAddressList = new List<RCMailAddress>();            
            if (RCCoreLib.Assigned(ccMailAddress))
                ccMailAddressList.Add(ccMailAddress);

            CRMCommonBLL.DoEmailNotificationAsync(
                Dorlevel.Catalog.Catalogs.HtmlTemplate.Core.CRM.CRM_ORIENTATION,
                DoGetEmailContent(salesAct, ModuleId, ProgramId), toMailAddressList, ccMailAddressList, salesAct.SalesActivityName);
        }

        /// <summary>
        /// Loads the CRM user by its primary key and returns that user's branch id, which is used
        /// as the package segment value of the new owner's logon details.
        /// </summary>
        protected static int GetBranchIdOfCrmUser(string crmUserCode)
        {
            int branchId;
            using (CRMKullanpDM crmKullanpDM = new CRMKullanpDM())
            {
                branchId = crmKullanpDM.fillByPKValues(crmUserCode).BranchId;
            }
            return branchId;
        }

        protected static string GetNextIncrementalFieldWithLD(string customerCode, LogonDetail ld)
        {
            using (CRMCommonBLL bll = new CRMCommonBLL())
            {
                return bll.GetNextIncrementalFieldWithLD(CRMIncrementalField.SaleActivity, customerCode, ld);
            }
        }
        protected static UICaSabitDAL DoGetCustomerInfo(string customerCode)
        {
            using (CRMCommonBLL bll = new CRMCommonBLL())
            {
                return bll.DoGetCustomerInfo(customerCode);
            }
        }

        protected static MusteriIrtibatDAL DoGetContactInfo(int contactNumber, string customerCode)
        {
            using (CRMCommonBLL bll = new CRMCommonBLL())
            {
                return bll.DoGetContactInfo(contactNumber, customerCode);
            }
        }

        protected static UICrmAdayDAL DoGetLeadInfo(string leadCode)
        {
            using (CRMCommonBLL bll = new CRMCommonBLL())
            {
                return bll.DoGetLeadInfo(leadCode);
            }
        }

        protected static UICrmFirsatDAL DoGetOppInfo(string oppCode)
        {
            using (CRMCommonBLL bll = new CRMCommonBLL())
            {
                return bll.DoGetOppInfo(oppCode);
            }
        }

        /// <summary>
        /// Maps the template placeholders to rendered HTML fragments, each drawn in the activity's
        /// branch session. A fragment is rendered only when its lookup returns an assigned record
        /// whose Found is true. Otherwise its value stays the empty string, so the placeholder is
        /// still replaced.
        /// </summary>
        private static Hashtable DoGetEmailContent(CRMSatAktDAL dalObject, int moduleId, int programId)
        {
            using (ClientDBSession.CheckClientDBSession(LogonDetail.ChangeSegmentValue(dalObject.BranchId)))
            {
                NECODALRoot NECOObject;

                #region RenderSalesAct
                // The activity itself is drawn through DoGetMailDALObject, and the customer, the
                // lead or opportunity and the contact are read fresh by their codes.
                NECOObject = DoGetMailDALObject(dalObject);
                string strSalAkt = "";

                if (RCCoreLib.Assigned(NECOObject) && NECOObject.Found)
                    strSalAkt = RenderFactory.GetHTML(LogonDetail.currentLogonDetail,
                                                        new NPSData(moduleId, programId),
                                                        NECOObject,
                                                        TypeCaching.CreateInstance(Dorlevel.Catalog.Catalogs.UIService.Core.CRM.CRMSATAKT_FORHTMLRENDER_UI) as BaseNECOUI,
                                                        new LanguageResource(42, 1802));
                #endregion

                #region RenderCustomerCode
                NECOObject = DoGetCustomerInfo(dalObject.CustomerCode);
                string strCustomer = "";

                if (RCCoreLib.Assigned(NECOObject) && NECOObject.Found)
                    strCustomer = RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(moduleId, programId),
                                                          NECOObject,
                                                          TypeCaching.CreateInstance(Dorlevel.Catalog.Catalogs.UIService.Core.Customer.CASABIT_FORHTMLRENDER_UI) as BaseNECOUI,
                                                          new LanguageResource(42, 85));
                #endregion

                #region RenderLeadOppCode
                UICrmAdayDAL leadDal = null;
                UICrmFirsatDAL oppDal = null;

                string strActivityMadeTo = "";
                string strOppInfo = "";
                string strContractMadeTo = "";
                int contactNo = -1;

                // Only Lead and Opportunity are handled. Any other type leaves both fragments
                // empty and contactNo at -1, so the contact block is skipped as well.
                switch (dalObject.SalesActivityMadeToType)
                {
                    case ActivityMadeTo.Lead:
                        leadDal = DoGetLeadInfo(dalObject.SalesActivityMadeToCode);
                        if (RCCoreLib.Assigned(leadDal) && leadDal.Found)
                        {
                            // The contact to render comes from the lead or opportunity found
                            // above, not from the activity row.
                            contactNo = leadDal.ContactNumber;
                            strActivityMadeTo = RenderFactory.GetHTML(LogonDetail.currentLogonDetail,
                                                                    new NPSData(moduleId, programId),
                                                                    leadDal,
                                                                    TypeCaching.CreateInstance(Dorlevel.Catalog.Catalogs.UIService.Core.CRM.CRMCAND_FORHTMLRENDER_UI) as BaseNECOUI,
                                                                    new LanguageResource(42, 106));
                        }

                        break;
                    case ActivityMadeTo.Opportunity:
                        oppDal = DoGetOppInfo(dalObject.SalesActivityMadeToCode);
                        if (RCCoreLib.Assigned(oppDal) && oppDal.Found)
                        {
                            contactNo = oppDal.ContactNumber;
                            strOppInfo = RenderFactory.GetHTML(LogonDetail.currentLogonDetail,
                                                                    new NPSData(moduleId, programId),
                                                                    oppDal,
                                                                    TypeCaching.CreateInstance(Dorlevel.Catalog.Catalogs.UIService.Core.CRM.CRMOPP_FORHTMLRENDER_UI) as BaseNECOUI,
                                                                    new LanguageResource(42, 107));
                        }
                        break;
                }
                #endregion

                #region RenderContact

                // contactNo stays -1 when no lead or opportunity was found. A ContactNumber of 0
                // also skips the lookup, for example a lead with no contact yields an empty
                // contact fragment.
                if (contactNo > 0)
                {
                    NECOObject = DoGetContactInfo(contactNo, dalObject.CustomerCode);
                    if (RCCoreLib.Assigned(NECOObject) && NECOObject.Found)
                        strContractMadeTo = RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(moduleId, programId),
                                                                NECOObject,
                                                                TypeCaching.CreateInstance(Dorlevel.Catalog.Catalogs.UIService.Core.CRM.CRMCONTACTS_FORHTMLRENDER_UI) as BaseNECOUI,
                                                                new LanguageResource(42, 1854));
                }
                #endregion

                // All five keys are always present, with empty strings for blocks that were not
                // rendered.
                return new Hashtable {
                    {"{$SALES_ACT_INFO}", strSalAkt},{"{$LEAD_INFO}", strActivityMadeTo},{"{$OPPORTUNITY_INFO}", strOppInfo},{"{$CUSTOMER_INFO}",strCustomer},{"{$CONTACT_INFO}",strContractMadeTo}
                };
            }
        }
    }

    public class CRMCandidateOrientationBLL : CRMCandidateOpportunityOrientationBLL
    {
        /// <summary>
        /// The demanded module id 42 and program id 77 are the same values passed to SendEmail
        /// below.
        /// </summary>
        [DorlevelPackSecurity(SecurityAction.Demand, Package = PackageType.TEMELSET, ModuleId = 42, ProgramId = 77, SecurityItems = DorlevelPackSecurityItem.Query | DorlevelPackSecurityItem.Insert | DorlevelPackSecurityItem.Update | DorlevelPackSecurityItem.Delete)]
        public static void DoOperationsForCandidateOrientation(string candidateCode, string customerCode
            , IDOfCRMCandOppOrientation inputData)
        {
            // Complete is reached only after the updates, both inserts and the mail call have run.
            // An exception at any earlier step leaves the scope uncompleted.
            using (ConditionalTransactionScope conditionalTransactionScope = new ConditionalTransactionScope(true))
            {
                string oldCrmUserCode;
                RCMailAddress oldOwnerMailAddress = null;
                RCMailAddress newOwnerMailAddress = null;
                // The new logon details copy the current application, package, database and user.
                // Only PackageSegmentValue is replaced, set to the new owner's branch.
                LogonDetail loginDetailsOfNewOwnerBranch = new LogonDetail(RCGlobals.Current.ApplicationId, RCGlobals.Current.CurrentPack.PType
                    , RCGlobals.Current.CurrentDB.DName, RCGlobals.Current.CurrentUser.UName
                    , RCGlobals.Current.CurrentUser.UId, RCGlobals.Current.CurrentUser.Admin);
                loginDetailsOfNewOwnerBranch.PackageSegmentValue = GetBranchIdOfCrmUser(inputData.CandOppNewOwner);

                // Get CrmAday DAL from CandidateCode
                using (CRMAdayForOrientationDM crmAdayForOrientationDM = new CRMAdayForOrientationDM())
                {
                    // The candidate is read by its code. The previous owner's user code is kept
                    // before the owner is overwritten, because it is needed later for the old
                    // owner's mail address.
                    var currentCrmAdayDAL = crmAdayForOrientationDM.getsByPKValues(candidateCode);
                    oldCrmUserCode = currentCrmAdayDAL.CRMUserCode;

                    // The candidate's owner and branch are both switched, so the branch matches
                    // the segment value set above.
                    currentCrmAdayDAL.CRMUserCode = inputData.CandOppNewOwner;
                    currentCrmAdayDAL.BranchId = (int)loginDetailsOfNewOwnerBranch.PackageSegmentValue;
                    crmAdayForOrientationDM.Update(currentCrmAdayDAL);
                }

                // Create Operations and values
                var salesActOldOwnerDAL = DoOperationsForOrientation(customerCode, candidateCode, ActivityMadeTo.Lead, inputData, false, LogonDetail.currentLogonDetail);

                // The old owner's address is read in the current session, before the switch to the
                // new owner's branch.
                oldOwnerMailAddress = CRMCommonBLL.GetMailAddress(oldCrmUserCode);
                // Within this session the second activity is inserted as open, with a newly
                // generated code owned by the new owner. The new owner's address is read here as
                // well.
                using (ClientDBSession.CheckClientDBSession(loginDetailsOfNewOwnerBranch, true))
                {
                    DoOperationsForOrientation(customerCode, candidateCode, ActivityMadeTo.Lead, inputData, true, loginDetailsOfNewOwnerBranch);
                    newOwnerMailAddress = CRMCommonBLL.GetMailAddress(inputData.CandOppNewOwner);
                }
                // The old owner is the recipient and the new owner is copied. Either one is
                // dropped from the mail when its address is not assigned.
                SendEmail(42, 77, salesActOldOwnerDAL, oldOwnerMailAddress, newOwnerMailAddress);

                conditionalTransactionScope.Complete();
            }
        }
    }
}
