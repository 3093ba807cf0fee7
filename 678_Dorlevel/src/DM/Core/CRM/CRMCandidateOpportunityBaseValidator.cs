/*
 * Checks candidate and opportunity records before saving, fills defaults on a new record and sends
 * notification mail after a post. DoAfterNewRecord reads the CRM module parameter. It sets the
 * closing date, sales level and probability through abstract hooks, and takes the CRM user code
 * from the current user. DoAfterPost calls SendMail for added and modified rows. SendMail builds
 * the template, content, recipients and subject from virtual hooks, which subclasses override.
 * With the base defaults there is no template name, no content and no direct recipient, so only
 * the managers' addresses are passed on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.EMail;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WCF;
using Dorlevel.Database.DAL;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.WCF.WFDMService;
using System.ServiceModel;

namespace Dorlevel.DM.Core.CRM
{
    public abstract class CRMCandidateOpportunityBaseValidator<gtNWPMasDAL> : DALTemelsetValidation<gtNWPMasDAL> where gtNWPMasDAL : CrmAdayFirsatBaseDAL
    {


        #region printmail


        /// <summary>
        /// The placeholders take the record type, the customer name and the record code, in that
        /// order.
        /// </summary>
        private string fMailSubjectPattern = "{0} | Müşteri: {1}, Kayıt Kodu: {2}";

        private string GetMailSubject(gtNWPMasDAL dalObject)
        {
            // With the base hooks, a record with CustomerCode "C01" and Code "A7" gets " |
            // Müşteri: C01, Kayıt Kodu: A7", because DoGetRecordType returns an empty string.
            return String.Format(fMailSubjectPattern, DoGetRecordType(dalObject), DoGetCustomerName(dalObject), dalObject.Code);
        }
        #endregion

        /// <summary>
        /// Each Assert gives the failing condition first and its message second, so a record is
        /// rejected when the condition holds. The base checks run before these.
        /// </summary>
        protected override void DoCheckRecord(gtNWPMasDAL dalObject)
        {
            base.DoCheckRecord(dalObject);
            RCCoreLib.Assert(RCCoreLib.NotAssigned(dalObject.Code), Resource.Common.TextResource.CantBeEmpty("Code"));
            RCCoreLib.Assert(RCCoreLib.NotAssigned(dalObject.CRMUserCode), Resource.Common.TextResource.CantBeEmpty("CRM user code"));
            RCCoreLib.Assert(RCCoreLib.NotAssigned(dalObject.MarketingActivityCode), Resource.Common.TextResource.CantBeEmpty("Marketing activity code"));
            // Only negative values are rejected here. A sales level or probability of zero passes
            // this check.
            RCCoreLib.Assert(dalObject.SalesLevelCode < 0, Resource.Common.TextResource.CantBeEmpty("Sales level code"));
            RCCoreLib.Assert(dalObject.Probability < 0, Resource.Common.TextResource.CantBeEmpty("Probability"));
            // A sales level of zero is the lost state, so a lost record must carry a loss cause
            // code.
            RCCoreLib.Assert(dalObject.SalesLevelCode == 0 && RCCoreLib.NotAssigned(dalObject.LossCauseCode), "If lead or opportunity is lost," + Resource.Common.TextResource.CantBeEmpty("Loss cause code"));
        }

        /// <summary>
        /// Subclasses choose which fields of the CRM parameter supply the new-record defaults.
        /// </summary>
        protected abstract short DoGetSalesLevelCodeParamValue(CRMParamDal CRMParam);
        protected abstract double DoGetProbabilityParamValue(CRMParamDal CRMParam);
        protected abstract short DoGetEstimatedClosingDayValue(CRMParamDal CRMParam);
        /// <summary>
        /// Fills defaults on a new record from the CRM module parameter, then fails if the current
        /// user has no CRM user code.
        /// </summary>
        protected override void DoAfterNewRecord(gtNWPMasDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            CRMParamDal crmParam = null;
            // The using statement covers only the fetch. The block below runs after the factory is
            // disposed and uses the fetched crmParam.
            using (RCServiceFactory<IPageBLLManager> factory = BllServiceFactory.CreateInstance<IPageBLLManager>())
                crmParam = factory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
            {
                // If the parameter gives 30 days, the estimated closing date is today plus 30
                // days.
                persistObject.EstimatedClosingDate = DateTime.Today.AddDays(DoGetEstimatedClosingDayValue(crmParam));
                persistObject.SalesLevelCode = DoGetSalesLevelCodeParamValue(crmParam);
                persistObject.Probability = DoGetProbabilityParamValue(crmParam);
                persistObject.CRMUserCode = CRMUsersBLL.GetCurrentUserCRMCode();
                RCCoreLib.Assert(RCCoreLib.NotAssigned(persistObject.CRMUserCode), Resource.Common.TextResource.CouldNotFound("CRM user code"));

                // A zero probability with a non-zero sales level is replaced by the probability
                // stored for that level. For example, level 3 with probability 0 takes
                // GetProbabilityOnSaleLevel(3).
                if (persistObject.Probability == 0 && persistObject.SalesLevelCode != 0)
                {
                    using (var dm = new CRMSatAsamasiDM())
                        persistObject.Probability = dm.GetProbabilityOnSaleLevel(persistObject.SalesLevelCode);
                }
            }
        }
        #region print email

        protected virtual string DoGetUIObject()
        {
            return string.Empty;
        }

        protected virtual LanguageResource DoGetMailCaption()
        {
            return null;
        }

        protected virtual string DoGetRecordType(gtNWPMasDAL dalObject)
        {
            return string.Empty;
        }

        protected virtual string DoGetCustomerName(gtNWPMasDAL dalObject)
        {
            return dalObject.CustomerCode;
        }

        protected virtual NECODALRoot DoGetMailDALObject(gtNWPMasDAL dalObject)
        {
            return dalObject;
        }

        /// <summary>
        /// The base returns false, so the CRM user is never a direct recipient unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual bool AllowSendEmail(string crmUserCode, EmailInfoType emailInfoType)
        {
            return false;
        }

        /// <summary>
        /// An empty template name (the default) means the row state has no mail template.
        /// </summary>
        protected virtual string DoGetHtmlTemplateType(DataRowState dataRowState)
        {
            return string.Empty;
        }

        /// <summary>
        /// Maps each template placeholder to its HTML block.
        /// </summary>
        protected virtual Hashtable DoGetEmailContent(gtNWPMasDAL dalObject)
        {
            return new Hashtable();
        }

        /// <summary>
        /// Chooses which of the managers of the CRM user get a copy.
        /// </summary>
        protected virtual EmailConstraintType DoGetEmailConstraintType()
        {
            return default(EmailConstraintType);
        }

        /// <summary>
        /// The user gets the mail only when AllowSendEmail lets this type through and an address is
        /// found; the managers are copied whatever the user setting is. The send runs asynchronously.
        /// </summary>
        private void SendMail(gtNWPMasDAL dalObject, EmailInfoType emailInfoType, EmailInfoTypeForSubUsers emailInfoTypeForSubUsers)
        {
            List<RCMailAddress> toMailAddresses = new List<RCMailAddress>();
            // If the user is allowed mail but CRMCommonBLL returns no address, the To list stays
            // empty.
            if (AllowSendEmail(dalObject.CRMUserCode, emailInfoType))
            {
                RCMailAddress toRCMailAddress = CRMCommonBLL.GetMailAddress(dalObject.CRMUserCode);
                if (RCCoreLib.Assigned(toRCMailAddress))
                    toMailAddresses.Add(toRCMailAddress);
            }
            // The row state picks the template. The content, the To list (which may be empty), the
            // managers' addresses for the constraint type, and the subject built by GetMailSubject
            // are passed with it.
            CRMCommonBLL.DoEmailNotificationAsync(DoGetHtmlTemplateType(dalObject.RowState), DoGetEmailContent(dalObject), toMailAddresses,
                    CRMCommonBLL.GetManagersAddresses(dalObject.CRMUserCode, DoGetEmailConstraintType(), emailInfoTypeForSubUsers), GetMailSubject(dalObject));
        }

        /// <summary>
        /// Mail goes out for added and modified rows, as for sales activities.
        /// </summary>
        protected override void DoAfterPost(gtNWPMasDAL dalObject)
        {
            base.DoAfterPost(dalObject);
            // Only Added and Modified rows send mail. Any other row state sends nothing.
            switch (dalObject.RowState)
            {
                case DataRowState.Added:
                    SendMail(dalObject, EmailInfoType.NewRecord, EmailInfoTypeForSubUsers.SUNewRecord);
                    break;
                case DataRowState.Modified:
                    SendMail(dalObject, EmailInfoType.Update, EmailInfoTypeForSubUsers.SUUpdate);
                    break;
            }
        }



        /// <summary>
        /// Each call opens its own CRMCommonBLL and disposes of it once the lookup returns.
        /// </summary>
        protected Dorlevel.DAL.Core.Customer.UICaSabitDAL DoGetCustomerInfo(string customerCode)
        {
            using (CRMCommonBLL bll = new CRMCommonBLL())
                return bll.DoGetCustomerInfo(customerCode);
        }

        protected MusteriIrtibatDAL DoGetContactInfo(int contactNumber, string customerCode)
        {
            using (CRMCommonBLL bll = new CRMCommonBLL())
                return bll.DoGetContactInfo(contactNumber, customerCode);
        }
        #endregion

    }

}
