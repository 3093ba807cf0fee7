/*
 * Validators for lead records, generic over the lead DAL type. The abstract base supplies
 * lead-specific values to CRMCandidateOpportunityBaseValidator: CRM parameters for closing days,
 * probability and sales level, plus the mail caption, the UI object, the HTML template for each
 * row state, and the HTML parts of the mail body. Before insert it re-checks the code and draws a
 * new one if the code is taken. Before delete it removes the lead's product rows. The concrete
 * validators differ in how they get the customer name, and the plain-DAL one reloads the row
 * through UICRMAdayDM for the mail.
 */
using System.Collections;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Resource.Common;
using Dorlevel.Database;
using Dorlevel.DM.Core.Customer;
using System.Data;
using Dorlevel.WCF.DataCenter;
using Dorlevel.NECO;
using Dorlevel.Renderer;

namespace Dorlevel.DM.Core.CRM
{
    public abstract class CRMCandidateBaseValidator<gtNWPMasDAL> : CRMCandidateOpportunityBaseValidator<gtNWPMasDAL> where gtNWPMasDAL : CrmAdayFirsatBaseDAL
    {
        #region Events
        protected override void DoBeforeInsert(gtNWPMasDAL dalObject)
        {
            //Aynı kodla ikinci lead girerken bir USER da birden çok işlem yapılırsa, çakışma olabiliyor. O nedenle kod alındıktan sonra bir daha kontrol ediliyor.
            base.DoBeforeInsert(dalObject);
            // Runs after base.DoBeforeInsert and checks the code as it stands then. A taken code
            // is replaced by CRMCommonBLL's next Candidate value for the record's customer code.
            using (CRMAdayBaseDM<gtNWPMasDAL> cad = new CRMAdayBaseDM<gtNWPMasDAL>())
            {
                if (cad.IsLeadExists(dalObject.Code))
                    using (CRMCommonBLL b = new CRMCommonBLL())
                        dalObject.Code = b.GetNextIncrementalField(CRMIncrementalField.Candidate, dalObject.CustomerCode);
            }
        }

        #endregion Events

        #region Overrides

        protected override short DoGetEstimatedClosingDayValue(CRMParamDal CRMParam)
        {
            // This method and the next two return 0 when no parameter record is given; otherwise
            // each returns the lead-specific field.
            if (!RCCoreLib.Assigned(CRMParam)) return 0;
            return CRMParam.ClosingDayForlead;
        }

        protected override double DoGetProbabilityParamValue(CRMParamDal CRMParam)
        {
            if (!RCCoreLib.Assigned(CRMParam)) return 0;
            return CRMParam.ProbabilityForLead;
        }

        protected override short DoGetSalesLevelCodeParamValue(CRMParamDal CRMParam)
        {
            if (!RCCoreLib.Assigned(CRMParam)) return 0;
            return CRMParam.SalesLevelForLead;
        }

        protected override void DoBeforeDelete(gtNWPMasDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);
            // After the base step, product rows carrying this lead code are deleted through
            // UICRMAdayUrunDM.
            using (var cad = new UICRMAdayUrunDM())
            {
                cad.DeleteByLeadCode(dalObject.Code);
            }
        }

        protected override LanguageResource DoGetMailCaption()
        {
            return new LanguageResource(42, 106);
        }

        protected override string DoGetUIObject()
        {
            return Dorlevel.Catalog.Catalogs.UIService.Core.CRM.CRMCAND_FORHTMLRENDER_UI;
        }

        protected override string DoGetHtmlTemplateType(System.Data.DataRowState dataRowState)
        {
            // Added, Modified and Deleted select the new-record, update and delete templates. Any
            // other state, such as Unchanged or Detached, gets an empty string.
            switch (dataRowState)
            {
                case System.Data.DataRowState.Added:
                    return Dorlevel.Catalog.Catalogs.HtmlTemplate.Core.CRM.CRM_LEAD_NEWRECORD;
                case System.Data.DataRowState.Modified:
                    return Dorlevel.Catalog.Catalogs.HtmlTemplate.Core.CRM.CRM_LEAD_UPDATE;
                case System.Data.DataRowState.Deleted:
                    return Dorlevel.Catalog.Catalogs.HtmlTemplate.Core.CRM.CRM_LEAD_DELETE;
                default:
                    return string.Empty;
            }
        }

