/*
 * Defines the filter fields for IFDOfCrmSalesActivity after TSFilterPOPS has run its own DoInit.
 * They cover code ranges for sales activities, customers, candidates and opportunities, four
 * required date bounds, user and activity-type selections, three visibility flags and a block of
 * print options. Range bounds come in lower and upper pairs that share one resource and one
 * lookup, so both ends of a range pick from the same list. Keys use nameof, so they match the
 * IFDOfCrmSalesActivity property names.
 */
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core.Enums;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using static Dorlevel.Catalog.Catalogs.Code.Core.Customer;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement;
using static Dorlevel.Catalog.Catalogs.Code.Core.UserManagement;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;

/// <summary>
/// IFDOfSALACT Popsundaki Fields of Form Başlıkları
/// </summary>
namespace Dorlevel.POPS.Core.CRM
{
    #region IFDOfCrmSalesActivityPOPS
    /// <summary>
    /// The generic argument names the filter type whose properties supply every key below.
    /// </summary>
    public class IFDOfCrmSalesActivityPOPS : TSFilterPOPS<IFDOfCrmSalesActivity>
    {        
        #region Methods

        protected override void DoInit()
        {
            // The base DoInit runs first, so its entries are added before the filter fields
            // registered here.
            base.DoInit();

            // ActivityGroupBy is the only entry built as a plain NECOPOP rather than
            // NECOPOPForDAL, and it gets no lookup or validation.
            base.Add(nameof(IFDOfCrmSalesActivity.ActivityGroupBy), new NECOPOP() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsActivityGroupBy) });
            // Lower and upper activity-code bounds carry an identical resource and lookup
            // (CRM_SALESACTIVITY_CODE on column SATAKTKOD); changing one without the other would
            // give the two ends of the range different pick lists.
            base.Add(nameof(IFDOfCrmSalesActivity.SalesActivityCodeLowerBound), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsActivityCode), 
            LookUps = { new POPForLookUp(CRM_SALESACTIVITY_CODE, "SATAKTKOD") }});

            base.Add(nameof(IFDOfCrmSalesActivity.SalesActivityCodeUpperBound), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsActivityCode), 
            LookUps = { new POPForLookUp(CRM_SALESACTIVITY_CODE, "SATAKTKOD") }});

            // The customer bounds also set CodeID to CODE, which none of the other range pairs
            // set; their lookup is CUSTOMER_ALL_CUSTOMER_SEC on column CARI_KOD.
            base.Add(nameof(IFDOfCrmSalesActivity.CustomerCodeLowerBound), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsCustomerCode), 
            LookUps = { new POPForLookUp(CUSTOMER_ALL_CUSTOMER_SEC, "CARI_KOD") }, CodeID = CODE });

            base.Add(nameof(IFDOfCrmSalesActivity.CustomerCodeUpperBound), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsCustomerCode), 
            LookUps = { new POPForLookUp(CUSTOMER_ALL_CUSTOMER_SEC, "CARI_KOD") }, CodeID = CODE });

            // Each of the four date bounds carries its own POPRequiredValidation, added through
            // the ValidationList collection initializer, so Begin and End fields are checked
            // separately.
            base.Add(nameof(IFDOfCrmSalesActivity.ActivityDateBegin), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsActivityDate), 
            ValidationList = {new POPValidationData(new POPRequiredValidation())}});
            base.Add(nameof(IFDOfCrmSalesActivity.ActivityDateEnd), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsActivityDate), 
            ValidationList = {new POPValidationData(new POPRequiredValidation())}});
            base.Add(nameof(IFDOfCrmSalesActivity.RecordDateBegin), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsRecordDate), 
            ValidationList = {new POPValidationData(new POPRequiredValidation())}});
            base.Add(nameof(IFDOfCrmSalesActivity.RecordDateEnd), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsRecordDate), 
            ValidationList = {new POPValidationData(new POPRequiredValidation())}});

            // Candidate and opportunity bounds form two separate lower and upper pairs, each with
            // its own lookup: CRM_CANDIDATE on ADAYKOD and CRM_OPPORTUNITY on FIRSATKOD. The Add
            // calls interleave the two pairs.
            base.Add(nameof(IFDOfCrmSalesActivity.SalesActYapilanKodLowerBoundForCandidate), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsCandidate), 
            LookUps = { new POPForLookUp(CRM_CANDIDATE, "ADAYKOD") }});

            base.Add(nameof(IFDOfCrmSalesActivity.SalesActYapilanKodLowerBoundForOpportunity), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsOpportunity), 
            LookUps = { new POPForLookUp(CRM_OPPORTUNITY, "FIRSATKOD") }});

            base.Add(nameof(IFDOfCrmSalesActivity.SalesActYapilanKodUpperBoundForCandidate), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsCandidate), 
            LookUps = { new POPForLookUp(CRM_CANDIDATE, "ADAYKOD") }});

            base.Add(nameof(IFDOfCrmSalesActivity.SalesActYapilanKodUpperBoundForOpportunity), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsOpportunity), 
            LookUps = { new POPForLookUp(CRM_OPPORTUNITY, "FIRSATKOD") }});

            // UserIDs has a label only, with no lookup or validation attached.
            base.Add(nameof(IFDOfCrmSalesActivity.UserIDs), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsUserCode) });
            // ActTypes uses PopRequiredCheckBoxListValidator instead of POPRequiredValidation; it
            // is the only entry here with that validator.
            base.Add(nameof(IFDOfCrmSalesActivity.ActTypes), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsSelectionCode), 
            ValidationList = {new POPValidationData(new PopRequiredCheckBoxListValidator())}});
            // Status reuses lsCondition, the same resource ActCondition uses in the batch-assign
            // filter.
            base.Add(nameof(IFDOfCrmSalesActivity.Status), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsCondition) });

            // All three visibility flags share the lsShowCATR resource, so they differ only by
            // key.
            base.Add(nameof(IFDOfCrmSalesActivity.isShowCustomer), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsShowCATR)});
            base.Add(nameof(IFDOfCrmSalesActivity.isShowLead), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsShowCATR)});
            base.Add(nameof(IFDOfCrmSalesActivity.isShowOpportunity), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsShowCATR)});
            #region Print
            // The nine Print entries have labels only, each from its own Sales resource.
            base.Add(nameof(IFDOfCrmSalesActivity.PrintRecordDate), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsPrintRecordDate) });
            base.Add(nameof(IFDOfCrmSalesActivity.PrintCodeFields), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsPrintCodeField) });
            base.Add(nameof(IFDOfCrmSalesActivity.PrintLeadOppMarketingActDetails), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsPrintLeadOppMarketingActDetails) });
            base.Add(nameof(IFDOfCrmSalesActivity.PrintLeadOppSaleStage), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsPrintLeadOppSaleStage) });
            base.Add(nameof(IFDOfCrmSalesActivity.PrintLeadOppOwner), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsPrintLeadOppOwner) });
            base.Add(nameof(IFDOfCrmSalesActivity.PrintLeadOppBranch), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsPrintLeadOppBranch) });
            base.Add(nameof(IFDOfCrmSalesActivity.PrintLeadOppUserDefinedFields), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsPrintLeadOppUserDefinedFields) });
            base.Add(nameof(IFDOfCrmSalesActivity.PrintSalesActName), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsPrintSalesActName) });
            base.Add(nameof(IFDOfCrmSalesActivity.PrintSalesActDesc), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsPrintSalesActDesc) });
            #endregion
        }

        #endregion
    }
    #endregion


}
