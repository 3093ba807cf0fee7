/*
 * Validates complaint delegation records and, once a record has been posted, emails the assigned
 * customer representative. DoCheckRecord runs the base checks first. It then requires the
 * following: the representative is non-zero and exists as a user, the status code is non-empty and
 * known, and the complaint code is non-empty. After a post, SendMail looks up the representative's
 * address and asks CRMCommonBLL to send a templated notification. The message content comes from
 * DoGetEmailContent, which renders the delegation record and its customer to HTML under two
 * placeholder keys.
 */
using System.Collections;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database;
using Dorlevel.DM.Core.UserManagement;
using Dorlevel.Packages;
using Dorlevel.Renderer;
using Dorlevel.Resource.Common;
using Dorlevel.Core.UI;
using Dorlevel.DAL.EMail;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// The type parameter is bound to CRMSikayetDelegeDAL or a subclass, so every check reads its
    /// representative, status and complaint code fields.
    /// </summary>
    public class CRMComplaintDelegateValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL> where gtNWPMasDAL : CRMSikayetDelegeDAL
    {
        /// <summary>
        /// Converts the integer to its decimal text, for example 17 becomes "17", and asks the user
        /// package data manager whether that code exists. The manager is disposed before the result
        /// is returned.
        /// </summary>
        private bool ControlUserCode(int UserCode)
        {
            bool exits = false;

            using (KullanPDM UserPackDM = new KullanPDM())
            {
                exits = UserPackDM.CheckCodeIdValue(UserCode.ToString());
            }

            return exits;
        }

        /// <summary>
        /// Asks the complaint status data manager whether the code is known, and disposes of it
        /// within the call.
        /// </summary>
        private bool ControlStatusCode(string StatusCode)
        {
            bool exits = false;

            using (CRMSkyDurumDM CRMStausDM = new CRMSkyDurumDM())
            {
                exits = CRMStausDM.ControlStatusCode(StatusCode);
            }

            return exits;
        }

        /// <summary>
        /// The inherited checks run before the delegation-specific ones.
        /// </summary>
        protected override void DoCheckRecord(gtNWPMasDAL dalObject)
        {
            base.DoCheckRecord(dalObject);

            InternalCheckRecord(dalObject);
        }

        private void InternalCheckRecord(gtNWPMasDAL dalObject)
        {
            // Each Assert receives the condition under which its message applies, and each field
            // is tested for emptiness before it is looked up.
            Assert(dalObject.CustomerRepresentative == 0, TextResource.CantBeEmpty("Customer Representative"));

            Assert(!ControlUserCode(dalObject.CustomerRepresentative), TextResource.CouldNotFound("Customer Representative"));

            // Only an exact empty string matches here, so a null status code is not caught by this
            // test and reaches the lookup.
            Assert(dalObject.StatusCode == string.Empty, TextResource.CantBeEmpty("Status Code"));

            Assert(!ControlStatusCode(dalObject.StatusCode), TextResource.CouldNotFound("Status Code"));

            Assert(dalObject.ComplaintCode == string.Empty, TextResource.CantBeEmpty("Complaint Code"));
        }

        /// <summary>
        /// Returns the UI delegation record filled from the given record when the UI data manager
        /// instance can be created, and otherwise returns the original record unchanged. The work
        /// runs inside a client database session for the record's branch segment.
        /// </summary>
        private NECODALRoot DoGetMailDALObject(gtNWPMasDAL dalObject)
        {
            NECODALRoot formDAL = dalObject;

            using (ClientDBSession dbSession = ClientDBSession.CheckClientDBSession(LogonDetail.ChangeSegmentValue(dalObject.BranchId)))
            {
                using (UICRMSikayetDelegeDM delegeDM = Dorlevel.Core.TypeCaching.CreateInstance(typeof(UICRMSikayetDelegeDM)) as UICRMSikayetDelegeDM)
                {
                    if (RCCoreLib.Assigned(delegeDM))
                        formDAL = delegeDM.FillByBaseDAL(dalObject);
                }
            }

            return formDAL;
        }

        /// <summary>
        /// Delegates the customer lookup to CRMCommonBLL, which is disposed once the result has
        /// been returned.
        /// </summary>
        protected Dorlevel.DAL.Core.Customer.UICaSabitDAL DoGetCustomerInfo(string customerCode)
        {
            using (Dorlevel.BLL.Core.CRM.CRMCommonBLL CRMBLL = new Dorlevel.BLL.Core.CRM.CRMCommonBLL())
            {
                return CRMBLL.DoGetCustomerInfo(customerCode);
            }
        }

        /// <summary>
        /// Builds the placeholder-to-HTML map for the mail template. Both keys are always added,
        /// and each holds an empty string when its record is missing. For example, if the
        /// delegation is found but the customer is not, {$COMPLAINT_INFO} holds HTML and
        /// {$CUSTOMER_INFO} holds "".
        /// </summary>
        private Hashtable DoGetEmailContent(gtNWPMasDAL dalObject)
        {
            UICRMSikayetDelegeDAL formDAL = null;
            UICaSabitDAL customerDAL = null;

            string HtmlCInfo = ""; string HtmlVInfo = "";

            using (ClientDBSession dbSession = ClientDBSession.CheckClientDBSession(LogonDetail.ChangeSegmentValue(dalObject.BranchId)))
            {
                // The 'as' cast yields null when the returned object is not a
                // UICRMSikayetDelegeDAL, and both HTML strings then stay empty.
                formDAL = DoGetMailDALObject(dalObject) as UICRMSikayetDelegeDAL;

                if (RCCoreLib.Assigned(formDAL) && formDAL.Found)
                {
                    // The customer is looked up by the code carried on the filled UI record, not
                    // by a code on the incoming record.
                    customerDAL = DoGetCustomerInfo(formDAL.CustomerCode);

                    HtmlCInfo = RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(42, 55), formDAL, TypeCaching.CreateInstance(Dorlevel.Catalog.Catalogs.UIService.Core.CRM.CRMSKYDELEGE_FORHTMLRENDER_UI) as BaseNECOUI, new LanguageResource(42, 1108));

                    if (RCCoreLib.Assigned(customerDAL) && customerDAL.Found)
                    {
                        HtmlVInfo = RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(42, 55), customerDAL, TypeCaching.CreateInstance(Dorlevel.Catalog.Catalogs.UIService.Core.Customer.CASABIT_FORHTMLRENDER_UI) as BaseNECOUI, new LanguageResource(42, 85));
                    }
                }
            }

            Hashtable content = new Hashtable();
            content.Add("{$COMPLAINT_INFO}", HtmlCInfo);
            content.Add("{$CUSTOMER_INFO}", HtmlVInfo);

            return content;
        }

        /// <summary>
        /// Sends the notification even when the representative has no address. In that case the
        /// recipient list is simply empty.
        /// </summary>
        private void SendMail(gtNWPMasDAL dalObject)
        {
            string MailAdress;

            List<RCMailAddress> MailToList = new List<RCMailAddress>();

            using (KullanPDM userDM = new KullanPDM())
            {
                // The address is looked up by the representative's integer code stored on the
                // posted record.
                MailAdress = userDM.GetUserEMailAddress(dalObject.CustomerRepresentative);
            }

            if (RCCoreLib.Assigned(MailAdress))
            {
                MailToList.Add(new RCMailAddress(MailAdress, ""));
            }

            Dorlevel.BLL.Core.CRM.CRMCommonBLL.DoEmailNotificationAsync(Dorlevel.Catalog.Catalogs.HtmlTemplate.Core.CRM.CRM_COMPLAINT_ORIENTATION,
                                                                      DoGetEmailContent(dalObject),
                                                                      MailToList,
                                                                      null,
                                                                      "Şikayet Yönlendirme");

        }

        protected override void DoBeforeInsert(gtNWPMasDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
        }
        /// <summary>
        /// The mail goes out only after the base post handling has run, and it is built from the
        /// record as posted.
        /// </summary>
        protected override void DoAfterPost(gtNWPMasDAL dalObject)
        {
            base.DoAfterPost(dalObject);

            SendMail(dalObject);
        }
    }
}