        protected override Hashtable DoGetEmailContent(gtNWPMasDAL dalObject)
        {
            // Each of the three parts starts empty and stays empty when its DAL is unassigned or
            // not found, so the result always has all three keys.
            NECODALRoot dalLeadInfo = null, dalFirmaInfo = null, dalContactInfo = null;
            string leadHtml = string.Empty;
            string customerHtml = string.Empty;
            string contactInfo = string.Empty;

            // The lookups and rendering run in a client DB session switched to the record's branch
            // segment.
            using (var clientSession = ClientDBSession.CheckClientDBSession(LogonDetail.ChangeSegmentValue(dalObject.BranchId)))
            {
                dalLeadInfo = DoGetMailDALObject(dalObject);

                if (RCCoreLib.Assigned(dalLeadInfo) && dalLeadInfo.Found)
                {
                    // Rendered with the UI type from DoGetUIObject and the caption from
                    // DoGetMailCaption.
                    leadHtml =
                        RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(42, 1), dalLeadInfo, TypeCaching.CreateInstance(DoGetUIObject()) as Dorlevel.Core.UI.BaseNECOUI, DoGetMailCaption());
                }

                // The customer is looked up by CustomerCode and rendered with the customer
                // HTML-render UI.
                dalFirmaInfo = DoGetCustomerInfo(dalObject.CustomerCode);

                if (RCCoreLib.Assigned(dalFirmaInfo) && dalFirmaInfo.Found)
                {
                    customerHtml =
                        RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(42, 1), dalFirmaInfo, TypeCaching.CreateInstance(Dorlevel.Catalog.Catalogs.UIService.Core.Customer.CASABIT_FORHTMLRENDER_UI) as Dorlevel.Core.UI.BaseNECOUI,
                                              new LanguageResource(42, 85));
                }

                // The contact is looked up by both contact number and customer code.
                dalContactInfo = DoGetContactInfo(dalObject.ContactNumber, dalObject.CustomerCode);

                if (RCCoreLib.Assigned(dalContactInfo) && dalContactInfo.Found)
                {
                    contactInfo =
                        RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(42, 1), dalContactInfo, TypeCaching.CreateInstance(Dorlevel.Catalog.Catalogs.UIService.Core.CRM.CRMCONTACTS_FORHTMLRENDER_UI) as Dorlevel.Core.UI.BaseNECOUI,
                                              new LanguageResource(42, 1854));
                }
            }

            // Three entries keyed by placeholder strings; any value may be empty.
            return new Hashtable(3) { { "{$LEAD_INFO}", leadHtml }, { "{$CUSTOMER_INFO}", customerHtml }, { "{$CONTACT_INFO}", contactInfo } };
        }


        protected override EmailConstraintType DoGetEmailConstraintType()
        {
            // Returns the enum's default value, zero.
            return default(EmailConstraintType);
        }

        protected override bool AllowSendEmail(string crmUserCode, EmailInfoType emailInfoType)
        {
            // Permission comes from the CRM user's lead mail-constraint bits, tested in
            // CRMKullanpDM.AllowSendEmailAboutLead.
            using (CRMKullanpDM ckc = new CRMKullanpDM())
            {
                return ckc.AllowSendEmailAboutLead(crmUserCode, emailInfoType);
            }
        }
        #endregion Overrides
    }

    public class CRMCandidateValidator : CRMCandidateBaseValidator<CrmAdayDAL>
    {
        protected override string DoGetCustomerName(CrmAdayDAL dalObject)
        {
            // The customer name is read by CustomerCode through CaSabitDM.
            using (CaSabitDM casabit = new CaSabitDM())
            {
                return casabit.GetCustomerName(dalObject.CustomerCode);
            }
        }

        protected override NECODALRoot DoGetMailDALObject(CrmAdayDAL dalObject)
        {
            // Starts from the given DAL, so the original row is used for the mail when the UI DM
            // cannot be created.
            NECODALRoot result = dalObject;
            using (var clientSession = ClientDBSession.CheckClientDBSession(LogonDetail.ChangeSegmentValue(dalObject.BranchId)))
            {
                using (var uicrmAday = TypeCaching.CreateInstance(typeof(UICRMAdayDM)) as UICRMAdayDM)
                {
                    if (RCCoreLib.Assigned(uicrmAday))
                        result = uicrmAday.FillByBaseDAL(dalObject);
                }
            }
            return result;
        }
    }

    public class UICRMCandidateValidator : CRMCandidateBaseValidator<UICrmAdayDAL>
    {
        protected override string DoGetCustomerName(UICrmAdayDAL dalObject)
        {
            // The UI DAL already carries the customer name, so no lookup is needed.
            return dalObject.CustomerName;
        }
    }
}
