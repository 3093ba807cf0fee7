using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;
using Dorlevel.Core.Enums;
using Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement;
using Dorlevel.Catalog.Catalogs.Code.Core.UserManagement;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Catalog.Catalogs.Code.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.CRM
{
    #region UICRMSikayetDelegePOPS
    /// <summary>
    /// Fields for the complaint delegation list. Unlike the filter classes, DoInit here does not
    /// call base.DoInit.
    /// </summary>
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
            base.Add(UICRMSikayetDelege.ComplaintCode, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsComplaintCode) });
            // One local is reused, but a new instance is created for each field before it is
            // added, so no two fields share a validation list.
            NECOPOPForDAL lclNECOPOPForDAL = new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsComplaintStatus), LookUps = { new POPForLookUp(CRM_COMPLAINTSTATUS, TBLCRMCOMPLAINTSTATUS.DURUMKODU, TBLCRMCOMPLAINTSTATUS.ACIKLAMA) } };
            // These checks are tied to DelegationGroup, so they apply only when that group is
            // validated.
            lclNECOPOPForDAL.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), UICRMSikayetDelege.DelegationGroup));
            lclNECOPOPForDAL.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Dorlevel.Catalog.Catalogs.Code.Core.CRM.COMPLAINT_STATUS_CODE), UICRMSikayetDelege.DelegationGroup));
            base.Add(UICRMSikayetDelege.StatusCode, lclNECOPOPForDAL);
            base.Add(UICRMSikayetDelege.StatusDescription, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsStatusDescription) });
            lclNECOPOPForDAL = new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsStatusDate) };
            lclNECOPOPForDAL.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), UICRMSikayetDelege.DelegationGroup));
            base.Add(UICRMSikayetDelege.Date, lclNECOPOPForDAL);
            lclNECOPOPForDAL = new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsCustomerRepresentative), LookUps = { new POPForLookUp(USRMNG_USER_CODE, USRMNG_USER_TABLE.KULLANICI_NO, USRMNG_USER_TABLE.KULLANICI_ISIM) } };
            lclNECOPOPForDAL.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), UICRMSikayetDelege.DelegationGroup));
            // Unlike the required check above it, this code ID check is given no group.
            lclNECOPOPForDAL.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Dorlevel.Catalog.Catalogs.Code.Core.UserManagement.USER_ID)));
            base.Add(UICRMSikayetDelege.CustomerRepresentative, lclNECOPOPForDAL);
            base.Add(UICRMSikayetDelege.Description, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsDescripition) });
            base.Add(UICRMSikayetDelege.Subject, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsSubject) });
            // STATUSASSTRING shares the lsCondition label used by the sales activity filter.
            base.Add(UICRMSikayetDelege.STATUSASSTRING, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsCondition) });
            base.Add(UICRMSikayetDelege.ComplaintDate, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsComplaintDate) });
            base.Add(UICRMSikayetDelege.CLC_CustomerRepresentativeName, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsCustomerRepresentative) });
            //Button
            NECOPOPImgButtonAction lclProcess = new NECOPOPImgButtonAction() { LanguageResource = new LanguageResource(CommonLanguages.lcSelect), DataColumnName = "SelectActivity" };
            // The key must stay equal to the button's DataColumnName.
            base.Add("SelectActivity", lclProcess);
            // Customer code and name take their labels from the Customer module, not Sales.
            base.Add(UICRMSikayetDelege.CustomerCode, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Customer, CustomerLanguages.lsCustCode) });
            base.Add(UICRMSikayetDelege.CustomerName, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Customer, CustomerLanguages.lsCustName) });
        }

        #endregion
    }
    #endregion
}
