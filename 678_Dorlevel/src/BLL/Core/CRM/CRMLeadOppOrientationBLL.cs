/*
 * Provides the shared static steps for handing a lead or opportunity from one CRM user to another:
 * moving open sales activities, inserting the closing and opening orientation activities, and
 * emailing the parties. Subclasses call these steps in sequence inside their own transaction
 * scope, passing the same IDOfCRMLeadOppOrientation throughout. DoOperationsForOrientation returns
 * the inserted activity record. SendEmail uses that record both to choose recipients and, through
 * DoGetEmailContent, to render the template placeholders. CRM module parameters are read once and
 * then cached in a static field that every caller in the process shares.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Transactions;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.EMail;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Core.CRM;
using Dorlevel.NECO;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Renderer;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using UICRMCatalog = Dorlevel.Catalog.Catalogs.UIService.Core.CRM;
using UICustomerCatalog = Dorlevel.Catalog.Catalogs.UIService.Core.Customer;
using DMCRMCatalog = Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using HtmlCRMCatalog = Dorlevel.Catalog.Catalogs.HtmlTemplate.Core.CRM;
using Status = Dorlevel.DAL.Core.CRM.Status;
namespace Dorlevel.BLL.Core.CRM
{
    public class CRMLeadOppOrientationBLL : DRAVEVIA
    {
        /// <summary>
        /// Backing store for CRMParams. It stays unassigned until that getter first loads it, and
        /// this class never reloads it afterwards.
        /// </summary>
        private static CRMParamDal fcrmParams;

        /// <summary>
        /// Opens a session for the activity's branch and lets UICRMSatAktDM fill a UI-side record
        /// from the given DAL. The cast assigned to res first is then replaced by FillByBaseDAL's
        /// return value.
        /// </summary>
        private static NECODALRoot DoGetMailDALObject(CRMSatAktDAL dalObject)
        {
            var res = (NECODALRoot) dalObject;
            using (var ld = ClientDBSession.CheckClientDBSession(LogonDetail.ChangeSegmentValue(dalObject.BranchId))
                )
            {
                using (
                    var clientDM =
                        TypeCaching.CreateInstance(typeof (UICRMSatAktDM)) as
                        UICRMSatAktDM)
                {
                    res = clientDM.FillByBaseDAL(dalObject);
                }
            }

            return res;
        }

        /// <summary>
        /// Inserts one orientation sales activity. With isNewOwner true, the record gets a newly
        /// generated activity code (generated under ld), the new owner and Open status. With false,
        /// it reuses the input's ActivityCode, belongs to the current CRM user and is Closed. In
        /// both cases the customer, target, name, dates, type and description are copied from
        /// inputData.
        /// </summary>
        protected static CRMSatAktDAL DoOperationsForOrientation(IDOfCRMLeadOppOrientation inputData,
            bool isNewOwner, LogonDetail ld)
        {
            using (var dm = new CRMSatAktForOrientationDM())
            {
                var satAktDAL = dm.PrepareNewDAL();
                satAktDAL.CustomerCode = inputData.CustomerCode;

                satAktDAL.SalesActivityMadeToCode = inputData.SalesActivityMadeToCode;
                satAktDAL.SalesActivityMadeToType = inputData.SalesActivityMadeToType;
                satAktDAL.SalesActivityCode = (isNewOwner)
                    ? GetNextIncrementalFieldWithLD(satAktDAL.CustomerCode, ld)
                    : inputData.ActivityCode;

                satAktDAL.SalesActivityName = inputData.ActivityName;
                satAktDAL.CRMUserCode = (isNewOwner) ? inputData.LeadOppNewOwner :
                    CRMUsersBLL.GetCurrentCrmUser().CrmUserCode;

                satAktDAL.Status = (isNewOwner) ? Status.Open : Status.Close;
                satAktDAL.SalesActivityInsertDate = inputData.InsertDate;
                satAktDAL.SalesActivityDate = inputData.ActivityDate;
                satAktDAL.SalesActivityType = inputData.ActivityType;
                satAktDAL.Description = inputData.Description;

                satAktDAL.CommitNewRecord();
                dm.Insert(satAktDAL);
                return satAktDAL;
            }
        }

        protected static void MoveAllOpenActivitiesToNewOwner(IDOfCRMLeadOppOrientation inputData)
        {
            //eski sahibinden tum akt alinip yeni sahibine atanir. 
            //Aydinlanma aktivitesi haric.
            if (!inputData.AllOpenActivitiesToNewOwner)
                return;

            // Activities whose type matches the configured orientation type stay with the previous
            // owner. The check uses String.Compare, which is case-sensitive, so a type that
            // differs only in case is still moved.
            var orientActType = CRMParams.DefaultOrientationActivityType;
            using (var satAktDM = new TblCRMSatAktForOrientationDM())
            {
                // Loads the previous owner's activities for the same lead or opportunity target.
                // Each remaining row gets the new owner and that owner's branch, and the branch is
                // looked up again for every row.
                var satAktDal = satAktDM.GetSalesActivities(inputData.LeadOppPreOwner,
                    inputData.SalesActivityMadeToCode, inputData.SalesActivityMadeToType);

                satAktDal.WhileNotEOF(dal =>
                {
                    if (String.Compare(satAktDal.SalesActivityType, orientActType) == 0) //Aydinlanma
                        return;

                    satAktDal.CRMUserCode = inputData.LeadOppNewOwner;
                    satAktDal.BranchId = GetBranchIdOfCrmUser(inputData.LeadOppNewOwner);
                    satAktDM.Update(satAktDal);
                });
            }
        }

        /// <summary>
        /// Reads the CRM user by primary key and returns that user's branch id. The subclasses use
        /// it as the segment value of the new owner's logon detail.
        /// </summary>
        protected static int GetBranchIdOfCrmUser(string crmUserCode)
        {
            int result;
            using (var dm = new CRMKullanpDM())
            {
                result = dm.fillByPKValues(crmUserCode).BranchId;
            }
            return result;
        }

        /// <summary>
        /// Asks CRMCommonBLL for the next SaleActivity counter of the given customer, evaluated
        /// under ld instead of the current logon.
        /// </summary>
        protected static string GetNextIncrementalFieldWithLD(string customerCode, LogonDetail ld)
        {
            using (var bll = new CRMCommonBLL())
                return bll.GetNextIncrementalFieldWithLD(CRMIncrementalField.SaleActivity, customerCode, ld);
        }

        /// <summary>
        /// Checks the user's own orientation-email setting for leads or for opportunities. Any
        /// other constraint type returns false, which leaves SendEmail's To list empty.
        /// </summary>
        private static bool AllowSendEmailForOrientation(string crmUserCode,
            EmailConstraintType emailConstraintType)
        {
            bool result;
            using (var dm = new CRMKullanpDM())
            {
                switch (emailConstraintType)
                {
                    case EmailConstraintType.Lead:
                        result = dm.AllowSendEmailAboutLead(crmUserCode, EmailInfoType.Orientation);
                        break;
                    case EmailConstraintType.Opportunity:
                        result = dm.AllowSendEmailAboutOpportunity(crmUserCode, EmailInfoType.Orientation);
                        break;
                    default:
                        result = false;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// These four lookups each create and dispose a CRMCommonBLL for a single call.
        /// </summary>
        private static UICaSabitDAL DoGetCustomerInfo(string customerCode)
        {
            using (var bll = new CRMCommonBLL())
                return bll.DoGetCustomerInfo(customerCode);
        }

        private static MusteriIrtibatDAL DoGetContactInfo(int contactNumber, string customerCode)
        {
            using (var bll = new CRMCommonBLL())
                return bll.DoGetContactInfo(contactNumber, customerCode);
        }

        private static UICrmAdayDAL DoGetLeadInfo(string leadCode)
        {
            using (var bll = new CRMCommonBLL())
                return bll.DoGetLeadInfo(leadCode);
        }

        private static UICrmFirsatDAL DoGetOppInfo(string oppCode)
        {
            using (var bll = new CRMCommonBLL())
                return bll.DoGetOppInfo(oppCode);
        }

        /// <summary>
        /// Builds the placeholder map for the orientation email template. Each key maps to rendered
        /// HTML, or stays an empty string when its record is not found. Only the lead or
        /// opportunity lookup sets contactNumber. Because it starts at -1, other made-to types and
        /// missing records skip the contact section.
        /// </summary>
        private static Hashtable DoGetEmailContent(CRMSatAktDAL dalObject, int moduleId, int programId)
        {
            NECODALRoot res = null;
            UICrmAdayDAL lead = null;
            UICrmFirsatDAL opp = null;
            var salesActHtml = "";
            var customerHtml = "";
            var contactHtml = "";
            var leadHtml = "";
            var oppHtml = "";
            var contactNumber = -1;

            // All lookups and renders run inside a session switched to the activity's branch. The
            // render calls still pass LogonDetail.currentLogonDetail.
            using (var ld = ClientDBSession.CheckClientDBSession(LogonDetail.ChangeSegmentValue(dalObject.BranchId))
                )
            {
                #region generate SalesActivity html

                res = DoGetMailDALObject(dalObject);
                if (res.Assigned() && res.Found)
                {
                    salesActHtml = RenderFactory.GetHTML(LogonDetail.currentLogonDetail,
                        new NPSData(moduleId, programId), res,
                        TypeCaching.CreateInstance(UICRMCatalog.CRMSATAKT_FORHTMLRENDER_UI) as BaseNECOUI,
                        new LanguageResource(42, 1802));
                }

                #endregion

                #region generate Customer html

                res = DoGetCustomerInfo(dalObject.CustomerCode);
                if (res.Assigned() && res.Found)
                {
                    customerHtml = RenderFactory.GetHTML(LogonDetail.currentLogonDetail,
                        new NPSData(moduleId, programId), res,
                        TypeCaching.CreateInstance(UICustomerCatalog.CASABIT_FORHTMLRENDER_UI) as BaseNECOUI,
                        new LanguageResource(42, 85));
                }

                #endregion

                // At most one of leadHtml and oppHtml is filled. An activity made to any other
                // type leaves both empty.
                switch (dalObject.SalesActivityMadeToType)
                {
                    case ActivityMadeTo.Lead:

                        #region generate Lead html

                        lead = DoGetLeadInfo(dalObject.SalesActivityMadeToCode);
                        if (lead.Assigned() && lead.Found)
                        {
                            contactNumber = lead.ContactNumber;
                            leadHtml = RenderFactory.GetHTML(LogonDetail.currentLogonDetail,
                                new NPSData(moduleId, programId), lead,
                                TypeCaching.CreateInstance(UICRMCatalog.CRMCAND_FORHTMLRENDER_UI) as BaseNECOUI,
                                new LanguageResource(42, 106));
                        }

                        #endregion

                        break;
                    case ActivityMadeTo.Opportunity:

                        #region generate Opportunity html

                        opp = DoGetOppInfo(dalObject.SalesActivityMadeToCode);
                        if (opp.Assigned() && opp.Found)
                        {
                            contactNumber = opp.ContactNumber;
                            oppHtml = RenderFactory.GetHTML(LogonDetail.currentLogonDetail,
                                new NPSData(moduleId, programId), opp,
                                TypeCaching.CreateInstance(UICRMCatalog.CRMOPP_FORHTMLRENDER_UI) as BaseNECOUI,
                                new LanguageResource(42, 107));
                        }

                        #endregion

                        break;
                }

                #region generate Contact html

                // A contact number of 0 is skipped, as is the initial -1.
                if (contactNumber > 0)
                {
                    res = DoGetContactInfo(contactNumber, dalObject.CustomerCode);
                    if (res.Assigned() && res.Found)
                    {
                        contactHtml = RenderFactory.GetHTML(LogonDetail.currentLogonDetail,
                            new NPSData(moduleId, programId), res,
                            TypeCaching.CreateInstance(UICRMCatalog.CRMCONTACTS_FORHTMLRENDER_UI) as BaseNECOUI,
                            new LanguageResource(42, 1854));
                    }
                }

                #endregion
            }

            var htmlContent = new Hashtable
            {
                {"{$SALES_ACT_INFO}", salesActHtml},
                {"{$LEAD_INFO}", leadHtml},
                {"{$OPPORTUNITY_INFO}", oppHtml},
                {"{$CUSTOMER_INFO}", customerHtml},
                {"{$CONTACT_INFO}", contactHtml}
            };
            return htmlContent;
        }

        /// <summary>
        /// On first access, loads the CRM module parameters through a service channel and keeps
        /// them in fcrmParams. Later accesses return the cached object.
        /// </summary>
        private static CRMParamDal CRMParams
        {
            get
            {
                if (fcrmParams.NotAssigned())
                {
                    using (
                        var dm =
                            BllServiceFactory.CreateInstance<IPageBLLManager>())
                    {
                        fcrmParams =
                            dm.Channel.GetModuleParameter(Database.LogonDetail.currentLogonDetail, DMCRMCatalog.CRM_PARAM)
                                as
                                CRMParamDal;
                    }
                }
                return fcrmParams;
            }
        }

        /// <summary>
        /// The To list is filled only when the activity's CRM user allows orientation emails; it
        /// then holds that user's address and toMailAddress, each only if present. The CC list
        /// always gets ccMailAddress when present, plus the managers returned for that user and
        /// constraint type. The asynchronous notification is started even if both lists end up
        /// empty. The activity name is passed as its last argument.
        /// </summary>
        protected static void SendEmail(int ModuleId, int ProgramId, CRMSatAktDAL salesAct,
            RCMailAddress toMailAddress, RCMailAddress ccMailAddress, EmailConstraintType emailConstraintType)
        {
            var sentList = new List<RCMailAddress>();
            if (AllowSendEmailForOrientation(salesAct.CRMUserCode, emailConstraintType))
            {
                var origin = CRMCommonBLL.GetMailAddress(salesAct.CRMUserCode);
                if (origin.Assigned())
                    sentList.Add(origin);

                if (toMailAddress.Assigned())
                    sentList.Add(toMailAddress);
            }

            var ccList = new List<RCMailAddress>();
            if (ccMailAddress.Assigned())
                ccList.Add(ccMailAddress);
            ccList.AddRange(CRMCommonBLL.GetManagersAddresses(salesAct.CRMUserCode, emailConstraintType,
                EmailInfoTypeForSubUsers.SUOrientation));

            CRMCommonBLL.DoEmailNotificationAsync(HtmlCRMCatalog.CRM_ORIENTATION,
                DoGetEmailContent(salesAct, ModuleId, ProgramId), sentList, ccList,
                salesAct.SalesActivityName);
        }
    }
}
