/*
 * Defines the field set for UICRMSikayetDelegeDAL, keyed by nameof of its members. The status
 * code, status date and customer representative entries carry lookups and validations tagged with
 * the DelegationGroup group, while the rest are labelled only. An image-button action sits under
 * the SelectActivity key. CRMSikayetDelegeForHtmlRenderPOPS reads nine of these entries by string
 * key, so those names must stay in step.
 */
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;
using Dorlevel.Core.Enums;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement;
using static Dorlevel.Catalog.Catalogs.Code.Core.UserManagement;
using Dorlevel.DAL.Core.CRM;
using static Dorlevel.Catalog.Catalogs.Code.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.CRM
{
    #region UICRMSikayetDelegePOPS
    public class UICRMSikayetDelegePOPS : NECOPOPS
    {
        #region Constructors

        public UICRMSikayetDelegePOPS()
            : base(typeof(UICRMSikayetDelegeDAL))
        {

        }

        #endregion

        #region Methods

        protected override void DoInit()
        {
            base.Add(nameof(UICRMSikayetDelegeDAL.ComplaintCode), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsComplaintCode) });
            // StatusCode gets a three-argument lookup on CRM_COMPLAINTSTATUS with columns
            // DURUMKODU and ACIKLAMA, then a required check and a code-ID check against
            // COMPLAINT_STATUS_CODE, both tagged DelegationGroup.
            NECOPOPForDAL lclNECOPOPForDAL = new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsComplaintStatus), LookUps = { new POPForLookUp(CRM_COMPLAINTSTATUS, "DURUMKODU", "ACIKLAMA") } };
            lclNECOPOPForDAL.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "DelegationGroup"));
            lclNECOPOPForDAL.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Dorlevel.Catalog.Catalogs.Code.Core.CRM.COMPLAINT_STATUS_CODE), "DelegationGroup"));
            base.Add(nameof(UICRMSikayetDelegeDAL.StatusCode), lclNECOPOPForDAL);
            base.Add(nameof(UICRMSikayetDelegeDAL.StatusDescription), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsStatusDescription) });
            // The variable is reassigned to a new object after each Add, so the validations added
            // next land on the new entry and not on the one already registered.
            lclNECOPOPForDAL = new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsStatusDate) };
            lclNECOPOPForDAL.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "DelegationGroup"));
            base.Add(nameof(UICRMSikayetDelegeDAL.Date), lclNECOPOPForDAL);
            lclNECOPOPForDAL = new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsCustomerRepresentative), LookUps = { new POPForLookUp(USRMNG_USER_CODE, "KULLANICI_NO", "KULLANICI_ISIM") } };
            lclNECOPOPForDAL.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "DelegationGroup"));
            // This code-ID check against USER_ID is built without the DelegationGroup argument,
            // unlike the required check just above it.
            lclNECOPOPForDAL.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Dorlevel.Catalog.Catalogs.Code.Core.UserManagement.USER_ID)));
            base.Add(nameof(UICRMSikayetDelegeDAL.CustomerRepresentative), lclNECOPOPForDAL);
            base.Add(nameof(UICRMSikayetDelegeDAL.Description), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsDescripition) });
            base.Add(nameof(UICRMSikayetDelegeDAL.Subject), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsSubject) });
            base.Add(nameof(UICRMSikayetDelegeDAL.STATUSASSTRING), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsCondition) });
            base.Add(nameof(UICRMSikayetDelegeDAL.ComplaintDate), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsComplaintDate) });
            // Shares lsCustomerRepresentative with the CustomerRepresentative entry; this one
            // carries a label only.
            base.Add(nameof(UICRMSikayetDelegeDAL.CLC_CustomerRepresentativeName), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsCustomerRepresentative) });
            //Button
            NECOPOPImgButtonAction lclProcess = new NECOPOPImgButtonAction() { LanguageResource = new LanguageResource(CommonLanguages.lcSelect), DataColumnName = "SelectActivity" };
            // The button's key and its DataColumnName are the same literal, SelectActivity.
            base.Add("SelectActivity", lclProcess);
            // The two customer entries take their resources from the Customer module and
            // CustomerLanguages, not from Sales like the rest.
            base.Add(nameof(UICRMSikayetDelegeDAL.CustomerCode), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Customer, CustomerLanguages.lsCustCode) });
            base.Add(nameof(UICRMSikayetDelegeDAL.CustomerName), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Customer, CustomerLanguages.lsCustName) });
        }

        #endregion
    }
    #endregion
}
