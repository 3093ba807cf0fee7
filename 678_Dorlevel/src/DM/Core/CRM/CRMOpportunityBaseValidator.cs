/*
 * Validator base shared by the CRMFIRSATDAL and UICrmFirsatDAL validators. It overrides the
 * inherited hooks for inserts and deletes, supplies default values from the CRM parameter record,
 * and supplies the parts of the notification email. Each hook that overrides a base hook calls it
 * first and then adds work. The email hooks choose a template by row state and render three HTML
 * blocks for it.
 */
using System.Data;
using System.Collections;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.NECO;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Catalog;
using Dorlevel.Renderer;

namespace Dorlevel.DM.Core.CRM
{
    public abstract class CRMOpportunityBaseValidator<gtNWPMasDAL> : CRMCandidateOpportunityBaseValidator<gtNWPMasDAL>
        where gtNWPMasDAL : CrmAdayFirsatBaseDAL
    {
        #region Override Methods

        /// <summary>
        /// Runs the base checks first. Then, if a record with the same Code already exists, it
        /// replaces Code with the next incremental opportunity number for the record's customer, so
        /// a duplicate code is not inserted.
        /// </summary>
        protected override void DoBeforeInsert(gtNWPMasDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);

            using (CRMFirsatBaseDM<gtNWPMasDAL> dm = new CRMFirsatBaseDM<gtNWPMasDAL>())
            {
                if (dm.IsOpportunityExists(dalObject.Code))
                {
                    using (Dorlevel.BLL.Core.CRM.CRMCommonBLL bll = new Dorlevel.BLL.Core.CRM.CRMCommonBLL())
                    {
                        dalObject.Code = bll.GetNextIncrementalField(CRMIncrementalField.Opportunitiy, dalObject.CustomerCode);
                    }
                }
            }
        }

        /// <summary>
        /// This method and the two below return 0 when no CRM parameter record is assigned;
        /// otherwise they return the opportunity-specific field.
        /// </summary>
        protected override short DoGetEstimatedClosingDayValue(CRMParamDal CRMParam)
        {
            if (!CRMParam.Assigned())
                return 0;
            else
                return CRMParam.ClosingDayForOpportunity;
        }

        protected override double DoGetProbabilityParamValue(CRMParamDal CRMParam)
        {
            if (!CRMParam.Assigned())
                return 0;
            else
                return CRMParam.ProbabilityForOpportunity;
        }

        protected override short DoGetSalesLevelCodeParamValue(CRMParamDal CRMParam)
        {
            if (!CRMParam.Assigned())
                return 0;
            else
                return CRMParam.SalesLevelForOpportunity;
        }

        protected override void DoBeforeDelete(gtNWPMasDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);

            // Deletes the product rows that carry this record's code, after the base delete hook
            // has run.
            using (UICRMFirsatUrunDM dm = new UICRMFirsatUrunDM())
                dm.DeleteByOpportunityCode(dalObject.Code);
        }

        protected override LanguageResource DoGetMailCaption()
        {
            return new LanguageResource(42, 107);
        }

        protected override string DoGetUIObject()
        {
            return Catalogs.UIService.Core.CRM.CRMOPP_FORHTMLRENDER_UI;
        }

        /// <summary>
        /// Only added, modified and deleted rows get a template; any other row state yields an
        /// empty string.
        /// </summary>
        protected override string DoGetHtmlTemplateType(DataRowState dataRowState)
        {
            switch (dataRowState)
            {
                case DataRowState.Added :
                    return Catalogs.HtmlTemplate.Core.CRM.CRM_OPPORTUNITY_NEWRECORD;
                case DataRowState.Modified:
                    return Catalogs.HtmlTemplate.Core.CRM.CRM_OPPORTUNITY_UPDATE;
                case DataRowState.Deleted:
                    return Catalogs.HtmlTemplate.Core.CRM.CRM_OPPORTUNITY_DELETE;
                default:
                    return string.Empty;
            }        
        }

        /// <summary>
        /// Renders HTML cards for the record, its customer and its contact, all inside a client DB
        /// session for the record's BranchId. A card whose object is not assigned or not found
        /// stays an empty string. The three results are keyed by the placeholders that the template
        /// replaces.
        /// </summary>
        protected override Hashtable DoGetEmailContent(gtNWPMasDAL dalObject)
        {
            NECODALRoot mailDalObject = null;
            string oppInfo = "";
            string customerInfo = "";
            string contactInfo = "";

            using (ClientDBSession.CheckClientDBSession(LogonDetail.ChangeSegmentValue(dalObject.BranchId)))
            {
                //Firsat Bilgi Kartı
                mailDalObject = DoGetMailDALObject(dalObject);
                // DoGetMailDALObject comes from the derived validator, so the record card may be
                // rendered from a reloaded UI object and not from dalObject itself.
                if (mailDalObject.Assigned() && mailDalObject.Found)
                    oppInfo = RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(42, 1),
                                                    mailDalObject, TypeCaching.CreateInstance(DoGetUIObject()) as BaseNECOUI, DoGetMailCaption());

                //Müşteri kartı
                mailDalObject = DoGetCustomerInfo(dalObject.CustomerCode);
                if (mailDalObject.Assigned() && mailDalObject.Found)
                    customerInfo = RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(42, 1),
                                                         mailDalObject, TypeCaching.CreateInstance(Catalogs.UIService.Core.Customer.CASABIT_FORHTMLRENDER_UI) as BaseNECOUI, new LanguageResource(42, 85));

                //İlgili Kişi kartı
                mailDalObject = DoGetContactInfo(dalObject.ContactNumber, dalObject.CustomerCode);
                if (mailDalObject.Assigned() && mailDalObject.Found)
                    contactInfo = RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(42, 1),
                                                         mailDalObject, TypeCaching.CreateInstance(Catalogs.UIService.Core.CRM.CRMCONTACTS_FORHTMLRENDER_UI) as BaseNECOUI, new LanguageResource(42, 1854));
            }

            return new Hashtable(3) { {"{$OPPORTUNITY_INFO}", oppInfo},
                                      {"{$CUSTOMER_INFO}", customerInfo},
                                      {"{$CONTACT_INFO}", contactInfo}};
        }

        protected override EmailConstraintType DoGetEmailConstraintType()
        {
            return EmailConstraintType.Opportunity;
        }

        /// <summary>
        /// Whether a mail is sent depends on the CRM user's settings for this info type, read
        /// through CRMKullanpDM.
        /// </summary>
        protected override bool AllowSendEmail(string crmUserCode, EmailInfoType emailInfoType)
        {
            using (CRMKullanpDM crmKullanpDM = new CRMKullanpDM())
            {
                return crmKullanpDM.AllowSendEmailAboutOpportunity(crmUserCode, emailInfoType);
            }
        }   
        #endregion
    }
}
