using Dorlevel.POPS.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core.Enums;
using Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using Dorlevel.Catalog.Catalogs.Code.Core.Customer;
using Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement;
using Dorlevel.Catalog.Catalogs.Code.Core.UserManagement;
using Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;
using Dorlevel.Catalog.Catalogs.LookUp.Core.Branch;
using Dorlevel.Catalog.Catalogs.Code.Core.Branch;

/// <summary>
/// IFDOfSALACT Popsundaki Fields of Form Başlıkları
/// </summary>
namespace Dorlevel.POPS.Core.CRM
{
    #region IFDOfCrmSalesActivityPOPS
    /// <summary>
    /// Filter fields for the sales activity search. Each range is a lower and upper bound pair that
    /// shares one label and one lookup, so both ends are picked from the same list.
    /// </summary>
    public class IFDOfCrmSalesActivityPOPS : TSFilterPOPS<IFDOfCrmSalesActivity>
    {        
        #region Methods

        protected override void DoInit()
        {
            // Runs the base setup before any field of this filter is added.
            base.DoInit();

            // This is the only field here built as a plain NECOPOP rather than NECOPOPForDAL, and
            // it has no lookup or validation.
            base.Add(IFDOfCrmSalesActivity.ActivityGroupBy, new NECOPOP() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsActivityGroupBy) });
            base.Add(IFDOfCrmSalesActivity.SalesActivityCodeLowerBound, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsActivityCode), 
            LookUps = { new POPForLookUp(CRM_SALESACTIVITY_CODE, TBLCRMSALACTTYP.SATAKTKOD) }});

            base.Add(IFDOfCrmSalesActivity.SalesActivityCodeUpperBound, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsActivityCode), 
            LookUps = { new POPForLookUp(CRM_SALESACTIVITY_CODE, TBLCRMSALACTTYP.SATAKTKOD) }});

            // Only the two customer code bounds set CodeID; the other lookups in this filter leave
            // it unset.
            base.Add(IFDOfCrmSalesActivity.CustomerCodeLowerBound, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsCustomerCode), 
            LookUps = { new POPForLookUp(CUSTOMER_ALL_CUSTOMER_SEC, TBLCASABIT.CARI_KOD) }, CodeID = CODE });

            base.Add(IFDOfCrmSalesActivity.CustomerCodeUpperBound, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsCustomerCode), 
            LookUps = { new POPForLookUp(CUSTOMER_ALL_CUSTOMER_SEC, TBLCASABIT.CARI_KOD) }, CodeID = CODE });

            // All four date bounds are required. Neither the activity date range nor the record
            // date range can be left open at either end.
            base.Add(IFDOfCrmSalesActivity.ActivityDateBegin, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsActivityDate), 
            ValidationList = {new POPValidationData(new POPRequiredValidation())}});
            base.Add(IFDOfCrmSalesActivity.ActivityDateEnd, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsActivityDate), 
            ValidationList = {new POPValidationData(new POPRequiredValidation())}});
            base.Add(IFDOfCrmSalesActivity.RecordDateBegin, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsRecordDate), 
            ValidationList = {new POPValidationData(new POPRequiredValidation())}});
            base.Add(IFDOfCrmSalesActivity.RecordDateEnd, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsRecordDate), 
            ValidationList = {new POPValidationData(new POPRequiredValidation())}});

            // Candidate and opportunity codes have separate bound keys, each looking up its own
            // table by its own code column.
            base.Add(IFDOfCrmSalesActivity.SalesActYapilanKodLowerBoundForCandidate, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsCandidate), 
            LookUps = { new POPForLookUp(CRM_CANDIDATE, TBLCRMCANDIDATE.ADAYKOD) }});

            base.Add(IFDOfCrmSalesActivity.SalesActYapilanKodLowerBoundForOpportunity, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsOpportunity), 
            LookUps = { new POPForLookUp(CRM_OPPORTUNITY, TBLCRMOPPORTUNITY.FIRSATKOD) }});

            base.Add(IFDOfCrmSalesActivity.SalesActYapilanKodUpperBoundForCandidate, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsCandidate), 
            LookUps = { new POPForLookUp(CRM_CANDIDATE, TBLCRMCANDIDATE.ADAYKOD) }});

            base.Add(IFDOfCrmSalesActivity.SalesActYapilanKodUpperBoundForOpportunity, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsOpportunity), 
            LookUps = { new POPForLookUp(CRM_OPPORTUNITY, TBLCRMOPPORTUNITY.FIRSATKOD) }});

            // UserIDs and Status carry no validation, so they may be submitted empty.
            base.Add(IFDOfCrmSalesActivity.UserIDs, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsUserCode) });
            // ActTypes uses a check-box-list required validator instead of POPRequiredValidation.
            base.Add(IFDOfCrmSalesActivity.ActTypes, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsSelectionCode), 
            ValidationList = {new POPValidationData(new PopRequiredCheckBoxListValidator())}});
            base.Add(IFDOfCrmSalesActivity.Status, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsCondition) });

            // The three show flags share the lsShowCATR label, so on screen they are told apart
            // only by their keys.
            base.Add(IFDOfCrmSalesActivity.isShowCustomer, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsShowCATR)});
            base.Add(IFDOfCrmSalesActivity.isShowLead, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsShowCATR)});
            base.Add(IFDOfCrmSalesActivity.isShowOpportunity, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsShowCATR)});
            #region Print
            // Print options carry no lookup or validation.
            base.Add(IFDOfCrmSalesActivity.PrintRecordDate, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsPrintRecordDate) });
            base.Add(IFDOfCrmSalesActivity.PrintCodeFields, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsPrintCodeField) });
            base.Add(IFDOfCrmSalesActivity.PrintLeadOppMarketingActDetails, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsPrintLeadOppMarketingActDetails) });
            base.Add(IFDOfCrmSalesActivity.PrintLeadOppSaleStage, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsPrintLeadOppSaleStage) });
            base.Add(IFDOfCrmSalesActivity.PrintLeadOppOwner, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsPrintLeadOppOwner) });
            base.Add(IFDOfCrmSalesActivity.PrintLeadOppBranch, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsPrintLeadOppBranch) });
            base.Add(IFDOfCrmSalesActivity.PrintLeadOppUserDefinedFields, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsPrintLeadOppUserDefinedFields) });
            base.Add(IFDOfCrmSalesActivity.PrintSalesActName, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsPrintSalesActName) });
            base.Add(IFDOfCrmSalesActivity.PrintSalesActDesc, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsPrintSalesActDesc) });
            #endregion
        }

        #endregion
    }
    #endregion


}
